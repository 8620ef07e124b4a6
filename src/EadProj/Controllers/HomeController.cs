/*
 * Serves the public pages and the idea feed, using the injected message repository both for
 * contact messages and for loading and favouriting ideas.
 */
using System;
using System.Data.Entity.Validation;
using System.Web;
using System.Web.Mvc;
using EadProj.Models;

namespace EadProj.Controllers
{
    public class HomeController : Controller
    {
        IMessageRepository obj;

        public HomeController(IMessageRepository msg)
        {
            this.obj = msg;
        }

        // redirect to home page 
        public ActionResult Index()
        {
            return View();
        }

        // redirect to about page 
        public ActionResult About()
        {
            return View();
        }

        // redirect to contact page
        public ActionResult Contact()
        {
            return View();
        }

        // redirect to newsfeed page
        public ActionResult BiDeasFeed()
        {
            // The feed view reads the idea list from ViewBag.ideas.
            ViewBag.ideas = obj.getIdeasList(); 
            return View();
        }

        // save a contact message
        [HttpPost]
        public ViewResult save()
        {
            // The form fields id and msg become the message's UID and text, and the Contact view
            // is shown again after saving.
            string uid = Request["id"];
            string msgg = Request["msg"];
            message m = new message();
            m.UID = uid;
            m.msg = msgg;
            obj.saveMsg(m);
            return View("~/Views/Home/Contact.cshtml");
        }

        [HttpPost]
        public ActionResult fav(int id)
        {
            // The list is reloaded after fav so the feed reflects the change made to this idea.
            obj.fav(id);
            ViewBag.ideas = obj.getIdeasList();
            return View("~/Views/Home/BiDeasFeed.cshtml");
        }
    }
}
