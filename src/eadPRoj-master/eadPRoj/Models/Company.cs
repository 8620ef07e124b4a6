/*
 * Company entity. The constructor gives new instances an empty, non-null Mobiles set, and the
 * virtual property allows lazy loading.
 */
namespace eadPRoj.Models
{
    using System.Collections.Generic;
    
    public class Company
    {
        public Company()
        {
            this.Mobiles = new HashSet<Mobile>();
        }
        public int C_Id { get; set; }
        public string C_Name { get; set; }
    
        public virtual ICollection<Mobile> Mobiles { get; set; }
    }
}
