using System.Collections;
using System.Collections.Generic;

namespace SolleTix.SDK.Identity
{
    /// <summary>
    /// Sm user update.
    /// </summary>
    public class SMPUserUpdate : SMPModelBase
    {
        /// <summary>
        /// Gets or sets the external ID.
        /// </summary>
        /// <value>The external ID.</value>
        public string ExternalID { get; set; }
        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>The email.</value>
        public string Email { get; set; }
        /// <summary>
        /// Gets or sets the gender.
        /// </summary>
        /// <value>The gender.</value>
        public string Gender { get; set; }
        /// <summary>
        /// Gets or sets the date of birth.
        /// </summary>
        /// <value>The date of birth.</value>
        public string DateOfBirth { get; set; }
        /// <summary>
        /// Gets or sets the designated marketing area.
        /// </summary>
        /// <value>The designated marketing area.</value>
        public string DMA { get; set; }
        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>The city.</value>
        public string City { get; set; }
        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>The state.</value>
        public string State { get; set; }
        /// <summary>
        /// Gets or sets the zip.
        /// </summary>
        /// <value>The zip.</value>
        public string Zip { get; set; }
        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>The country.</value>
        public string Country { get; set; }
        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        /// <value>The last name.</value>
        public string LastName { get; set; }
        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        /// <value>The first name.</value>
        public string FirstName { get; set; }
        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>The latitude.</value>
        public double Latitude { get; set; }
        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>The longitude.</value>
        public double Longitude { get; set; }
        /// <summary>
        /// Gets or sets the user profile.
        /// </summary>
        /// <value>The user profile.</value>
        public IDictionary UserProfile { get; set; }
    }

    /// <summary>
    /// Builder.
    /// </summary>
    public class Builder
    {
        /// <summary>
        /// Each setter changes the one instance built in the field below and returns the builder,
        /// so calls can be chained.
        /// </summary>
        public Builder ExternalID(string ExternalID)
        {
            userUpdate.ExternalID = ExternalID;
            return this;
        }

        public Builder Email(string Email)
        {
            userUpdate.Email = Email;
            return this;
        }

        /// <summary>
        /// Returns that same instance rather than a copy, so later builder calls also change
        /// objects already handed out.
        /// </summary>
        public SMPUserUpdate Value()
        {
            return userUpdate;
        }

        /// <summary>
        /// Created once per builder; every property not set through the builder stays null, and the
        /// coordinates stay zero.
        /// </summary>
        private SMPUserUpdate userUpdate = new SMPUserUpdate();
    }
}
