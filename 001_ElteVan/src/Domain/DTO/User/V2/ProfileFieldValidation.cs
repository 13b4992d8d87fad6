/*
 * The validation outcome for one field: the parameterless constructor means a pass with no errors,
 * and passing any messages, even an empty array, means failure.
 */
using System.Collections.Generic;
using System.Linq;

namespace ElteVan.Domain.DTO.User.V2
{
   public class ProfileFieldValidation
   {
      public bool IsValid { get; set; }
      public List<string> Errors { get; set; }

      public ProfileFieldValidation()
      {
         IsValid = true;
         Errors = new List<string>();
      }

      public ProfileFieldValidation(params string[] errors)
      {
         IsValid = false;
         Errors = errors.ToList();
      }
   }
}
