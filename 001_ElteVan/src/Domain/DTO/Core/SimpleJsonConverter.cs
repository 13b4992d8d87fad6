/*
 * A converter that claims only type T but reports it can neither read nor write. Json.NET
 * therefore falls back to its default contract-based handling of T, and the throwing methods below
 * are not reached that way.
 */
using System;
using Newtonsoft.Json;

namespace ElteVan.Domain.DTO.Core
{
    public class SimpleJsonConverter<T> : JsonConverter where T : class
    {
        public override bool CanRead { get { return false; } }

        public override bool CanWrite { get { return false; } }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(T);
        }
    }
}
