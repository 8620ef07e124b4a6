/*
 * Handles a user's ideas: a two-step search, owner-checked editing and deletion, admin deletion,
 * and posting from a form or an uploaded text file. The search spans two calls that share the
 * session value choice. searchCriteria stores the mode (1 all ideas, 2 by author, 3 by date) and
 * returns its options, and a later ideasSearch reads the mode to decide what id means. Ownership
 * is checked by comparing an idea's UID with SharedController.UID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using EadProj.Models;

namespace EadProj.Controllers
{    
    public class ProfileController : Controller
    {

        IIdeaRepository obj;

        /// <summary>
        /// Kept in the session so the mode lasts between requests; it reads as 0 until
        /// searchCriteria has run, and then ideasSearch returns an empty list.
        /// </summary>
        int choice { get { return Session["choice"] as int? ?? 0; } set { Session["choice"] = value; } }

        public ProfileController(IIdeaRepository idea)
        {
            this.obj = idea;
        }

        public ActionResult Index()
        {
            return View();
        }

        public JsonResult ideasSearch(string id)
        {
            List<Ideas> toJson = new List<Ideas>();
            List<ideasHub> ideasList = new List<ideasHub>();
            if (choice == 1)
            {
                ideasList = obj.searchIdeas1n3();
                foreach (ideasHub item in ideasList)
                {
                    Ideas toAdd = new Ideas(item.Id, item.ideaTitle, item.idea, item.date.ToString(), item.UID);
                    toJson.Add(toAdd);
                }


            }
            else if (choice == 2)
            {
                // In mode 2, id is an author's userId, as listed by searchCriteria.
                ideasList = obj.searchIdeas2(id);
                foreach (ideasHub item in ideasList)
                {
                    Ideas toAdd = new Ideas(item.Id, item.ideaTitle, item.idea, item.date.ToString(), item.UID);
                    toJson.Add(toAdd);
                }


            }
            else if (choice == 3)
            {
                List<Ideas> toCompare = new List<Ideas>();
                ideasList = obj.searchIdeas1n3();
                foreach (ideasHub item in ideasList)
                {
                    Ideas toAdd = new Ideas(item.Id, item.ideaTitle, item.idea, item.date.ToString(), item.UID);
                    toCompare.Add(toAdd);
                }

                foreach (Ideas element in toCompare)
                {
                    // Both sides are text from the same DateTime.ToString call used in
                    // searchCriteria, so a criterion returned there matches each idea whose date
                    // formats to that same text. A date written another way, for example without
                    // its time, matches nothing.
                    if (id.Equals(element.date))
                    {
                        toJson.Add(element);
                    }
                }

            }

            List<int> ids = new List<int>();
            foreach (ideasHub item in ideasList)
            {
                ids.Add(item.Id);
            }
            ViewBag.ids = ids;
            return Json(toJson, JsonRequestBehavior.AllowGet);
        }

        public JsonResult searchCriteria(int id)
        {
            choice = id;
            List<string> searchCriterias = new List<string>();
            if (id == 1)
            {
                searchCriterias.Add("DISPLAY ALL IDEAS");
            }
            if (id == 2)
            {
                List<loginInfo> userId = obj.searchCriteria2();


                foreach (loginInfo item in userId)
                {
                    searchCriterias.Add(item.userId);
                }
            }
            if (id == 3)
            {
                List<ideasHub> dates = obj.searchCriteria3();
                List<string> criterias = new List<string>();
                foreach (ideasHub item in dates)
                {
                    criterias.Add(item.date.ToString());
                }
                // Ideas whose dates format to the same text would give duplicate options, so
                // Distinct keeps one entry per formatted date.
                searchCriterias = criterias.Distinct().ToList<string>();
            }
            return Json(searchCriterias, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ViewResult del(int id)
        {
            // Only the idea's author may delete it; the null-conditional makes a missing idea give
            // a null UID instead of throwing.
            if (obj.getIdeaById(id)?.UID == SharedController.UID)
                obj.delete(id);
            return View("~/Views/Profile/UserProfile.cshtml");
        }

        [HttpPost]
        public ActionResult delete()
        {
            string id = Request["id"];
            // Only the admin account may delete here, and any idea's id is accepted; Int32.Parse
            // throws when the id field is missing or not a number.
            if (SharedController.UID == "admin")
                obj.delete(Int32.Parse(id));
            return View("~/Views/Profile/AdminProfile.cshtml");
        }

        [HttpPost]
        public ActionResult update(int id)
        {
            string title = Request["ideaTitle"];
            string idea = Request["idea"];
            // The idea is changed only for its author; otherwise the view is shown without
            // ViewBag.ideas.
            if (obj.getIdeaById(id)?.UID == SharedController.UID)
                ViewBag.ideas = obj.update(id, idea, title);
            return View("~/Views/Profile/UserProfile.cshtml");
        }

        [HttpPost]
        public ViewResult submit()
        {
            string text = null;
            // When a file was chosen, a copy is kept under ~/Files with a new GUID name, and the
            // upload's stream is also read as text.
            var file = Request.Files[0];
            if (file.FileName != "")
            {
                file.SaveAs(Server.MapPath("~/Files/" + Guid.NewGuid() + ".txt"));
            }
            try
            {
                using (System.IO.StreamReader sr = new System.IO.StreamReader(file.InputStream))
                {
                    text = sr.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                // A read failure is only written to the console, and text stays null.
                Console.WriteLine("The file could not be read:");
                Console.WriteLine(e.Message);
            }

            ideasHub idea = new ideasHub();
            idea.UID = SharedController.UID;
            idea.date = DateTime.Now;
            idea.ideaTitle = Request["ideaTitle"];         // html attr
            idea.idea = Request["idea"];                   // html attr

            // The file's text is used only when the idea field was left empty.
            if (idea.idea == "")
            {
                idea.idea = text;
            }
            ViewBag.ideas = obj.submit(idea);
            return View("~/Views/Profile/UserProfile.cshtml");
        }
    }
}
