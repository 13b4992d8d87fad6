/*
 * Holds the app-wide colors, fonts, per-platform font family names and button metrics deserialized
 * from AppStylesheet.json. SharedSerializer builds one shared instance on first access by reading
 * that resource through ResourceReader, and returns the same object after that. Because
 * _serializer is a public static field, it can also be set directly. Setting it to null makes the
 * next access read the file again.
 */
using System.Collections.Generic;
using ElteVan.GUI.Helpers;
using Xamarin.Forms;
using ElteVan.GUI.Views;

namespace ElteVan
{
	/// <summary>
	/// App style serializer. 
	/// </summary>
	public class AppStyleSerializer
	{
		//singleton instance to use since this is used for app colors and fonts
		public static AppStyleSerializer _serializer; 
		public static AppStyleSerializer SharedSerializer {
			get { 
				if (_serializer == null) {
					ResourceReader reader = new ResourceReader ("AppStylesheet.json");
					_serializer = reader.ReadJsonAs<AppStyleSerializer> ();
				}
				return _serializer;
			}
		}

		public Dictionary<string, string> Colors { get; set; }
		public Dictionary<string, string> Fonts { get; set; }

		public string FontFamilyRegularIOS { get; set; }
		public string FontFamilyRegularAndroid { get; set; }
		public string FontFamilyBoldIOS { get; set; }
		public string FontFamilyBoldAndroid { get; set; }

		public string ButtonFont { get; set; }
		public string ButtonFontColor { get; set; }
		public double ButtonFontSize { get; set; }
		public double ButtonHeight { get; set; }
		public double SmallButtonHeight { get; set; }
		public double ButtonCornerRoundness { get; set; }
		public double SmallFontSize { get; set; }
	}
}
