/*
 * Reads a polymorphic list of outcome results by testing bit flags in each JSON object's
 * discriminator. BaseOutcomeResult names OutcomeResultConverter as its converter, which loads the
 * object, picks a subclass from the flags and deserializes into it with the same serializer. Each
 * subclass carries its own converter attribute that declines to read or write, so deserializing
 * the concrete type uses default handling instead of the base converter.
 */
using System;
using System.Collections.Generic;
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Offers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ElteVan.Domain.DTO.Incentives
{
    [JsonConverter(typeof(OutcomeResultConverter))]
    public abstract class BaseOutcomeResult : IOutcomeResult
    {
        public bool IsOutcomeApplied { get; set; }

        public string OutcomeMessage { get; set; }

        public int Discriminator { get; set; }
    }

    [JsonConverter(typeof(SimpleJsonConverter<AppliedOutcomeProcessedResult>))]
    public class AppliedOutcomeProcessedResult : BaseOutcomeResult
    {
        /// <summary>
        /// OutcomeResultConverter does not test this value; this type is the fallback whenever none
        /// of the other flag sets match.
        /// </summary>
        public static int SupportedDiscriminators { get { return 272; } }
    }

    [JsonConverter(typeof(SimpleJsonConverter<PointsAwardedOutcomeProcessedResult>))]
    public class PointsAwardedOutcomeProcessedResult : BaseOutcomeResult
    {
        public static int SupportedDiscriminators { get { return 3; } }
        public decimal PointsAwarded { get; set; }
    }

    [JsonConverter(typeof(SimpleJsonConverter<OffersAwardedOutcomeProcessedResult>))]
    public class OffersAwardedOutcomeProcessedResult : BaseOutcomeResult, IUserOfferResult
    {
        public static int SupportedDiscriminators { get { return 32; } }
        /// <summary>
        /// UserOffers starts as an empty list, while UserOfferIDs stays null until assigned.
        /// </summary>
        public OffersAwardedOutcomeProcessedResult() 
        {
            UserOffers = new List<IUserOfferDTO>();
        }
        public List<string> UserOfferIDs { get; set; }
        public List<IUserOfferDTO> UserOffers { get; set; }
    }

    [JsonConverter(typeof(SimpleJsonConverter<OffersAwardedOutcomeProcessedResult>))]
    public class AutoPurchaseOfferOutcomeProcessedResult : BaseOutcomeResult, IUserOfferResult
    {
        public static int SupportedDiscriminators { get { return 512; } }
        public AutoPurchaseOfferOutcomeProcessedResult() 
        {
            UserOffers = new List<IUserOfferDTO>();
        }
        public decimal PointsSpent { get; set; }
        public int Iterations { get; set; }
        public List<string> UserOfferIDs { get; set; }
        public List<IUserOfferDTO> UserOffers { get; set; }
    }

    public class OutcomeResultConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // JObject.FromObject uses a default serializer rather than the one passed in, so that
            // serializer's settings do not shape this output.
            var t = JObject.FromObject(value);
            t.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            JObject jsonObject = JObject.Load(reader);
            if (jsonObject != null)
            {
                var discriminator = jsonObject["discriminator"].Value<int>();
                // The checks run in a fixed order and the first hit wins. Example: 35 sets the 1,
                // 2 and 32 bits, and 35 & 3 = 3, so it becomes a points result even though the
                // offers bit is set. 512 fails the first two masks and matches auto-purchase,
                // while 0 or 16 match none and fall to the applied result.
                if ((discriminator & PointsAwardedOutcomeProcessedResult.SupportedDiscriminators) > 0)
                {
                    return jsonObject.ToObject<PointsAwardedOutcomeProcessedResult>(serializer);
                }
                if ((discriminator & OffersAwardedOutcomeProcessedResult.SupportedDiscriminators) > 0)
                {
                    return jsonObject.ToObject<OffersAwardedOutcomeProcessedResult>(serializer);
                }
                if ((discriminator & AutoPurchaseOfferOutcomeProcessedResult.SupportedDiscriminators) > 0)
                {
                    return jsonObject.ToObject<AutoPurchaseOfferOutcomeProcessedResult>(serializer);
                }

                return jsonObject.ToObject<AppliedOutcomeProcessedResult>(serializer);
            }

            return null;
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(BaseOutcomeResult);
        }
    }
}
