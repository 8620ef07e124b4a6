/*
 * Flat copy of an idea for JSON search results, holding the date as text and no reference to the
 * author's account.
 */
using System.Web;

namespace EadProj.Models
{
    public class Ideas
    {
        public Ideas(int id, string ideaTitle, string idea, string date, string uid)
        {
            this.Id = id;
            this.ideaTitle = ideaTitle;
            this.idea = idea;
            this.date = date;
            this.UID = uid;
        }
        public int Id { get; set; }
        public string ideaTitle { get; set; }
        public string idea { get; set; }
        public string date { get; set; }
        public string UID { get; set; }
    }
    
}
