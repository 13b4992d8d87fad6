/*
 * Gives the name, postal address and phone fields fixed consecutive integer codes, 0 through 8.
 */
namespace ElteVan.Template.Feature.Purchase {
  public enum ProfileInfoMap {
    FirstName = 0,
    LastName = 1,
    StreetAddress = 2,
    StreetAddress2 = 3,
    City = 4,
    State = 5,
    PostalCode = 6,
    Country = 7,
    PhoneNumber = 8
  }
}
