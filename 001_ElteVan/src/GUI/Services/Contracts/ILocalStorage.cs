/*
 * Key-value storage with typed getters and setters for string, int, double and bool, plus
 * single-key clearing, clearing everything, a presence check, and a check for image files.
 */
using System;
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.GUI.Services.Contracts 
{
	public interface ILocalStorage 
	{
		bool ContainsImageFile (string fileName);
		string GetStringValue (string key);
		void SetStringValue (string key, string value);

		int GetIntValue (String key);
		void SetIntValue (string key, int value);

		double GetDoubleValue (string key);
		void SetDoubleValue (string key, double value);

		bool GetBooleanValue (string key);
		void SetBooleanValue (string key, bool value);

		void ClearValue (String key);
		/// <summary>
		/// The typed getters return plain values with no found flag, so this is how callers tell a
		/// missing key from a stored value.
		/// </summary>
		bool ContainsValue (string key);

		void ClearAll();
	}
}
