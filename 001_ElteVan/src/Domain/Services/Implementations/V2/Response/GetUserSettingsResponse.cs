/*
 * Auth response that maps each NotificationType both to an on/off flag and, separately, to a
 * NotificationPreference.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class GetUserSettingsResponse : AuthResponse
    {
        public Dictionary<NotificationType, bool> NotificationSettings { get; set; }
        public Dictionary<NotificationType, NotificationPreference> NotificationPreferences { get; set; }
    }
}
