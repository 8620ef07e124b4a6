using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace EadProj.Models
{
    public class UserRepository : IUserRepository
    {
        public string signUp(loginInfo user)
        {
            using (BiDeasHubEntities1 db = new BiDeasHubEntities1())
            {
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
                if (id =="admin" && pass=="admin")
                {
                    ideaList = db.ideasHubs.ToList();
                    return ideaList;
                }
                if (user != null)
                {
                    if (user.password == pass)
                    {
                        ideaList = db.loginInfoes.Find(id).ideasHubs.ToList();
                        return ideaList;
                    }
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
                if (user == null)
                    return true;
                return false;

            }

        }
    }
}
