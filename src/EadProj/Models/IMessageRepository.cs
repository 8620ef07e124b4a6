/*
 * Declares saving messages, listing all ideas and counting favourites, as MessageRepository does.
 */
using System.Collections.Generic;
using System.Web;

namespace EadProj.Models
{
    public interface IMessageRepository
    {
        void saveMsg(message msg);
        List<ideasHub> getIdeasList();
        void fav(int id);
    }
}
