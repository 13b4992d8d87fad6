/*
 * Adapts Newtonsoft Json.NET's JsonConvert to the XLabs IJsonSerializer interface, so XLabs
 * components serialize through Json.NET. Only the string-based overloads delegate to JsonConvert,
 * using its default settings (or JsonConvert.DefaultSettings if set globally).
 */
using System;
using System.IO;
using Newtonsoft.Json;
using XLabs.Serialization;

namespace ElteVan.GUI.Helpers
{
    // XLabs JSON deserializer is EXTREMELY slow so we have to register our own
    public class LTJsonSerializer : IJsonSerializer
    {
        public LTJsonSerializer()
        {
        }

        /// <summary>
        /// Nothing is buffered, so there is nothing to flush.
        /// </summary>
        public void Flush()
        {
        }

        public SerializationFormat Format
        {
            get { return SerializationFormat.Json; }
        }

        /// <summary>
        /// Returns a JSON string produced with JsonConvert's default settings, so no type names are
        /// written.
        /// </summary>
        public string Serialize<T>(T obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public T Deserialize<T>(string data)
        {
            return JsonConvert.DeserializeObject<T>(data);
        }

        /// <summary>
        /// The non-generic form, for callers that only have a runtime Type. The result must be cast
        /// by the caller.
        /// </summary>
        public object Deserialize(string data, Type type)
        {
            return JsonConvert.DeserializeObject(data, type);
        }

        public void Serialize<T>(T obj, Stream stream)
        {
            throw new NotImplementedException();
        }

        public T Deserialize<T>(Stream stream)
        {
            throw new NotImplementedException();
        }

        public object Deserialize(Stream stream, Type type)
        {
            throw new NotImplementedException();
        }

        public byte[] SerializeToBytes<T>(T obj)
        {
            throw new NotImplementedException();
        }

        public T Deserialize<T>(byte[] data)
        {
            throw new NotImplementedException();
        }

        public object Deserialize(byte[] data, Type type)
        {
            throw new NotImplementedException();
        }
    }
}
