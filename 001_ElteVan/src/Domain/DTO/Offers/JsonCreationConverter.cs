using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.DTO.Offers
{
    /// <summary>
    /// Generic converter for a specific JSON Create. Abstract so it must be subclassed for use
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class JsonCreationConverter<T> : JsonConverter
    {
        /// <summary>
        /// Subclasses choose the concrete type from the loaded JSON before its properties are
        /// filled in.
        /// </summary>
        protected abstract T Create(Type objectType, JObject jObject);

        public override bool CanWrite
        {
            get
            {
                // Read-only converter, so serialization uses the default writer and WriteJson is
                // never reached.
                return false;
            }
        }

        public override bool CanConvert(Type objectType)
        {
            // Matches only the exact type T, not subtypes of it.
            return objectType == typeof(T);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object
            existingValue, JsonSerializer serializer)
        {
            // A JSON null gives null without calling Create.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            // Load JObject from stream    
            JObject jObject = JObject.Load(reader);

            // Create target object based on JObject    
            T target = Create(objectType, jObject);

            // Populate the object properties    
            serializer.Populate(jObject.CreateReader(), target);

            return target;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Converter that is used to deserialize media. V1 does not contain a MediaType, and therefore will be deserialize into a V1 media DTO
    /// </summary>
    internal class _MediaDTOConverter : JsonCreationConverter<IMediaDTO>
    {
        protected override IMediaDTO Create(Type objectType, JObject jObject)
        {
            // The presence of a MediaType field selects the newer Media type; without it, the item
            // deserializes as a MediaDTO.
            if (jObject["MediaType"] != null)
            {
                return new Media();
            }
            else
            {
                return new MediaDTO();
            }
        }
    }
}
