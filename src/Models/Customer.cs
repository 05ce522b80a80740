/*
 * Model for customer signup and login and for rows of the Customers table, with a required full
 * name, a required username and an 8 to 50 character password.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace shoppingwebsite.Models
{
    public class Customer
    {
        public int c_Id { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Please Provide Fullname")]
        public string fullname { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Please Provide Username")]
        public string username { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Please Provide Password")]
        [StringLength(50, MinimumLength = 8, ErrorMessage = "Password must be 8 char long")]
       [DataType(DataType.Password)]
        public string password { get; set; }


        /// <summary>
        /// Compare rejects any value that differs from password, including a missing one.
        /// </summary>
        [DataType(DataType.Password)]
        [Compare("password", ErrorMessage = "Confirm Password does not Match")]
        public string confirmpassword { get; set; }
    }
}
