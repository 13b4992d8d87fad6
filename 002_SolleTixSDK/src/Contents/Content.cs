using System;

using Com.Solletix.Api;
using Com.Solletix.Api.Content;
using Com.Solletix.Api.Content.Data;

using Java.Util;

namespace SolleTix.SDK.Contents
{
    /// <summary>
    /// Read-only snapshot of a native content item, with its timestamps parsed into nullable
    /// DateTime values.
    /// </summary>
    public class Content : SMPModelBase
    {
        #region Fields
        private IContent _androidContentsMessage;
        #endregion

        private Com.Solletix.Api.SolleTix solleTix = Com.Solletix.Api.SolleTix.Instance;
		internal Content( IContent androidContentsMessage )
		{
			// With null input every property keeps its default value: null strings, Weight 0, null
			// times.
			if (androidContentsMessage != null)
			{
				ContentID = androidContentsMessage.ID;
                ExternalID = androidContentsMessage.ExternalID;
                Name = androidContentsMessage.Name;
                Type = androidContentsMessage.Type;
                Description = androidContentsMessage.Description;
                Weight = androidContentsMessage.Weight;
                ImageURL = androidContentsMessage.ImageURL;
				
				// Parsing goes through the base-class helper; the properties are nullable, so a
				// missing time can appear as null.
				CreatedTime = ParseDateTimeFromString(androidContentsMessage.CreatedTime);
				UpdatedTime = ParseDateTimeFromString(androidContentsMessage.UpdatedTime);
				ExpirationTime = ParseDateTimeFromString(androidContentsMessage.ExpiresTime);
				State = GenerateStateType(androidContentsMessage.State);
				// Keeps the native object, though no member shown here reads it.
				_androidContentsMessage = androidContentsMessage;
			}
		}


        /// <summary>
        /// Maps native states to wrapper states, sending unmatched values to Unknown.
        /// </summary>
        private ContentStateType GenerateStateType(ContentContentState AndroidStateType)
        {
            if (AndroidStateType.Equals(ContentContentState.Live))
            {
                return ContentStateType.Live;
            }
            else if (AndroidStateType.Equals(ContentContentState.Preview))
            {
                return ContentStateType.Preview;
            }
            return ContentStateType.Unknown;
        }
		/// <summary>
		/// Gets the I d.
		/// </summary>
		/// <value>The I d.</value>
		public string ContentID { get; }

        /// <summary>
        /// Gets the external ID.
        /// </summary>
        /// <value>The external ID.</value>
        public string ExternalID { get; }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; }
        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>The type.</value>
        public string Type { get; }
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; }
        /// <summary>
        /// Gets the weight.
        /// </summary>
        /// <value>The weight.</value>
        public int Weight { get; }
        /// <summary>
        /// Gets the image URL.
        /// </summary>
        /// <value>The image URL.</value>
        public string ImageURL { get; }
        /// <summary>
        /// Gets the created time.
        /// </summary>
        /// <value>The created time.</value>
        public DateTime? CreatedTime { get; }


        /// <summary>
        /// Gets the updated time.
        /// </summary>
        /// <value>The updated time.</value>
        public DateTime? UpdatedTime { get; }
        /// <summary>
        /// Gets the expiration time.
        /// </summary>
        /// <value>The expiration time.</value>
        public DateTime? ExpirationTime { get; }

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>The state.</value>
        public ContentStateType State { get; }



	}
}
