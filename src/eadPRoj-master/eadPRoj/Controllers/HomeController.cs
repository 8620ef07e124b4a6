/*
 * Renders the home view, which successful sign-in redirects to.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace ProjTerm.Controllers
{
    public class HomeController : Controller
    {
        // GET: Home
        public ActionResult Index()
        {
            return View();
        }
    }
}
