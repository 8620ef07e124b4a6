/*
 * Loads all Mobile rows unfiltered and passes the list to the RAM1 view.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using eadPRoj.Models;

namespace eadPRoj.Controllers
{
    public class Ram1Controller : Controller
    {
        Database1Entities3 db = new Database1Entities3();
        // GET: Ram1
        public ActionResult RAM1()
        {
            var m = db.Mobiles.ToList();
            return View(m);
        }
    }
}
