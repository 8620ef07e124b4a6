/*
 * Entity Framework context for ideas, user accounts and messages, which gets its connection and
 * mapping from the connection string named BiDeasHubEntities1.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace EadProj.Models
{
    public class BiDeasHubEntities1 : DbContext
    {
        public BiDeasHubEntities1()
            : base("name=BiDeasHubEntities1")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing stops Code First from building a model, so the mapping must come from the
            // model named in the connection string.
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<ideasHub> ideasHubs { get; set; }
        public DbSet<loginInfo> loginInfoes { get; set; }
        public DbSet<message> messages { get; set; }
    }
}
