/*
 * Reads home-screen card configuration from JSON into the matching HomeCellModel subtype.
 * HomeCellModelConverter loads each card object, compares its "CellType" string with the
 * HomeCellType values one by one, and deserializes the object as the first subtype that matches,
 * passing its own serializer on. StandardHomeCellModelConverter sits on a subtype by attribute, as
 * on CompoundHomeCellModel, so that this pass-on does not come back into HomeCellModelConverter
 * for that type. Both converters resolve ITypeMethods from App.Container on each CanConvert call,
 * so the container must be built before any card JSON is read or written.
 */
namespace ElteVan.GUI.Models
{
    using System;

    using Autofac;

    using ElteVan.GUI.Services.Contracts;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    using Xamarin.Forms;

    /// <summary>
    /// Picks the concrete HomeCellModel subtype from the "CellType" string, so a list typed as the
    /// base class comes back as the right card types.
    /// </summary>
    public class HomeCellModelConverter : JsonConverter
    {
        /// <summary>
        /// Nothing here adds a "CellType" property. Written JSON reads back as the same subtype
        /// only if the model itself serializes such a property.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // FromObject uses a fresh default serializer, so settings and converters on the passed
            // serializer are not applied when writing.
            JObject o = JObject.FromObject(value);
            o.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Load consumes the whole current object. A token that is not an object, such as a
            // JSON null value, throws here instead of reaching the check below.
            JObject jObject = JObject.Load(reader);

            if (jObject != null)
            {
                // A missing "CellType" property makes the indexer return null and this line throw;
                // matching is exact and case-sensitive.
                if (jObject["CellType"].Value<string>().Equals(HomeCellType.Events))
                {
                    // Passing the serializer keeps its settings and converters for the card's own
                    // properties. Nested HomeCellModel values, like a compound row's Models, come
                    // back through this converter.
                    return jObject.ToObject<EventsHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.Location))
                {
                    return jObject.ToObject<LocationHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.Messages))
                {
                    return jObject.ToObject<MessageHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.PointsAndRewards))
                {
                    return jObject.ToObject<PointsAndRewardsHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.WaysToEarn))
                {
                    return jObject.ToObject<WaysToEarnHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.WebView))
                {
                    return jObject.ToObject<WebViewHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.News))
                {
                    return jObject.ToObject<NewsHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.Keyword))
                {
                    return jObject.ToObject<KeywordHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.Scan))
                {
                    return jObject.ToObject<ScanHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.Store))
                {
                    return jObject.ToObject<StoreHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.Compound))
                {
                    // Worked trace: {"CellType":"Compound","Models":[...]} fails the ten checks
                    // above and matches here, at the eleventh check. Without the attribute
                    // converter on CompoundHomeCellModel, this call would pick
                    // HomeCellModelConverter again for the same object and recurse without end.
                    return jObject.ToObject<CompoundHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.Points))
                {
                    return jObject.ToObject<PointsHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.Activity))
                {
                    return jObject.ToObject<ActivityHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.Leaderboard))
                {
                    return jObject.ToObject<LeaderboardHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.StoreCategory))
                {
                    return jObject.ToObject<StoreCategoryHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.Tutorial))
                {
                    return jObject.ToObject<TutorialHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.SMActivityFeed))
                {
                    return jObject.ToObject<SMActivityFeedHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.MemberCard))
                {
                    return jObject.ToObject<MemberCardHomeCellModel>(serializer);
                }

                if (jObject["CellType"].Value<string>().Equals(HomeCellType.ReferralCode))
                {
                    return jObject.ToObject<ReferralHomeCellModel>(serializer);
                }

                // Any unlisted CellType, including Image, falls back to the basic model.
                return jObject.ToObject<BasicHomeCellModel>(serializer);
            }

            return null;
        }

        public override bool CanConvert(Type objectType)
        {
            // Also matches every subtype, so each derived model is routed through this converter
            // unless it declares its own.
            return App.Container.Resolve<ITypeMethods>().IsAssignableFrom<HomeCellModel>(objectType);
        }
    }

    /// <summary>
    /// Declares that it cannot read or write, so Json.NET falls back to default handling for the
    /// attributed type and never recurses into HomeCellModelConverter.
    /// </summary>
    public class StandardHomeCellModelConverter : JsonConverter
    {
        /// <summary>
        /// With CanRead false, Json.NET fills the attributed type by its default contract, even
        /// under a serializer that lists HomeCellModelConverter. This is what ends the recursion
        /// described at the Compound branch.
        /// </summary>
        public override bool CanRead
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// With CanWrite false, Json.NET writes the attributed type by its default contract instead
        /// of calling WriteJson here.
        /// </summary>
        public override bool CanWrite
        {
            get
            {
                return false;
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Not used
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Not used
            return existingValue;
        }

        public override bool CanConvert(Type objectType)
        {
            // Matches the base type and every subtype, the same test HomeCellModelConverter uses.
            return App.Container.Resolve<ITypeMethods>().IsAssignableFrom<HomeCellModel>(objectType);
        }
    }

    /// <summary>
    /// Values must match the "CellType" strings in configuration exactly. They are mutable static
    /// fields, so a reassignment changes converter matching app-wide.
    /// </summary>
    public static class HomeCellType
    {
        /// <summary>
        /// ReadJson stops at its first matching branch. If two fields held the same string, the
        /// branch checked earlier would always win.
        /// </summary>
        public static string PointsAndRewards = "PointsAndRewards";
        public static string Location = "Location";
        public static string Messages = "Messages";
        public static string WaysToEarn = "WaysToEarn";
        public static string Events = "Events";
        public static string WebView = "WebView";
        public static string News = "News";
        public static string Compound = "Compound";
        public static string Keyword = "Keyword";
        public static string Scan = "Scan";
        public static string Store = "Store";
        public static string StoreCategory = "StoreCategory";
        public static string Points = "Points";
        public static string Image = "Image";
        public static string Activity = "Activity";
        public static string Leaderboard = "Leaderboard";
        public static string Tutorial = "Tutorial";
        public static string SMActivityFeed = "SMActivityFeed";
        public static string MemberCard = "MemberCard";
        public static string ReferralCode = "ReferralCode";
    }
}
