/*
 * A postal address with coordinates, an optional distance from the user and its unit system,
 * formatted for display by ToString.
 */
namespace ElteVan.Domain.DTO.Business.V2
{
   public class Address
   {
      public string Name { get; set; }
      public string Line1 { get; set; }
      public string Line2 { get; set; }
      public string City { get; set; }
      public string State { get; set; }
      public string PostalCode { get; set; }
      public string Country { get; set; }

      public double Latitude { get; set; }
      public double Longitude { get; set; }

      public double? DistanceFromUser { get; set; }

      public DistanceUOMSystem DistanceUOMSystem { get; set; }

      public override string ToString()
      {
         // With Line1 "L1", a blank Line2, City "C", State "S", PostalCode "P" and Country "X",
         // the result is "L1\nC, S P (X)". A blank Line2 and a blank Country are left out, and
         // there is no trailing newline.
         var str = "";

         str += Line1 + "\n";
         if (!string.IsNullOrWhiteSpace(Line2))
         {
            str += Line2 + "\n";
         }

         str += City + ", " + State + " " + PostalCode;
         if (!string.IsNullOrWhiteSpace(Country))
         {
            str += " (" + Country + ")";
         }

         return str;
      }
   }
}
