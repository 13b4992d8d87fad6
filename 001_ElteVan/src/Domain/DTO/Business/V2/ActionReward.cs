/*
 * Defines the abstract action reward and how it is read from and written to JSON.
 * ActionRewardConverter reads the numeric ActionType of an incoming object and builds an
 * ActionPointReward or ActionStoreItemReward through the same serializer. Both subtypes carry
 * StandardActionRewardConverter, whose CanRead and CanWrite are false, so ToObject on a subtype
 * uses default serialization instead of re-entering the base converter. Both converters answer
 * CanConvert through ITypeMethods resolved from App.Container, so the container must be built
 * before any reward is serialized or deserialized.
 */
using System;
using Autofac;
using ElteVan.GUI.Services.Contracts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace ElteVan.Domain.DTO.Business.V2
{
   [JsonConverter(typeof(ActionRewardConverter))]
   public abstract class ActionReward
   {
      public string Name { get; set; }
      public string Message { get; set; }
      public abstract ActionRewardType ActionType { get; }
   }

   public class ActionRewardConverter : JsonConverter
   {
      public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
      {
         // Writing serializes the runtime object's public properties, including the read-only
         // ActionType that ReadJson later switches on.
         var obj = JObject.FromObject(value);
         obj.WriteTo(writer);
      }

      public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
      {
         if (reader.TokenType == JsonToken.Null)
         {
            return null;
         }

         var obj = JObject.Load(reader);

         if (obj != null)
         {
            // The int cast throws if ActionType is missing or not numeric; a numeric value that
            // matches neither case falls through to null.
            if ((int)obj["ActionType"] == (int)ActionRewardType.Point)
            {
               return obj.ToObject<ActionPointReward>(serializer);
            }

            if ((int)obj["ActionType"] == (int)ActionRewardType.StoreItem)
            {
               return obj.ToObject<ActionStoreItemReward>(serializer);
            }
         }

         return null;
      }

      public override bool CanConvert(Type objectType)
      {
         return App.Container.Resolve<ITypeMethods>().IsAssignableFrom<ActionReward>(objectType);
      }
   }

   public class StandardActionRewardConverter : JsonConverter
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
         return App.Container.Resolve<ITypeMethods>().IsAssignableFrom<ActionReward>(objectType);
      }
   }
}
