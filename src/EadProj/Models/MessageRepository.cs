/*
 * Each method opens its own BiDeasHubEntities1 context and disposes it before returning, so calls
 * share no tracked entities.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace EadProj.Models
{
    public class MessageRepository : IMessageRepository
    {
        public void saveMsg(message msg)
        {
            using (BiDeasHubEntities1 db = new BiDeasHubEntities1())
            {
                db.messages.Add(msg);
                db.SaveChanges();
            }
        }

        public List<ideasHub> getIdeasList()
        {
            List<ideasHub> ideaList;
            using (BiDeasHubEntities1 db = new BiDeasHubEntities1())
            {
                 // ToList runs the query while the context is still open, so the returned list
                 // holds loaded rows.
                 ideaList= db.ideasHubs.ToList();
               
            }
            return ideaList;

        }

        public void fav(int id)
        {
            using (BiDeasHubEntities1 db = new BiDeasHubEntities1())
            {
                ideasHub idea = db.ideasHubs.Find(id);
                // A null counter counts as zero, so the first favourite stores 1, and a stored 4
                // becomes 5.
                if(idea.favourites == null)
                    idea.favourites = 1;
                else idea.favourites = idea.favourites + 1;
                // Writes the new count back through the entity that Find attached to this context.
                db.SaveChanges();
             }


        }
    }
}
