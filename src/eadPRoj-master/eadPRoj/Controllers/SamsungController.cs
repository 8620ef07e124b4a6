/*
 * Loads every Mobile row into a list and passes it unfiltered to the samsung_Mobile view.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using eadPRoj.Models;

namespace eadPRoj.Controllers
{
    public class SamsungController : Controller
    {
        Database1Entities3 db = new Database1Entities3();
        // GET: Samsung
        public ActionResult samsung_Mobile()
        {
            var m = db.Mobiles.ToList();
            return View(m);
        }
    }
}
