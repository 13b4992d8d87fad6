/*
 * Holds an account's credentials, claims and dynamic profile, and validates them. RunValidations
 * resets IsValid and ValidationErrors, then adds email, password-confirmation and prefixed profile
 * errors through the SafeAppend helpers in DictionaryExtensions. The IUserInfo members read the
 * display name and postal code from profile fields by attribute name. IsProfileComplete reruns the
 * validation on each access and overwrites the stored results.
 */
using NodaTime;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ElteVan.Domain.DTO.Users;

namespace ElteVan.Domain.DTO.User.V2
{
   public class Claim
   {
      public string AccountDisplay { get; set; }
      public string ClaimID { get; set; }
      public string Token { get; set; }
      public ClaimType Type { get; set; }
      public string UserEmail { get; set; }
   }

   public class UserAccount : IUserInfo
   {
      /// <summary>
      /// These are public, non-readonly statics, so changing one changes the message for every
      /// instance.
      /// </summary>
      public static string EmailRequired = "Email is required";
      public static string PasswordMismatch = "Passwords must match";

      protected static Regex EmailRegex = new Regex(@"^(?(\"")(\"".+?(?<!\\)\""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9][\-a-z0-9]{0,22}[a-z0-9]))$");
      protected static Regex ContainsUpperCaseRegex = new Regex(@"[A-Z]+");
      protected static Regex ContainsNumberRegex = new Regex(@"[0-9]+");
      protected static int MinimumPasswordLength = 6;

      public string ID { get; set; }
      public string XID { get; set; }

      public string Email { get; set; }
      public string Password { get; set; }
      public string ConfirmPassword { get; set; }
      public Uri ImageURI { get; set; }

      public DateTime? LastLogin { get; set; }
      public DateTime? UserSince { get; set; }
      public bool IsAuthClaimOnly { get; set; }
      public bool IsEmailVerified { get; set; }

      public bool IsDeveloperUser { get; set; }

      public string PasswordComplexityMessage { get; set; }

      /// <summary>
      /// Not initialized by the constructor, so it stays null unless assigned.
      /// </summary>
      public Dictionary<ClaimType, Claim> Claims { get; set; }

      public UserProfile Profile { get; set; }

      public string RawUserData { get; set; }

      public bool IsValid { get; set; }
      public Dictionary<string, List<string>> ValidationErrors { get; set; }

      /// <summary>
      /// Counts only errors filed under Email or Password; the mismatch that RunValidations files
      /// under ConfirmPassword does not count.
      /// </summary>
      public bool ContainsEmailPasswordValidationErrors()
      {
         if (ValidationErrors != null)
         {
            if (ValidationErrors.ContainsKey("Email"))
            {
               return true;
            }

            if (ValidationErrors.ContainsKey("Password"))
            {
               return true;
            }
         }

         return false;
      }

      public bool RunValidations(bool includeProfileFields = true)
      {
         var isClaimOnly = IsAuthClaimOnly;

         IsValid = true;

         // Previous results are cleared in place, so repeated runs do not accumulate errors.
         if (ValidationErrors != null)
         {
            ValidationErrors.Clear();
         }

         if (string.IsNullOrEmpty(Email))
         {
            IsValid = false;
            ValidationErrors.SafeAppend("Email", EmailRequired);
         }

         // Claim-only accounts skip this check, and an empty Password is never compared, so a
         // blank password passes with any confirmation.
         if (!isClaimOnly && !string.IsNullOrEmpty(Password) && Password != ConfirmPassword)
         {
            IsValid = false;
            ValidationErrors.SafeAppend("ConfirmPassword", PasswordMismatch);
         }

         // Profile errors are always recorded under "Profile.<name>", for example
         // "Profile.PostalCode", but they only make IsValid false when includeProfileFields is
         // true. Profile must be non-null and every field must have a definition, or this throws.
         foreach (var v in Profile.Validate())
         {
            if (includeProfileFields)
            {
               IsValid = false;
            }

            ValidationErrors.SafeAppend("Profile." + v.Key, v.Value);
         }

         return IsValid;
      }

      /// <summary>
      /// Starts with an empty error dictionary so RunValidations can append without creating one.
      /// </summary>
      public UserAccount()
      {
         ValidationErrors = new Dictionary<string, List<string>>();
      }

      /// <summary>
      /// Names are matched case-insensitively, and the last matching field wins. Without a first
      /// and last name the result is the email, or its part before "@" when shortened, so "x@y"
      /// becomes "x". First "F" and last "LN" give "F LN", or "F L." when shortened. If only one
      /// name is set, that name is returned whatever shorten is. With no names and no email the
      /// result is the first name value, possibly null.
      /// </summary>
      public string GetUserName(bool shorten = false)
      {
         string firstName = null,
             lastName = null;

         var email = Email;

         // The unbraced if guards the whole foreach, so a null Profile leaves both names null.
         if (Profile != null)
         foreach (var f in Profile.Fields)
         {
            if (string.Equals(f.AttributeName, "firstname", StringComparison.CurrentCultureIgnoreCase))
            {
               firstName = f.Value;
            }
            else if (string.Equals(f.AttributeName, "lastname", StringComparison.CurrentCultureIgnoreCase))
            {
               lastName = f.Value;
            }
         }

         if (string.IsNullOrEmpty(firstName) && string.IsNullOrEmpty(lastName) && !string.IsNullOrEmpty(email))
         {
            return shorten ? email.Split(new[] {"@"}, StringSplitOptions.None)[0] : email;
         }

         if (string.IsNullOrEmpty(lastName))
         {
            return firstName;
         }

         if (string.IsNullOrEmpty(firstName))
         {
            return lastName;
         }

         return shorten ? firstName + " " + lastName.Substring(0, 1) + "." : firstName + " " + lastName;
      }

      public string UserId
      {
         get { return ID; }
      }

      public string ExternalId
      {
         get { return XID; }
      }

      public string DisplayName
      {
         get { return GetUserName(); }
      }

      public string AbbreviatedName
      {
         get { return GetUserName(true); }
      }

      public string Zip
      {
         get
         {
            if (Profile != null)
            {
               foreach (var f in Profile.Fields)
               {
                  // Unlike UserProfile.GetPostalCode, this ignores case and checks for a null
                  // Profile.
                  if (string.Equals(f.AttributeName, "PostalCode", StringComparison.OrdinalIgnoreCase))
                  {
                     return f.Value;
                  }
               }
            }
            return null;
         }
      }

      public bool IsAccountVerified { get { return IsEmailVerified; } }
      /// <summary>
      /// Each read reruns full validation, replaces IsValid and ValidationErrors, and throws if
      /// Profile is null.
      /// </summary>
      public bool IsProfileComplete { get { return RunValidations(); } }
   }

   public static class DictionaryExtensions
   {
      /// <summary>
      /// Creates the list the first time a key is used, appends the value, and returns the same
      /// dictionary for chaining.
      /// </summary>
      public static Dictionary<T, List<TList>> SafeAppend<T, TList>(this Dictionary<T, List<TList>> d, T key, TList value)
      {
         if (!d.ContainsKey(key))
         {
            d.Add(key, new List<TList>());
         }
         d[key].Add(value);
         return d;
      }

      /// <summary>
      /// The range overload adds to the same list, so appending ["a"] and then ["b","c"] under one
      /// key gives ["a","b","c"].
      /// </summary>
      public static Dictionary<T, List<TList>> SafeAppend<T, TList>(this Dictionary<T, List<TList>> d, T key, List<TList> values)
      {
         if (!d.ContainsKey(key))
         {
            d.Add(key, new List<TList>());
         }
         d[key].AddRange(values);
         return d;
      }
   }
}
