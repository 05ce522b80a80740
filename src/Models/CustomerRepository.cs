/*
 * Saves a new customer with the password replaced by its hash.
 */
using System.Web;
using System.Web.Helpers;

namespace shoppingwebsite.Models
{
    public class CustomerRepository
    {
        public void add(Customer c)
        {
            using (Database1Entities2 dc = new Database1Entities2())
            {
                // Both fields get the hash so Compare still holds; save-time validation is off
                // because the hash exceeds the 50-character password limit.
                c.password = c.confirmpassword = Crypto.HashPassword(c.password);
                dc.Configuration.ValidateOnSaveEnabled = false;
                dc.Customers.Add(c);
                dc.SaveChanges();
            }
        }
    }
}
