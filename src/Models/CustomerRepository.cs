using System.Web;

namespace shoppingwebsite.Models
{
    public class CustomerRepository
    {
        public void add(Customer c)
        {
            Database1Entities2 dc = new Database1Entities2();
            dc.Customers.Add(c);
            dc.SaveChanges();
        }
    }
}
