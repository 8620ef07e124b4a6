/*
 * Holds a user's name, password, email and linked carts.
 */
namespace eadPRoj.Models
{
    using System.Collections.Generic;

    public class User
    {
        public User()
        {
            // Starts empty, so a new user's Carts is never null.
            this.Carts = new HashSet<Cart>();
        }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }

        public virtual ICollection<Cart> Carts { get; set; }
    }
}
