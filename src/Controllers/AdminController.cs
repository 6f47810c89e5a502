/*
 * Serves the administrator pages, and each action renders the view named after itself. The
 * class-level AuthAdmin filter applies to every action here.
 */
using System.Web.Mvc;
using MenuBindToSiteMap.Controllers.Attributes;

namespace MenuBindToSiteMap.Controllers
{
    [AuthAdmin]
    public class AdminController : Controller
    {
        // GET: /Admin/

        public ActionResult Index()
        {
            ViewData["Message"] = "Administrator! Welcome to ASP.NET MVC!";

            return View();
        }

        public ActionResult About()
        {
            return View();
        }

        public ActionResult About2()
        {
            return View();
        }

    }
}
