/*
 * Loads every Mobile row into a list and renders it with the Huawei_Mobile view, with no filtering
 * here.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using eadPRoj.Models;
namespace eadPRoj.Controllers
{
    public class HuaweiController : Controller
    {
        Database1Entities3 db = new Database1Entities3();
        // GET: Huawei
        public ActionResult Huawei_Mobile()
        {
            var m = db.Mobiles.ToList();
            return View(m);
        }
    }
}
