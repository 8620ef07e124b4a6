/*
 * Declares sign-up, sign-in and username checks; sign-in returns the ideas a user may see, not the
 * user.
 */
using System.Collections.Generic;
using System.Web;

namespace EadProj.Models
{
    public interface IUserRepository
    {
        string signUp(loginInfo user);
        List<ideasHub> signIn(string id, string pass);
        bool userNameCheck(string username);
    }
}
