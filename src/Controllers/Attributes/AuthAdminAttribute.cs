/*
 * Subclasses AuthUserAttribute, setting its inherited Roles property to admin2.
 */
namespace MenuBindToSiteMap.Controllers.Attributes
{
    public class AuthAdminAttribute : AuthUserAttribute
    {
        public AuthAdminAttribute()
        {
            Roles = "admin2";
        }
    }
}
