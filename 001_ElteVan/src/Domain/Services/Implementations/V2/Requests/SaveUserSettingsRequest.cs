using System.Collections.Generic;
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    /// <summary>
    /// One flag per notification type; types left out of the map are simply not sent.
    /// </summary>
    public class SaveUserSettingsRequest : RequestWithAuth
    {
        public Dictionary<NotificationType, bool> NotificationSettings { get; set; }
    }
}
