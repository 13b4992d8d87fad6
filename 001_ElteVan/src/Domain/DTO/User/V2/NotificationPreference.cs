/*
 * The on or off state of one notification type, with a UserSet flag alongside it.
 */
namespace ElteVan.Domain.DTO.User.V2
{
   public class NotificationPreference
   {
      public NotificationType Type { get; set; }
      public bool On { get; set; }
      public bool UserSet { get; set; }
   }
}
