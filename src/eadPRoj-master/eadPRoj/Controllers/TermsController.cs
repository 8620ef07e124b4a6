/*
 * Renders the terms view and uses no database or model.
 */
using System.Web;
using System.Web.Mvc;
using eadPRoj.Models;

namespace eadPRoj.Controllers
{
    public class TermsController : Controller
    {
        
        // GET: Terms
        public ActionResult Term()
        {
            return View();
        }
    }
}
