/*
 * Limits a controller or action to a fixed set of user names. It compares the signed-in identity's
 * name, not role membership, against the Roles list. Authenticated users who are refused get an
 * AccessDenied view.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MenuBindToSiteMap.Controllers.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class AuthUserAttribute : AuthorizeAttribute
    {
        public AuthUserAttribute()
        {
            // Roles becomes "admin2,user2", and AuthorizeCore splits it back on commas.
            Roles = string.Join(",", new [] {"admin2", "user2"});
        }

        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            if (httpContext == null)
                throw new ArgumentNullException("httpContext");

            string[] tokens = Roles.Split(',');

            var hasRole = false;

            foreach (var item in tokens)
            {
                // This is an exact, case-sensitive comparison, so "Admin2" does not match.
                if (httpContext.User.Identity.Name == item)
                {
                    hasRole = true;
                    break;
                }
            }
        
            return hasRole;
        }

        /// <summary>
        /// Anonymous users fall through to the base handling, which returns a 401.
        /// </summary>
        protected override void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {
            if (filterContext.HttpContext.User.Identity.IsAuthenticated)
            {
                filterContext.Result = new ViewResult{ViewName = "AccessDenied"};
            }
            else
            {
                base.HandleUnauthorizedRequest(filterContext);
            }
            
        }

    }
}
