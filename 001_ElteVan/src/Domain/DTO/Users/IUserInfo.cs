namespace ElteVan.Domain.DTO.Users
{
    /// <summary>
    /// Minimal set of information gathered and packaged
    /// from the mobile backend API and then generalized to
    /// the rest of the app.
    /// </summary>
    public interface IUserInfo
    {
        /// <summary>
        /// ElteVan wide user id. Same as the value in the BR and MW.
        /// </summary>
        string UserId{ get;}

        /// <summary>
        /// The value in by the partner during MW intialization.
        /// </summary>
        string ExternalId{ get;}

        /// <summary>
        /// Read-only profile values taken from the user info response.
        /// </summary>
        string Email { get; }

        /// <summary>
        /// A positively stored name value resulting from MW initialization, profile creation,
        /// or profile updating.
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// The NON-name. Basically the First Name contatenated with the First letter of the 
        /// last name(s). Used for small spaces for display.
        /// </summary>
        string AbbreviatedName{ get;}

        string Zip { get; }

        /// <summary>
        /// Determines if the "Master Login" is complete. The Master Login is the "bare minimum"
        /// login that does not require a profile to be filled out. Unlocks the app functions.
        /// </summary>

        bool IsAccountVerified{ get;}
        /// <summary>
        /// Determines if the necessary profile requirement for operation have been entered.
        /// </summary>
        bool IsProfileComplete { get; }
    }
}
