/*
 * Renders the home and upload pages, and saves posted image files into ~/Images, but only for
 * sessions holding Logedcid, which the admin login sets.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace shoppingwebsite.Controllers
{
    public class HomeController : Controller
    {
        // GET: /Home/

        public ActionResult Index()
        {
            return View();
        }


        public ActionResult file()
        {
            return View();
        }

        [HttpPost]
        public ActionResult upload()
        {
            // Customer logins never set Logedcid, so customers are also redirected to the admin
            // login.
            if (Session["Logedcid"] == null)
            {
                return RedirectToAction("server", "Login");
            }
            for (int i = 0; i < Request.Files.Count; i++)
            {
                HttpPostedFileBase file = Request.Files[i];

                // Lowercasing lets "Cat.JPG" pass; files with other or missing extensions are
                // skipped without any error.
                if (new[] { ".jpg", ".jpeg", ".png", ".gif" }.Contains(Path.GetExtension(file.FileName).ToLower()))
                {
                    file.SaveAs(Server.MapPath("~/Images/" + Path.GetFileName(file.FileName))); 
                }
            }
            return View("file");
        }
    }
}
