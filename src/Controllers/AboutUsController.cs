/*
 * Renders the About Us view for a GET to Aboutus, passing no model.
 */
using System.Web;
using System.Web.Mvc;

namespace shoppingwebsite.Controllers
{
    public class AboutUsController : Controller
    {
        // GET: /AboutUs/

        public ActionResult Aboutus()
        {
            return View();
        }


    }
}
