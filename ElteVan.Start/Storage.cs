/*
 * Persists typed key/value entries as one JSON dictionary per file. ValueFile loads the whole file
 * once in its constructor, rewrites the whole file on every Set, and keeps everything in memory
 * only when given no path. CrossAppStorage and LocalStorage each own one ValueFile: the shared one
 * tags each value with the business that wrote it or with "*", and the local one stores values
 * with no business. Readers get default(T) for a missing key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ElteVan.GUI.Services.Contracts;
using Newtonsoft.Json;
using PhonePlatform;

namespace ElteVan.Start
{
	/// <summary>A store of typed values kept in one file of the phone's data (or in memory when the phone keeps none).</summary>
	public class ValueFile
	{
		/// <summary>
		/// Type holds the assembly-qualified CLR type name and Value holds the JSON text, so Read
		/// can rebuild the type that was stored.
		/// </summary>
		public class Entry
		{
			public string Type { get; set; }
			public string Value { get; set; }
			public string Business { get; set; }
		}

		readonly string _file;
		readonly Dictionary<string, Entry> _entries;

		public ValueFile(string file)
		{
			_file = file;
			// A null path or a missing file starts empty. The file is read only here, so later
			// changes to it on disk are not picked up.
			_entries = file != null && File.Exists(file) ? JsonConvert.DeserializeObject<Dictionary<string, Entry>>(File.ReadAllText(file)) : new Dictionary<string, Entry>();
		}

		public Entry Get(string key)
		{
			lock (_entries)
			{
				return _entries.TryGetValue(key, out Entry entry) ? entry : null;
			}
		}

		/// <summary>
		/// Deserializes as the recorded type when it resolves, and otherwise as T; a result that is
		/// not a T gives default. For example, an int 5 stored by SetIntValue and read with
		/// Read&lt;string&gt; deserializes to an int, so the caller gets null.
		/// </summary>
		public T Read<T>(Entry entry)
		{
			if (entry == null || entry.Value == null)
			{
				return default(T);
			}
			var value = JsonConvert.DeserializeObject(entry.Value, Type.GetType(entry.Type) ?? typeof(T));
			return value is T typed ? typed : default(T);
		}

		/// <summary>
		/// A null value removes the key; the whole dictionary is then rewritten inside the lock, so
		/// concurrent writers cannot interleave their file writes.
		/// </summary>
		public void Set(string key, object value, string business)
		{
			lock (_entries)
			{
				if (value == null)
				{
					_entries.Remove(key);
				}
				else
				{
					_entries[key] = new Entry { Type = value.GetType().AssemblyQualifiedName, Value = JsonConvert.SerializeObject(value), Business = business };
				}
				if (_file != null)
				{
					Directory.CreateDirectory(Path.GetDirectoryName(_file));
					File.WriteAllText(_file, JsonConvert.SerializeObject(_entries));
				}
			}
		}

		/// <summary>
		/// The lock is released after clearing; the Set call then removes the empty-string key, if
		/// present, and writes the now-empty dictionary to the file.
		/// </summary>
		public void Clear()
		{
			lock (_entries)
			{
				_entries.Clear();
			}
			Set("", null, null);
		}

		public bool Contains(string key)
		{
			return Get(key) != null;
		}
	}

	/// <summary>Storage the phone shares between this maker's apps; each value remembers the business that wrote it.</summary>
	public class CrossAppStorage : ICrossAppStorage
	{
		const string AllBusinesses = "*";

		/// <summary>
		/// One file under the phone's shared folder, outside the per-app directory that
		/// LocalStorage uses.
		/// </summary>
		readonly ValueFile _values = new ValueFile(Phone.Directory == null ? null : Path.Combine(Phone.Directory, "shared", "cross-app.json"));

		static string Business
		{
			get
			{
				return AppStrings.GetString(Domain.Constants.BusinessID);
			}
		}

		public void SetValue<T>(string key, T value)
		{
			_values.Set(key, value, Business);
		}

		/// <summary>
		/// The flag is true only for an entry tagged "*" or tagged with this business ID, compared
		/// case-insensitively. An entry written by "A" and read by "a" gives true, one written by
		/// "B" gives false, and the value is returned either way.
		/// </summary>
		public T GetValue<T>(string key, out bool valueForThisBusiness)
		{
			var entry = _values.Get(key);
			valueForThisBusiness = entry != null && (entry.Business == AllBusinesses || string.Equals(entry.Business, Business, StringComparison.OrdinalIgnoreCase));
			return _values.Read<T>(entry);
		}

		public void SetValueForAllBusinesses<T>(string key, T value)
		{
			_values.Set(key, value, AllBusinesses);
		}
	}

	/// <summary>The app's own key/value preferences and files on the phone.</summary>
	public class LocalStorage : ILocalStorage
	{
		/// <summary>
		/// Per-app directory named by the bundle ID; it is null when the phone keeps no data, which
		/// makes ContainsImageFile always false.
		/// </summary>
		readonly string _directory = Phone.Directory == null ? null : Path.Combine(Phone.Directory, AppStrings.GetString(Domain.Constants.BundleID));
		readonly ValueFile _values;

		public LocalStorage()
		{
			_values = new ValueFile(_directory == null ? null : Path.Combine(_directory, "preferences.json"));
		}

		public bool ContainsImageFile(string fileName)
		{
			return _directory != null && File.Exists(Path.Combine(_directory, "files", fileName));
		}

		public string GetStringValue(string key)
		{
			return _values.Read<string>(_values.Get(key));
		}

		public void SetStringValue(string key, string value)
		{
			_values.Set(key, value, null);
		}

		/// <summary>
		/// A missing key, or a value stored as another type, gives 0.
		/// </summary>
		public int GetIntValue(string key)
		{
			return _values.Read<int>(_values.Get(key));
		}

		public void SetIntValue(string key, int value)
		{
			_values.Set(key, value, null);
		}

		public double GetDoubleValue(string key)
		{
			return _values.Read<double>(_values.Get(key));
		}

		public void SetDoubleValue(string key, double value)
		{
			_values.Set(key, value, null);
		}

		public bool GetBooleanValue(string key)
		{
			return _values.Read<bool>(_values.Get(key));
		}

		public void SetBooleanValue(string key, bool value)
		{
			_values.Set(key, value, null);
		}

		public void ClearValue(string key)
		{
			_values.Set(key, null, null);
		}

		public bool ContainsValue(string key)
		{
			return _values.Contains(key);
		}

		public void ClearAll()
		{
			_values.Clear();
		}
	}
}
