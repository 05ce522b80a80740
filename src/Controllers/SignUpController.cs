using shoppingwebsite.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace shoppingwebsite.Controllers
{
    public class SignUpController : Controller
    {
        // GET: /SignUp/

        public ActionResult signup()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult signup(Customer c)
        {
            if (ModelState.IsValid)
            {
                var d = new CustomerRepository();

                d.add(c);
                ModelState.Clear();
                c = null;
                ViewBag.Message = "Successfully SignUp";
            }
            return View(c);
        }

        public JsonResult checkuser(String u)
        {
            using (Database1Entities2 ee = new Database1Entities2())
            {
                Customer ce = ee.Customers.Where(i => i.username.Equals(u)).FirstOrDefault();   
                if (ce != null)
                {
                   return Json(true, JsonRequestBehavior.AllowGet);
                }
            }
            return Json(false, JsonRequestBehavior.AllowGet);   
        }


    }
}
