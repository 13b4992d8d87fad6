/*
 * Describes dynamic profile fields. A ProfileField pairs an attribute name and a string value with
 * a ProfileFieldDefinition, whose text, date or option subtype validates that value. Each IsValid
 * runs the shared required check first and returns early for an empty optional value. It applies
 * its own rule only if the value is still valid, and turns any exception into a logged generic
 * failure. ProfileFieldDefinitionConverter picks the subtype from the numeric FieldType when
 * reading. The subtypes carry StandardConverter so their own deserialization uses default
 * handling. PeriodExtensions supplies the calendar comparisons used for relative date limits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using ElteVan.GUI.Services.Contracts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NodaTime;

namespace ElteVan.Domain.DTO.User.V2
{
   public class ProfileField
   {
      public string AttributeName { get; set; }
      public ProfileFieldDefinition Definition { get; set; }
      public string Value { get; set; }
   }

   [JsonConverter(typeof(ProfileFieldDefinitionConverter))]
   public abstract class ProfileFieldDefinition
   {
      /// <summary>
      /// A protected field rather than a property, so default JSON serialization skips it; the
      /// subtypes return it when validation throws.
      /// </summary>
      protected string UnknownErrorMessage = "Unknown validation error";

      /// <summary>
      /// Computed by each subtype yet still written out as JSON, which is the value the converter's
      /// FieldType lookup reads back.
      /// </summary>
      public abstract ProfileFieldType FieldType { get; }
      public abstract ProfileFieldValidation IsValid(string value);

      public string AttributeName { get; set; }

      public string Display { get; set; }

      public bool IsRequired { get; set; }

      public string IsRequiredErrorMessage { get; set; }

      /// <summary>
      /// Empty means null or "" only, so a whitespace string counts as present. A required empty
      /// value fails with IsRequiredErrorMessage, or with "&lt;Display&gt; is required." when that
      /// message is null. Every other case returns a passing result.
      /// </summary>
      protected virtual ProfileFieldValidation CheckIsRequired(string value)
      {
         if (!IsRequired && string.IsNullOrEmpty(value))
         {
            return new ProfileFieldValidation();
         }

         if (IsRequired && string.IsNullOrEmpty(value))
         {
            return new ProfileFieldValidation(IsRequiredErrorMessage ?? string.Format("{0} is required.", Display));
         }

         return new ProfileFieldValidation();
      }
   }

   [JsonConverter(typeof(StandardConverter))]
   public class TextProfileField : ProfileFieldDefinition
   {

      public string Regex { get; set; }
      public string RegexErrorMessage { get; set; }

      public override ProfileFieldValidation IsValid(string value)
      {
         try
         {
            var result = CheckIsRequired(value);

            // An empty optional value returns before the regex, which would throw on a null input.
            // A required empty value has already failed, so the regex condition below
            // short-circuits before IsMatch.
            if (!IsRequired && string.IsNullOrEmpty(value))
            {
               return result;
            }

            // The pattern is compiled on every call. It is unanchored unless it contains ^ and $,
            // so any matching substring passes. A malformed pattern throws and ends up in the
            // catch.
            if (result.IsValid && !string.IsNullOrEmpty(Regex) && !(new System.Text.RegularExpressions.Regex(Regex)).IsMatch(value))
            {
               result.IsValid = false;
               result.Errors.Add(RegexErrorMessage);
            }

            return result;
         }
         catch (Exception ex)
         {
            App.LoggerService.WriteMessage("Exception validating profile field: " + ex.Message);
            return new ProfileFieldValidation(UnknownErrorMessage);
         }
      }

      public override ProfileFieldType FieldType
      {
         get { return ProfileFieldType.Text; }
      }
   }

   [JsonConverter(typeof(StandardConverter))]
   public class DateProfileField : ProfileFieldDefinition
   {
      /// <summary>
      /// Only the invalid-date message gets a default; the minimum and maximum messages stay null
      /// unless they are supplied.
      /// </summary>
      public DateProfileField()
      {
         InvalidDateErrorMessage = "The specified date isn't valid";
      }

      public override ProfileFieldType FieldType
      {
         get { return ProfileFieldType.Date; }
      }
      public DateTime? MinimumValue { get; set; }
      public DateTime? MaximumValue { get; set; }

      public string MinimumErrorMessage { get; set; }
      public string MaximumErrorMessage { get; set; }
      public string InvalidDateErrorMessage { get; set; }

      public Period RelativeMinimum { get; set; }
      public Period RelativeMaximum { get; set; }

      public override ProfileFieldValidation IsValid(string value)
      {
         try
         {
            var result = CheckIsRequired(value);

            if (!IsRequired && string.IsNullOrEmpty(value))
            {
               return result;
            }

            var parsedDate = new DateTime();

            // Only the exact MM/dd/yyyy form is accepted under the invariant culture, so
            // "03/07/1990" parses while "3/7/1990" or ISO text does not.
            var isDateValid = DateTime.TryParseExact(value, "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out parsedDate);

            // A required but empty value has already failed, so this check is skipped and
            // execution continues with parsedDate at DateTime.MinValue. Every later check is gated
            // on result.IsValid, so only the required error is returned.
            if (result.IsValid && !isDateValid)
            {
               result.IsValid = false;
               result.Errors.Add(InvalidDateErrorMessage);
               return result;
            }

            // Age is the year-month-day Period from the parsed date to today's local date. For
            // example, a date one day short of 18 years ago gives 17 years, 11 months and some
            // days, which is less than a RelativeMinimum of 18 years.
            var today = new LocalDate(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            var age = Period.Between(new LocalDate(parsedDate.Year, parsedDate.Month, parsedDate.Day), today);

            // The absolute and relative minimums are alternatives within one check, so either one
            // can fail it. MinimumValue is compared as a full DateTime, while RelativeMinimum
            // limits the age, which means it bounds how recent the date may be.
            if (result.IsValid && ((MinimumValue != null && parsedDate < MinimumValue) || (RelativeMinimum != null && age.IsLessThan(RelativeMinimum))))
            {
               result.IsValid = false;
               result.Errors.Add(MinimumErrorMessage);
            }

            // This is skipped once the minimum check has failed, so at most one range error is
            // reported.
            if (result.IsValid && ((MaximumValue != null && parsedDate > MaximumValue) || (RelativeMaximum != null && age.IsGreaterThan(RelativeMaximum))))
            {
               result.IsValid = false;
               result.Errors.Add(MaximumErrorMessage);
            }

            return result;
         }
         catch (Exception ex)
         {
            App.LoggerService.WriteMessage("Exception validating profile field: " + ex.Message);
            return new ProfileFieldValidation(UnknownErrorMessage);
         }
      }
   }

   [JsonConverter(typeof(StandardConverter))]
   public class OptionProfileField : ProfileFieldDefinition
   {
      public OptionProfileField()
      {
         Pairs = new Dictionary<string, string>();
      }

      /// <summary>
      /// Validation checks only the keys; the dictionary values play no part in IsValid.
      /// </summary>
      public Dictionary<string, string> Pairs { get; set; }

      public OptionDisplayType DisplayType { get; set; }

      public string InvalidValueErrorMessage { get; set; }

      public override ProfileFieldValidation IsValid(string value)
      {
         try
         {
            var result = CheckIsRequired(value);

            if (!IsRequired && string.IsNullOrEmpty(value))
            {
               return result;
            }

            // Keys.Contains uses the dictionary's own key comparer, which is ordinal by default,
            // so "yes" does not match a key "Yes".
            if (result.IsValid && !Pairs.Keys.Contains(value))
            {
               result.IsValid = false;
               result.Errors.Add(InvalidValueErrorMessage);
            }

            return result;
         }
         catch (Exception ex)
         {
            App.LoggerService.WriteMessage("Exception validating profile field: " + ex.Message);
            return new ProfileFieldValidation(UnknownErrorMessage);
         }
      }

      public override ProfileFieldType FieldType
      {
         get
         {
            return ProfileFieldType.Option;
         }
      }
   }

   public static class PeriodExtensions
   {
      /// <summary>
      /// Compares years, then months, then days, most significant first, without normalizing and
      /// ignoring any week or time parts. So 17y 11m 28d is less than 18y, and 0y 13m also counts
      /// as less than 1y 0m.
      /// </summary>
      public static bool IsLessThan(this Period p, Period p2)
      {
         return !(p.Years >= p2.Years && (p.Years != p2.Years || p.Months >= p2.Months) &&
                  ((p.Years != p2.Years || p.Months != p2.Months) || p.Days >= p2.Days));
      }

      /// <summary>
      /// Mirror of IsLessThan; equal periods are neither less nor greater.
      /// </summary>
      public static bool IsGreaterThan(this Period p, Period p2)
      {
         return !(p.Years <= p2.Years && (p.Years != p2.Years || p.Months <= p2.Months) &&
                  ((p.Years != p2.Years || p.Months != p2.Months) || p.Days <= p2.Days));
      }
   }

   public class ProfileFieldDefinitionConverter : JsonConverter
   {
      public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
      {
         var obj = JObject.FromObject(value);
         obj.WriteTo(writer);
      }

      public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
      {
         // Any failure, such as a missing or non-numeric FieldType, is logged and gives null, and
         // so does an unrecognized type code.
         try
         {
            var obj = JObject.Load(reader);

            if (obj != null)
            {
               if (obj["FieldType"].Value<int>() == (int)ProfileFieldType.Text)
               {
                  return obj.ToObject<TextProfileField>(serializer);
               }

               if (obj["FieldType"].Value<int>() == (int)ProfileFieldType.Date)
               {
                  return obj.ToObject<DateProfileField>(serializer);
               }

               if (obj["FieldType"].Value<int>() == (int)ProfileFieldType.Option)
               {
                  return obj.ToObject<OptionProfileField>(serializer);
               }

            }
         }
         catch (Exception ex)
         {
            App.LoggerService.WriteMessage("Exception: " + ex.Message);
         }

         return null;
      }

      public override bool CanConvert(Type objectType)
      {
         // ITypeMethods is resolved from App.Container on every call.
         return App.Container.Resolve<ITypeMethods>().IsAssignableFrom<ProfileFieldDefinition>(objectType);
      }
   }

   /// <summary>
   /// Declines both reading and writing, so types marked with it get default serialization instead
   /// of their base class converter. It is applied to the profile-field subtypes and the
   /// member-activity subtypes alike, and its CanConvert mirrors the profile-field converter.
   /// </summary>
   public class StandardConverter : JsonConverter
   {
      #region Abstract classes

      public override bool CanRead
      {
         get { return false; }
      }

      public override bool CanWrite
      {
         get
         {
            return false;
         }
      }

      public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
      {
         throw new NotImplementedException();
      }

      public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
      {
         throw new NotImplementedException();
      }

      #endregion

      public override bool CanConvert(Type objectType)
      {
         return App.Container.Resolve<ITypeMethods>().IsAssignableFrom<ProfileFieldDefinition>(objectType);
      }
   }
}
