/*
 * Registers users and answers a name check. AddUser reads the UserName, p1 and e1 form fields and
 * stores the user with a hashed password. It saves immediately and then redirects back to the
 * sign-up form. checkUser reports whether any user already has the given name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using eadPRoj.Models;

namespace ProjTerm.Controllers
{
    public class SignUpController : Controller
    {
        Database1Entities3 db = new Database1Entities3();
        // GET: SignUp
        public ActionResult signUp()
        {
            return View();
        }
        [HttpPost]
        public ActionResult AddUser()
        {
            string name = Request["UserName"];
            string pass = Request["p1"];
            string email = Request["e1"];

            User u = new User();
            u.Name = name;
            // HashPassword produces a salted hash, so the plain password is never stored. It
            // throws if p1 is missing.
            u.Password = Crypto.HashPassword(pass);
            u.Email = email;
            
            db.Users.Add(u);
            
            db.SaveChanges();
            
            return RedirectToAction("signUp");
        }
        public JsonResult checkUser(string UName)
        {
            bool flag = false;
            // The check returns true when at least one user has exactly this name, for example an
            // existing name returns true and a new one returns false.
            List<User> u = db.Users.Where(a => a.Name==UName).ToList();
            if (u.Count != 0)
            {
                flag = true;
            }
            return Json(flag, JsonRequestBehavior.AllowGet);
        }
    }
}
