// Stands in for the phone platform's store of Application.Properties (kept in a file in the app's data folder, or in memory).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms.Internals;

namespace PhonePlatform
{
	public class PhoneProperties : IDeserializer
	{
		public static string File { get; set; }

		static Dictionary<string, object> _memory = new Dictionary<string, object>();

		public Task<IDictionary<string, object>> DeserializePropertiesAsync()
		{
			var properties = new Dictionary<string, object>();
			if (File == null)
			{
				foreach (var pair in _memory)
				{
					properties[pair.Key] = pair.Value;
				}
			}
			else if (System.IO.File.Exists(File))
			{
				var stored = JsonConvert.DeserializeObject<Dictionary<string, string[]>>(System.IO.File.ReadAllText(File));
				foreach (var pair in stored)
				{
					var type = pair.Value[0] == null ? null : Type.GetType(pair.Value[0]);
					properties[pair.Key] = type == null ? null : JsonConvert.DeserializeObject(pair.Value[1], type);
				}
			}
			return Task.FromResult<IDictionary<string, object>>(properties);
		}

		public Task SerializePropertiesAsync(IDictionary<string, object> properties)
		{
			if (File == null)
			{
				// With no File set, entries are only copied into memory and never serialized,
				// unlike Xamarin.Forms' platform stores, which write them to isolated storage.
				_memory = new Dictionary<string, object>(properties);
				return Task.CompletedTask;
			}

			var stored = new Dictionary<string, string[]>();
			foreach (var pair in properties)
			{
				stored[pair.Key] = new[] { pair.Value?.GetType().AssemblyQualifiedName, JsonConvert.SerializeObject(pair.Value) };
			}
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(File)));
			System.IO.File.WriteAllText(File, JsonConvert.SerializeObject(stored));
			return Task.CompletedTask;
		}
	}
}
