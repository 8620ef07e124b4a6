/*
 * Loads all Mobile rows unfiltered and passes the list to the screen1 view.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using eadPRoj.Models;

namespace eadPRoj.Controllers
{
    public class Screen1Controller : Controller
    {
        Database1Entities3 db = new Database1Entities3();
        // GET: Screen1
        public ActionResult screen1()
        {
            var m = db.Mobiles.ToList();
            return View(m);
        }
    }
}
