/*
 * Model for the admin login form and for rows of the Admins table. Username and password are
 * required, and passwords must be 8 to 50 characters; a_Id is what the admin login stores in
 * session.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace shoppingwebsite.Models
{
    public class Admin
    {
        public int a_Id { get; set; }
        [Required(AllowEmptyStrings =false,ErrorMessage="Please Provide Username")]
        public string username { get; set; }
        [Required(AllowEmptyStrings =false,ErrorMessage="Please Provide Password")]
        [StringLength(50,MinimumLength=8,ErrorMessage="Password must be 8 char long")]
        [DataType(DataType.Password)]
        public string password { get; set; }
    }
}
