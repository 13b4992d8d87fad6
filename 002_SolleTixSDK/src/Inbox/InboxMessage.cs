using System;

using Com.Solletix.Api;
using Com.Solletix.Api.Inbox;
using Com.Solletix.Api.Inbox.Data;

using Java.Util;

namespace SolleTix.SDK.Inbox
{
    public class InboxMessage : SMPModelBase
    {
        #region Fields
        private IInboxMessage _androidInboxMessage;
        #endregion

        private Com.Solletix.Api.SolleTix solleTix = Com.Solletix.Api.SolleTix.Instance;
		/// <summary>
		/// With null input every property keeps its default value and State stays at the enum
		/// default.
		/// </summary>
		internal InboxMessage( IInboxMessage androidInboxMessage )
		{
			if (androidInboxMessage != null)
			{
				MessageID = androidInboxMessage.ID;
				CreatedTime = ParseDateTimeFromString(androidInboxMessage.CreatedTime);
				Body = androidInboxMessage.Body;
				ExpirationTime = ParseDateTimeFromString(androidInboxMessage.ExpirationTime);
				ExternalID = androidInboxMessage.ExternalID;
				Subject = androidInboxMessage.Subject;
				// Native states other than New, Read or Deleted appear as Unknown.
				State = GenerateStateType(androidInboxMessage.State);
				ImageURL = androidInboxMessage.ImageURL;
				Type = androidInboxMessage.Type;
				// Keeps the native object, though no member shown here uses it.
				_androidInboxMessage = androidInboxMessage;
			}
		}


        /// <summary>
        /// This is the reverse of the manager's mapping, so a round trip keeps the three known
        /// states.
        /// </summary>
        private InboxMessageStateType GenerateStateType(InboxMessageSTATE_TYPES AndroidStateType)
        {
            if (AndroidStateType.Equals(InboxMessageSTATE_TYPES.New))
            {
                return InboxMessageStateType.New;
            }
            else if (AndroidStateType.Equals(InboxMessageSTATE_TYPES.Read))
            {
                return InboxMessageStateType.Read;
            }
            else if (AndroidStateType.Equals(InboxMessageSTATE_TYPES.Deleted))
            {
                return InboxMessageStateType.Deleted;
            }
            return InboxMessageStateType.Unknown;
        }
		/// <summary>
		/// Gets the message I d.
		/// </summary>
		/// <value>The message I d.</value>
		public string MessageID { get; }

        /// <summary>
        /// Gets the created time.
        /// </summary>
        /// <value>The created time.</value>
        public DateTime? CreatedTime { get; }
        /// <summary>
        /// Gets the body.
        /// </summary>
        /// <value>The body.</value>
        public string Body { get; }
        /// <summary>
        /// Gets the expiration time.
        /// </summary>
        /// <value>The expiration time.</value>
        public DateTime? ExpirationTime { get; }
        /// <summary>
        /// Gets the external ID.
        /// </summary>
        /// <value>The external ID.</value>
        public string ExternalID { get; }
        /// <summary>
        /// Gets the subject.
        /// </summary>
        /// <value>The subject.</value>
        public string Subject { get; }
        /// <summary>
        /// Gets the image URL.
        /// </summary>
        /// <value>The image URL.</value>
        public string ImageURL { get; }
        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>The state.</value>
        public InboxMessageStateType State { get; }
        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>The type.</value>
        public string Type { get; }
	}
}
