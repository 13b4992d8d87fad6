/*
 * Models member activity history as an abstract base with points, reward and redemption subtypes.
 * MemberActivityConverter chooses the concrete type from which properties the JSON object has, not
 * from a type tag. The subtypes carry StandardConverter, which declines to read or write, so
 * ToObject on them uses default serialization instead of re-entering the base converter.
 * CanConvert resolves ITypeMethods from App.Container, so the container must be built before
 * deserialization.
 */
using System;
using Autofac;
using ElteVan.GUI.Services.Contracts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ElteVan.Domain.DTO.User.V2
{
   [JsonConverter(typeof(MemberActivityConverter))]
   public abstract class MemberActivity
   {
      public string Name { get; set; }
      public DateTime Timestamp { get; set; }
      public string ProgramID { get; set; }
      public ActivityType ActivityType { get; set; }
   }

   public class MemberActivityConverter : JsonConverter
   {
      public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
      {
         var obj = JObject.FromObject(value);
         obj.WriteTo(writer);
      }

      public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
      {
         var obj = JObject.Load(reader);

         if (obj != null)
         {
            // The presence of properties decides the type. With no Points the object becomes a
            // redemption. Points without RewardID becomes a points activity. Having both gives a
            // reward activity, for example {"Points":5,"RewardID":"r"} becomes
            // MemberRewardActivity. The checks are for presence only, so a Points property with a
            // null JSON value still counts as present.
            if (obj["Points"] == null)
            {
               return obj.ToObject<MemberRedemptionActivity>(serializer);
            }
            if (obj["RewardID"] == null)
            {
               return obj.ToObject<MemberPointsActivity>(serializer);
            }

            return obj.ToObject<MemberRewardActivity>(serializer);
         }

         return null;
      }

      public override bool CanConvert(Type objectType)
      {
         return App.Container.Resolve<ITypeMethods>().IsAssignableFrom<MemberActivity>(objectType);
      }
   }

   [JsonConverter(typeof(StandardConverter))]
   public class MemberPointsActivity : MemberActivity
   {
      public int Points { get; set; }
   }

   [JsonConverter(typeof(StandardConverter))]
   public class MemberRewardActivity : MemberPointsActivity
   {
      public string RewardID { get; set; }
      public string RewardName { get; set; }
   }

   [JsonConverter(typeof(StandardConverter))]
   public class MemberRedemptionActivity : MemberActivity
   {
      public string RewardID { get; set; }
      public string RewardName { get; set; }
   }
}
