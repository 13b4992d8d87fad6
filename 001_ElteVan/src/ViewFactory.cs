/*
 * Creates views from type keys listed in the "Mappings" table of ViewBindings.json. GetType loads
 * the table once, resolves a key's type name with Type.GetType on its first request, and caches
 * the resulting Type for that key.
 */
using System;
using System.Collections.Generic;
using ElteVan.GUI.Helpers;

namespace ElteVan
{
	public class ViewFactory
	{
		static Dictionary<string, string> _viewBindingStrings; 
		static Dictionary<string, Type> _viewBindings;

		public static Type GetType (string typeString)
		{
			if (_viewBindingStrings == null) {
				var reader = new ResourceReader ("ViewBindings.json");
				_viewBindingStrings = ((reader.ReadJsonAs<Dictionary<string, Dictionary<string, string>>> ())) ["Mappings"];
			}

			if (_viewBindings == null) {
				_viewBindings = new Dictionary<string, Type> ();
			}

			Type result = null;

			if (!_viewBindings.TryGetValue(typeString, out result)) {
				// An unmapped key makes the indexer throw KeyNotFoundException. An unresolvable
				// name caches null, which later makes Activator.CreateInstance throw.
				result = Type.GetType (_viewBindingStrings [typeString]);
				_viewBindings [typeString] = result;
			}

			return result;
		}

		public static object GetViewWithType(string typeString) {
			var type = GetType (typeString);
			return Activator.CreateInstance (type);
		}
	}
}
