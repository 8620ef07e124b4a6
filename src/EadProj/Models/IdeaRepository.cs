/*
 * Reads and changes ideas through Entity Framework, opening a new context for each call and
 * disposing it before returning. Methods that change data return a new list of ideas for the
 * caller to show. That list holds the author's ideas, reached through the user's ideasHubs
 * collection, or every idea when the admin's own idea is deleted. ToList runs inside each using
 * block, so the lists are filled before the context goes away.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace EadProj.Models
{
    public class IdeaRepository:IIdeaRepository
    {
        // insert an idea into db
        public List<ideasHub> submit(ideasHub idea)
        {
            List<ideasHub> ideasList;
            using (var db = new BiDeasHubEntities1())
            {
               
                db.ideasHubs.Add(idea); // insert new record
                db.SaveChanges();
                // Find looks up the author by the new idea's UID; SaveChanges runs first, so the
                // new row is part of the returned list.
                ideasList = db.loginInfoes.Find(idea.UID).ideasHubs.ToList();
            }
            return ideasList;
        }

        // update an idea into db   
        public List<ideasHub> update(int id, string idea, string ideaTitle)
        {
            List<ideasHub> ideasList;
            using (var db = new BiDeasHubEntities1())
            {
                ideasHub i = db.ideasHubs.Find(id); // find the specific record
                i.ideaTitle = ideaTitle;
                i.idea = idea;
                db.SaveChanges();
                ideasList = db.loginInfoes.Find(i.UID).ideasHubs.ToList();
            }
            return ideasList;
        }

       
        // delete en idea from db 
        public List<ideasHub> delete(int id)
        {           
            using (var db = new BiDeasHubEntities1())
            {
                ideasHub i = db.ideasHubs.Find(id);  
                if (i != null)
                {
                    // The UID is copied before Remove so the owner is still known when the list is
                    // built after deletion.
                    string uid = i.UID;
                    db.ideasHubs.Remove(i);           // delete record
                    db.SaveChanges();
                    if (uid == "admin")
                    {
                        return db.ideasHubs.ToList();
                    }
                    else
                    {
                        return db.loginInfoes.Find(uid).ideasHubs.ToList();
                    }


                }
            }
            // An id that matches no idea gives null.
            return null;
        }

        public ideasHub getIdeaById(int id)
        {
            ideasHub singleIdea;
            using (var db = new BiDeasHubEntities1())
            {
                singleIdea = db.ideasHubs.Find(id);
            }

            return singleIdea;
        }


        /// <summary>
        /// Serves search modes 1 and 3, which both start from every idea.
        /// </summary>
        public List<ideasHub> searchIdeas1n3()
        {
            List<ideasHub> ideasList = new List<ideasHub>();
            using (var db = new BiDeasHubEntities1())
            {
                ideasList = db.ideasHubs.ToList();
            }
            return ideasList;
        }

        public List<ideasHub> searchIdeas2(string id)
        {
            List<ideasHub> ideasList = new List<ideasHub>();
            using (var db = new BiDeasHubEntities1())
            {
                ideasList = db.loginInfoes.Find(id).ideasHubs.ToList();
            }
            return ideasList;
        }

        public List<loginInfo> searchCriteria2()
        {
            List<loginInfo> uidList = new List<loginInfo>();
            using (var db = new BiDeasHubEntities1())
            {               
                uidList = db.loginInfoes.ToList();
            }
            return uidList;
        }

        /// <summary>
        /// Returns whole ideas, and the caller takes the dates from them.
        /// </summary>
        public List<ideasHub> searchCriteria3()
        {
            List<ideasHub> dateList = new List<ideasHub>();
            using (var db = new BiDeasHubEntities1())
            {
                dateList = db.ideasHubs.ToList() ;
            }
            return dateList;

        }
    }
}
