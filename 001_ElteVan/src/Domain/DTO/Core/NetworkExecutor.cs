/*
 * Json.NET converters and contract resolvers that read interface-typed properties into concrete
 * classes and map PascalCase property names to snake_case JSON keys. GenericInterfaceConverter is
 * attached to a property of interface type Tin and reads the JSON as the concrete Tout.
 * SnakeCaseConverter does the same, but uses snake_case names for that one read. The snake_case
 * mapping comes from DeliminatorSeparatedPropertyNamesContractResolver, and
 * SnakeCasePropertyNamesContractResolver fixes its separator to an underscore.
 */
using System;
using System.Net.Http;
using ElteVan.GUI.Services.Contracts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ElteVan.Domain.DTO.Core
{
    public class GenericInterfaceConverter<Tin, Tout> : JsonConverter
    where Tout : Tin
    {
        public override bool CanConvert(Type objectType)
        {
            // This is an exact type match, so a property declared as a class that implements Tin
            // is not handled.
            return objectType == typeof(Tin);
        }

        public override object ReadJson(JsonReader reader, Type objectType,
            object existingValue, JsonSerializer serializer)
        {
            App.LoggerService.WriteMessage("JSON: " + reader.ToString());
            var target = default(Tout);
            // Deserialization errors are logged and swallowed, so the property receives
            // default(Tout), which is null when Tout is a class.
            try 
            {
                target = serializer.Deserialize<Tout>(reader);
            }
            catch(Exception ex)
            {
                App.LoggerService.WriteMessage(string.Format("EXCEPTION: GenericInterfaceConverter: {0}", ex.Message));
            }
            return target;
        }

        public override void WriteJson(JsonWriter writer, object value,
            JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }
    }

    /// <summary>
    /// very simple implementation of newtonsoft's serializer when passed an interface instead of the concrete model type
    /// </summary>
    /// <typeparam name="Tin">Interface</typeparam>
    /// <typeparam name="Tout">Forced conversion of interface into model</typeparam>
    public class SnakeCaseConverter<Tin, Tout>: GenericInterfaceConverter<Tin, Tout>
    where Tout : Tin
    {
        public override object ReadJson(JsonReader reader, Type objectType,
            object existingValue, JsonSerializer serializer)
        {
            // This replaces the contract resolver on the shared serializer for this read only; the
            // previous resolver is put back afterwards.
            var previousResolver = serializer.ContractResolver;
            serializer.ContractResolver = new SnakeCasePropertyNamesContractResolver();
            try
            {
                return base.ReadJson(reader, objectType, existingValue, serializer);
            }
            finally
            {
                serializer.ContractResolver = previousResolver;
            }
        }
    }

    public class DeliminatorSeparatedPropertyNamesContractResolver : Newtonsoft.Json.Serialization.DefaultContractResolver
    {
        private readonly string _separator;

        public DeliminatorSeparatedPropertyNamesContractResolver(char separator)
        {
            _separator = separator.ToString();
        }

        protected override string ResolvePropertyName(string propertyName)
        {
            // The loop walks from the last character down to index 1, so each insert shifts only
            // characters already visited, and index 0 never gets a separator. Example with an
            // underscore: UserPointsBefore becomes User_Points_Before, then user_points_before.
            for (var i = propertyName.Length - 1; i > 0; i--)
            {
                if (i > 0 && char.IsUpper(propertyName[i]))
                {
                    propertyName = propertyName.Insert(i, _separator);
                }
            }

            return propertyName.ToLower();
        }
    }

    public class SnakeCasePropertyNamesContractResolver : DeliminatorSeparatedPropertyNamesContractResolver
    {
        public SnakeCasePropertyNamesContractResolver(): base('_')
        {

        }
    }
}
