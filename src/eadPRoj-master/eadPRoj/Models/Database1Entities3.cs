/*
 * Entity Framework context over the Database1Entities3 connection, exposing admins, carts,
 * companies, mobiles and users as queryable sets.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace eadPRoj.Models
{
    public class Database1Entities3 : DbContext
    {
        public Database1Entities3()
            : base("name=Database1Entities3")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // This runs only if EF builds the model from these classes, so a connection string
            // without model metadata fails here.
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<Admin> Admins { get; set; }
        public DbSet<Cart> Carts { get; set; }
        public DbSet<Company> Companies { get; set; }
        public DbSet<Mobile> Mobiles { get; set; }
        public DbSet<User> Users { get; set; }
    }
}
