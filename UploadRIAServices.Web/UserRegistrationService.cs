using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;

namespace UploadRIAServices.Web
{
    /// <summary>
    /// Registers new users with ASP.NET Membership and lists the registered ones.
    /// </summary>
    [EnableClientAccess]
    public class UserRegistrationService : DomainService
    {
        /// <summary>
        /// Static, so the handler is added once per AppDomain rather than once per service
        /// instance. Example: with a minimum length of 7 and one non-alphanumeric required,
        /// "abc12345" is cancelled because it has no symbol.
        /// </summary>
        static UserRegistrationService()
        {
            // Mono's SqliteMembershipProvider leaves the configured password rules to this event.
            Membership.ValidatingPassword += (sender, e) => e.Cancel =
                e.Password.Length < Membership.MinRequiredPasswordLength
                || e.Password.Count(c => !char.IsLetterOrDigit(c)) < Membership.MinRequiredNonAlphanumericCharacters;
        }

        public CreateUserStatus CreateUser(RegistrationData user, string password)
        {
            MembershipCreateStatus status;
            var created = Membership.CreateUser(user.UserName, password, user.Email, user.Question, user.Answer, true, out status);
            if (created != null)
            {
                // Mono's profile provider cannot save, so the friendly name is kept as the account's comment.
                created.Comment = user.FriendlyName;
                // Setting Comment alone only changes the object; UpdateUser writes it to the
                // store.
                Membership.UpdateUser(created);
            }
            CreateUserStatus result;
            // Maps by name. A status with no same-named member, such as InvalidProviderUserKey,
            // returns Failure.
            return Enum.TryParse(status.ToString(), out result) ? result : CreateUserStatus.Failure;
        }

        public IEnumerable<RegistrationData> GetUsers()
        {
            return Membership.GetAllUsers().Cast<MembershipUser>().Select(u => new RegistrationData
            {
                UserName = u.UserName,
                Email = u.Email,
                Question = u.PasswordQuestion,
                FriendlyName = u.Comment,
            });
        }
    }
}
