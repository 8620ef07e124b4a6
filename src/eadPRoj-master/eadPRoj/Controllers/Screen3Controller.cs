/*
 * Loads all Mobile rows unfiltered and passes the list to the screen3 view.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using eadPRoj.Models;

namespace eadPRoj.Controllers
{
    public class Screen3Controller : Controller
    {
        Database1Entities3 db = new Database1Entities3();
        // GET: Screen3
        public ActionResult screen3()
        {
            var m = db.Mobiles.ToList();
            return View(m);
        }
    }
}
