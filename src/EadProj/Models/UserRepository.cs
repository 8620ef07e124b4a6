/*
 * Manages accounts in loginInfoes, keyed by user id. Sign-up stores a Crypto.HashPassword hash,
 * sign-in checks the given password against it, and the name check tells whether an id is free.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Helpers;

namespace EadProj.Models
{
    public class UserRepository : IUserRepository
    {
        public string signUp(loginInfo user)
        {
            using (BiDeasHubEntities1 db = new BiDeasHubEntities1())
            {
                // The hash overwrites the password on the caller's own object, so the caller's
                // loginInfo also holds the hash afterwards.
                user.password = Crypto.HashPassword(user.password);
                db.Configuration.ValidateOnSaveEnabled = false; // loginInfoMetaData's rules hold for the posted password, not for its hash
                db.loginInfoes.Add(user);
                db.SaveChanges();
             }
            return user.userId;
        }

        public List<ideasHub> signIn(string id, string pass)
        {
            List<ideasHub> ideaList= new List<ideasHub>();
            using (BiDeasHubEntities1 db = new BiDeasHubEntities1())
            {
                loginInfo user = db.loginInfoes.Find(id);
                // A verified "admin" login gets every idea, not only its own.
                if (id == "admin" && user != null && Crypto.VerifyHashedPassword(user.password, pass ?? ""))
                {
                    ideaList = db.ideasHubs.ToList();
                    return ideaList;
                }
                if (user != null)
                {
                    // A null password is checked as an empty string.
                    if (Crypto.VerifyHashedPassword(user.password, pass ?? ""))
                    {
                        // Any other verified user gets only the ideas linked to its login record.
                        ideaList = db.loginInfoes.Find(id).ideasHubs.ToList();
                        return ideaList;
                    }
                    // A wrong password and an unknown id both yield null.
                    return null;
                }
                else
                    return null;
            }
           

        }

        public bool userNameCheck(string username)
        {
            using (BiDeasHubEntities1 db = new BiDeasHubEntities1())
            {
                loginInfo user = db.loginInfoes.Find(username);
                // True means the id is free to take.
                if (user == null)
                    return true;
                return false;

            }

        }
    }
}
