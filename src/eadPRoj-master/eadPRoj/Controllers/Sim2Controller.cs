/*
 * Loads all Mobile rows unfiltered and passes the list to the SIM2 view.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using eadPRoj.Models;

namespace eadPRoj.Controllers
{
    public class Sim2Controller : Controller
    {
        Database1Entities3 db = new Database1Entities3();
        // GET: Sim2
        public ActionResult SIM2()
        {
            var m = db.Mobiles.ToList();
            return View(m);
        }
    }
}
