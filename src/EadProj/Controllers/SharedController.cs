/*
 * Handles sign-in and registration and keeps the logged-in user's id in the session through the
 * static UID property, which other controllers read to check ownership and admin rights. Both
 * loginCheck and submit set UID on success and then pick a profile view; the user id "admin" is
 * the only one sent to the admin profile.
 */
using System;
using System.Web;
using System.Web.Mvc;
using EadProj.Models;

namespace EadProj.Controllers
{
    public class SharedController : Controller
    {
        IUserRepository obj;
        public static string UID // the logged-in user's id, kept in each visitor's session
        {
            get { return (string)System.Web.HttpContext.Current.Session["UID"]; }
            set { System.Web.HttpContext.Current.Session["UID"] = value; }
        }
        BiDeasHubEntities1 db = new BiDeasHubEntities1();
        public SharedController(IUserRepository rep)
        {
            this.obj = rep;
        }

        // redirect to home page 
        public ActionResult Index()
        {
            return View();
        }

        // redirect to login page 
        public ActionResult Login()
        {
            return View();
        }

        // username availability check ...............
        public JsonResult userIdAvailabiltyCheck(string un)
        {

            // The repository's answer is sent to the page as a JSON boolean; submit treats true as
            // meaning the name is free.
            bool b = obj.userNameCheck(un);
            return Json(b, JsonRequestBehavior.AllowGet);
        }

        // login check & redirect to profile page 
        public ViewResult loginCheck()
        {
            string id = Request["userid"];
            string passwd = Request["password"];
            // A non-null result from signIn means the credentials matched; it is called again
            // below to fill ViewBag.ideas.
            bool exist = obj.signIn(id, passwd) != null ? true : false;
            if (exist == true)
            {
                ViewBag.ideas = obj.signIn(id, passwd);
                UID = id;
                if (UID == "admin")
                {
                    return View("~/Views/Profile/AdminProfile.cshtml");
                }
                else
                {
                    return View("~/Views/Profile/UserProfile.cshtml");
                }
            }
            // A failed sign-in returns to the home page.
            return View("~/Views/Home/Index.cshtml");
        }

        // user registration => save in db
        [HttpPost]
        public ViewResult submit(loginInfo user)
        {
            // The validation attributes from loginInfoMetaData decide ModelState here; for
            // example, a 4-character password fails the 5-to-8 length rule.
            if (ModelState.IsValid)
            {
                if (obj.userNameCheck(user.userId))
                {
                    UID = obj.signUp(user);
                    ViewBag.ideas = null;
                    return View("~/Views/Profile/UserProfile.cshtml");
                }
                return View("~/Views/Shared/Login.cshtml");
            }
            else
            {
                return View("~/Views/Shared/Login.cshtml");
            }
        }

       
    }
}
