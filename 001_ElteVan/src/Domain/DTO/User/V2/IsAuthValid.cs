/*
 * Result of an auth validity check, with replacement access and refresh keys when WasReissued is
 * set.
 */
namespace ElteVan.Domain.DTO.User.V2
{
   public class IsAuthValid
   {
      public bool IsValid { get; set; }

      public bool WasReissued { get; set; }
      public string ReissuedAccessKey { get; set; }
      public string ReissuedRefreshKey { get; set; }
   }
}
