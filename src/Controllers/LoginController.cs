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
                    var query = dc.Customers.Where(x => x.username.Equals(c.username)).AsEnumerable()
                                .FirstOrDefault(x => Crypto.VerifyHashedPassword(x.password, c.password));
                    if (query != null)
                    {
                        Session["Logedusername"] = query.username;
                        return RedirectToAction("../Home/Index");
                    }
                }
            }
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
                using (Database1Entities2 d = new Database1Entities2())
                {
                   var data = d.Admins.Where(x => x.username.Equals(a.username)).AsEnumerable()
                       .FirstOrDefault(x => Crypto.VerifyHashedPassword(x.password, a.password));
                   if (data != null)
                   {
                       Session["Logedcid"] = data.a_Id.ToString();
                       Session["Logedusername"] = data.username;
                       return RedirectToAction("../Home/file");
                   }
                }
            }

            return View(a);
        }
    }
}
