/*
 * Saves a user through a new context on each call: it adds the user, commits, and disposes the
 * context. Ninject binds the interface to this class.
 */
using System.Web;

namespace eadPRoj.Models
{
    interface IUserRepository
    {
        void save(User user);
    }
    public class UserRepository: IUserRepository
    {
        public void save(User u)
        {
            using (Database1Entities3 db = new Database1Entities3())
            {
                db.Users.Add(u);
                db.SaveChanges();
            }
        }
    }
}
