/*
 * Registers customers: a valid signup post is hashed and saved through CustomerRepository, and the
 * form is then shown empty with a success message. checkuser reports whether a username is already
 * taken.
 */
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
                var repository = new CustomerRepository();

                repository.add(c);
                // Clearing ModelState and the model makes the view render blank fields instead of
                // the posted values.
                ModelState.Clear();
                c = null;
                ViewBag.Message = "Successfully SignUp";
            }
            return View(c);
        }

        public JsonResult checkuser(String u)
        {
            using (Database1Entities2 dc = new Database1Entities2())
            {
                Customer customer = dc.Customers.Where(x => x.username.Equals(u)).FirstOrDefault();   
                // true means the name is taken; AllowGet lets plain GET requests receive the JSON.
                if (customer != null)
                {
                   return Json(true, JsonRequestBehavior.AllowGet);
                }
            }
            return Json(false, JsonRequestBehavior.AllowGet);   
        }


    }
}
