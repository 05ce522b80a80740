/*
 * Renders the Women view for a GET to Women, with no model.
 */
using System.Web;
using System.Web.Mvc;

namespace shoppingwebsite.Controllers
{
    public class WomenController : Controller
    {
        // GET: /Women/

        public ActionResult Women()
        {
            return View();
        }

    }
}
