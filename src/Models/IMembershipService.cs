/*
 * Declares membership operations: a credential check, account creation that reports a
 * MembershipCreateStatus, a password change, and the minimum password length.
 */
using System.Web.Security;

namespace MenuBindToSiteMap.Models
{
    public interface IMembershipService
    {
        int MinPasswordLength { get; }

        bool ValidateUser(string userName, string password);
        MembershipCreateStatus CreateUser(string userName, string password, string email);
        bool ChangePassword(string userName, string oldPassword, string newPassword);
    }
}
