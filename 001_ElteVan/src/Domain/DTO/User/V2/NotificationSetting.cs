/*
 * A named boolean notification setting, identified by ID and classified by a
 * NotificationSettingType.
 */
namespace ElteVan.Domain.DTO.User.V2
{
   public class NotificationSetting
   {
      public NotificationSetting()
      {
      }

      public string ID { get; set; }

      public string Name { get; set; }

      public bool Value { get; set; }

      public NotificationSettingType Type { get; set; }
   }
}
