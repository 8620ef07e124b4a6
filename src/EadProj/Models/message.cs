/*
 * Entity for one contact message, linked to the sender's account by UID.
 */
namespace EadProj.Models
{
    public class message
    {
        public int Id { get; set; }
        public string msg { get; set; }
        public string UID { get; set; }
    
        public virtual loginInfo loginInfo { get; set; }
    }
}
