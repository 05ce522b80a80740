/*
 * Renders the Men view for a GET to Men, with no model.
 */
using System.Web;
using System.Web.Mvc;

namespace shoppingwebsite.Controllers
{
    public class MenController : Controller
    {
        // GET: /Men/

        public ActionResult Men()
        {
            return View();
        }

    }
}
