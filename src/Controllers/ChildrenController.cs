/*
 * Renders the Children view for a GET to Children, passing no model.
 */
using System.Web;
using System.Web.Mvc;

namespace shoppingwebsite.Controllers
{
    public class ChildrenController : Controller
    {
        // GET: /Children/

        public ActionResult Children()
        {
            return View();
        }


    }
}
