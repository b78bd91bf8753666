namespace UploadRIAServices.Web
{
    /// <summary>
    /// The data that a new user gives to register; written to and read by the client's RegistrationData entity.
    /// </summary>
    public class RegistrationData
    {
        public string UserName { get; set; }

        public string Email { get; set; }

        public string FriendlyName { get; set; }

        public string Question { get; set; }

        public string Answer { get; set; }
    }

    /// <summary>
    /// What becomes of a registration; the member names are those of the client's CreateUserStatus.
    /// </summary>
    public enum CreateUserStatus
    {
        /// <summary>
        /// Names must match MembershipCreateStatus names. CreateUser converts by name, so a status
        /// with no same-named member here becomes Failure.
        /// </summary>
        Success,
        InvalidUserName,
        InvalidPassword,
        InvalidQuestion,
        InvalidAnswer,
        InvalidEmail,
        DuplicateUserName,
        DuplicateEmail,
        Failure,
    }
}
