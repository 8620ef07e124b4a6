/*
 * Loads all Mobile rows unfiltered and passes the list to the RAM3 view.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using eadPRoj.Models;

namespace eadPRoj.Controllers
{
    public class Ram3Controller : Controller
    {
        Database1Entities3 db = new Database1Entities3();
        // GET: Ram3
        public ActionResult RAM3()
        {
            var m = db.Mobiles.ToList();
            return View(m);
        }
    }
}
