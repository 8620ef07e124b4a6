/*
 * Cart line linking a user to a mobile with a quantity. The keys are nullable, and the virtual
 * navigation properties let Entity Framework lazy-load the related rows.
 */
namespace eadPRoj.Models
{
    using System;
    
    public class Cart
    {
        public int Id { get; set; }
        public Nullable<int> User_Id { get; set; }
        public Nullable<int> Mob_Id { get; set; }
        public Nullable<int> Quantity { get; set; }
        public string Status { get; set; }
        public string Date { get; set; }

        public virtual User User { get; set; }
        public virtual Mobile Mobile { get; set; }
    }
}
