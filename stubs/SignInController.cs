// Stand-in for the sign-in service: signs in any user name it is given, with no password.
using System.Web.Mvc;
using System.Web.Security;

namespace MenuBindToSiteMap.Stubs
{
    public class SignInController : Controller
    {
        public ActionResult Index(string userName)
        {
            if (string.IsNullOrEmpty(userName))
                return Content("<form method=\"post\"><input name=\"userName\" /><input type=\"submit\" /></form>");

            FormsAuthentication.RedirectFromLoginPage(userName, false);
            return null;
        }
    }
}
