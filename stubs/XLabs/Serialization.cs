// Stand-in for XLabs.Serialization (not served): the serializer contract the app's LTJsonSerializer implements.
using System;
using System.IO;

namespace XLabs.Serialization
{
	public enum SerializationFormat
	{
		Json,
		Xml,
		Binary,
		ProtoBuffer,
		Custom
	}

	public interface IJsonSerializer
	{
		SerializationFormat Format { get; }

		string Serialize<T>(T obj);

		T Deserialize<T>(string data);

		object Deserialize(string data, Type type);

		void Serialize<T>(T obj, Stream stream);

		T Deserialize<T>(Stream stream);

		object Deserialize(Stream stream, Type type);

		byte[] SerializeToBytes<T>(T obj);

		T Deserialize<T>(byte[] data);

		object Deserialize(byte[] data, Type type);

		void Flush();
	}
}
