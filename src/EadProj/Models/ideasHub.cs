/*
 * Entity for one stored idea; UID holds the author's userId, which the repository passes to
 * loginInfoes.Find, and date and favourites may be null.
 */
using System;

namespace EadProj.Models
{
    public class ideasHub
    {
        public int Id { get; set; }
        public string ideaTitle { get; set; }
        public string idea { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public Nullable<long> favourites { get; set; }
        public string UID { get; set; }
    
        public virtual loginInfo loginInfo { get; set; }
    }
}
