using System.Web;

namespace EadProj.Models
{
    public class Ideas
    {
        public Ideas(int p1, string p2, string p3, string p4, string p5)
        {
            this.Id = p1;
            this.ideaTitle = p2;
            this.idea = p3;
            this.date = p4;
            this.UID = p5;
        }
        public int Id { get; set; }
        public string ideaTitle { get; set; }
        public string idea { get; set; }
        public string date { get; set; }
        public string UID { get; set; }
    }
    
}
