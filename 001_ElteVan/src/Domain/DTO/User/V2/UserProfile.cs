/*
 * A user's profile as a list of fields, built either from definitions without values or from raw
 * name/value pairs without definitions. MapDefinitions fills in the missing definitions, and that
 * must happen before Validate, which requires every field to have one. Validate and Export both
 * key their results by attribute name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElteVan.Domain.DTO.User.V2
{
    public class UserProfile
   {
      public UserProfile()
      {
         Fields = new List<ProfileField>();
      }

      public UserProfile(List<ProfileFieldDefinition> fieldDefinitions)
         : this()
      {
         foreach (var definition in fieldDefinitions)
         {
            Fields.Add(new ProfileField { AttributeName = definition.AttributeName, Definition = definition });
         }
      }

      public UserProfile(Dictionary<string, string> values)
          : this()
      {
          foreach (var pair in values)
         {
            Fields.Add(new ProfileField {AttributeName = pair.Key, Value = pair.Value});
         }
      }

      public UserProfile MapDefinitions(Dictionary<string, ProfileFieldDefinition> definitions)
      {
         // This throws if Fields already holds duplicate attribute names. A definition whose name
         // matches an existing field is attached to that field. A new name adds a field with a
         // null value, so a required definition then fails validation.
         var fields = Fields.ToDictionary(x => x.AttributeName, x => x);

         foreach (var definition in definitions)
         {
            if (fields.ContainsKey(definition.Key))
            {
               fields[definition.Key].Definition = definition.Value;
            }
            else
            {
               var f = new ProfileField { AttributeName = definition.Key, Definition = definition.Value };
               fields.Add(definition.Key, f);
               Fields.Add(f);
            }
         }

         return this;
      }

      public Dictionary<string, List<string>> Validate()
      {
         var errors = new Dictionary<string, List<string>>();


         foreach (var field in Fields)
         {
            if (field.Definition == null)
            {
               // Any field without a definition stops validation for the whole profile, including
               // fields already checked.
               throw new NullReferenceException("ProfileFieldDefinition for {0} cannot be null when running validations.");
            }

            var result = field.Definition.IsValid(field.Value);

            // Only failing fields get an entry, so an empty dictionary means every field passed.
            if (!result.IsValid)
            {
               if (!errors.ContainsKey(field.AttributeName))
               {
                  errors.Add(field.AttributeName, new List<string>());
               }

               errors[field.AttributeName].AddRange(result.Errors);
            }
         }

         return errors;
      }

      public string GetPostalCode()
      {
         foreach (var f in Fields)
         {
            // The match is exact and case-sensitive, unlike UserAccount.Zip, which ignores case;
            // it returns the first match or null.
            if (f.AttributeName == "PostalCode")
            {
               return f.Value;
            }
         }
         return null;
      }

      public List<ProfileField> Fields { get; set; }

      public Dictionary<string, string> Export()
      {
         // Throws on duplicate or null attribute names.
         return Fields.ToDictionary(x => x.AttributeName, x => x.Value);
      }
   }
}
