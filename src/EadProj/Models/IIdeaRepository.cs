/*
 * Declares how ideas are submitted, updated, deleted and searched; the write methods return a list
 * of ideas rather than a status.
 */
using System.Collections.Generic;
using System.Web;

namespace EadProj.Models
{
    public interface IIdeaRepository
    {
       List<ideasHub> submit(ideasHub idea);
       List<ideasHub> update(int id, string idea, string ideaTitle);
       List<ideasHub> delete(int id);
       ideasHub getIdeaById(int id);
       List<ideasHub> searchIdeas1n3();
       List<ideasHub> searchIdeas2(string id);
       List<loginInfo> searchCriteria2();
       List<ideasHub> searchCriteria3();
    }
}
