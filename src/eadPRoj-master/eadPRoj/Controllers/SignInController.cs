/*
 * Shows the sign-in form and checks posted Admin credentials by finding the admin by Username and
 * verifying the stored password hash.
 */
using System;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using eadPRoj.Models;
namespace eadPRoj.Controllers
{
    public class SignInController : Controller
    {
        // GET: SignIn
        public ActionResult signIn()
        {
            return View("signIn");
        }
        [HttpPost]
        public ActionResult signIn1(Admin ad)
        {
            Database1Entities3 d= new Database1Entities3();
            var user = d.Admins.Find(ad.Username);
            // An unknown username or a wrong password fails the check. A null password becomes ""
            // because VerifyHashedPassword rejects null.
            if (user != null && Crypto.VerifyHashedPassword(user.Password, ad.Password ?? ""))
            {
                // On success, the session holds the string "true" and the admin's name.
                Session["logIn"] = "true";
                Session["name"] = user.Username;
                return RedirectToAction("Index", "Home");
            }
            // On failure the flag is set to "false" before the redirect back to the form.
            Session["logIn"] = "false";
            return RedirectToAction("signIn", "SignIn");
        }
    }
}
