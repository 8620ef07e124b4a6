/*
 * Shows an account view and checks the posted fields n1 and p1 against the first Admin row only.
 */
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using eadPRoj.Models;

namespace eadPRoj.Controllers
{
    public class AccountController : Controller
    {
        Database1Entities3 db = new Database1Entities3();
        public ActionResult account()
        {
            return View();
        }
        [HttpPost]
        public ActionResult check()
        {
            string username = Request["n1"];
            string pass = Request["p1"];

            // First throws when the Admins table is empty.
            Admin a = db.Admins.First();
            // A missing password becomes "" because VerifyHashedPassword rejects null. A mismatch
            // redisplays the check view.
            if(a.Username == username && Crypto.VerifyHashedPassword(a.Password, pass ?? ""))
            {
                return RedirectToAction("account");
            }
            return View();
        }
    }
}
