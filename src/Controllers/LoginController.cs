/*
 * Handles the customer and admin login forms by checking posted credentials against stored
 * password hashes. On success the username goes into session, and for admins the admin id also
 * goes in under Logedcid, which HomeController's upload requires. On failure the form is shown
 * again.
 */
using shoppingwebsite.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;

namespace shoppingwebsite.Controllers
{
    public class LoginController : Controller
    {
        public ActionResult Login()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Login(Customer c)
        {
            if (ModelState.IsValid)
            {
                using (Database1Entities2 dc = new Database1Entities2())
                {
                    // The username is matched in the database first; AsEnumerable then switches to
                    // memory because VerifyHashedPassword cannot run as SQL, and rows sharing that
                    // name are tried in turn.
                    var customer = dc.Customers.Where(x => x.username.Equals(c.username)).AsEnumerable()
                                .FirstOrDefault(x => Crypto.VerifyHashedPassword(x.password, c.password));
                    if (customer != null)
                    {
                        Session["Logedusername"] = customer.username;
                        return RedirectToAction("../Home/Index");
                    }
                }
            }
            // Reached alike on invalid input, an unknown username or a wrong password.
            return View(c);
        }


        public ActionResult server()
        {
            
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]


        public ActionResult server(Admin a)
        {
            if (ModelState.IsValid)
            {
                using (Database1Entities2 dc = new Database1Entities2())
                {
                   var admin = dc.Admins.Where(x => x.username.Equals(a.username)).AsEnumerable()
                       .FirstOrDefault(x => Crypto.VerifyHashedPassword(x.password, a.password));
                   if (admin != null)
                   {
                       // The id is stored as a string; any non-null Logedcid unlocks uploads.
                       Session["Logedcid"] = admin.a_Id.ToString();
                       Session["Logedusername"] = admin.username;
                       return RedirectToAction("../Home/file");
                   }
                }
            }

            return View(a);
        }
    }
}
