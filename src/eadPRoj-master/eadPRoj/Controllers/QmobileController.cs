/*
 * Loads all Mobile rows unfiltered and passes the list to the Q_Mobile view.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using eadPRoj.Models;

namespace eadPRoj.Controllers
{
    public class QmobileController : Controller
    {
        Database1Entities3 db = new Database1Entities3();
        // GET: Qmobile
        public ActionResult Q_Mobile()
        {
            var m = db.Mobiles.ToList();
            return View(m);
        }
    }
}
