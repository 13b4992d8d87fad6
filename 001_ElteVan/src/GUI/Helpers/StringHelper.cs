/*
 * Builds display strings. It shortens text word by word until it fits a measured box, and fills a
 * fixed set of app tokens with configuration, session, colour and location values. It also formats
 * colours as hex and substitutes delimited tokens from a dictionary the caller supplies. Services
 * are resolved from App.Container on each call, so the container must be built before these
 * methods run.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Globalization;

using ElteVan.Domain;
using ElteVan.Domain.Helpers;
using ElteVan.Domain.Services.Contracts.V2;

using ElteVan.GUI;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Helpers;

using Autofac;

using Xamarin.Forms;

using Newtonsoft.Json;

namespace ElteVan.GUI.Helpers
{
	public static class StringHelper
	{
		/// <summary>
		/// Tries the full text first, then drops trailing words one at a time and adds "..." to
		/// each shortened try. It returns the first try whose height, measured at the constraint
		/// width, fits. For "Big summer sale" the tries are "Big summer sale", "Big summer..." and
		/// "Big...". If none fits, it returns null with Size.Zero.
		/// </summary>
		public static string ShortenStringToSizeConstraint (string inputString, double textSize, string fontName, Size constraint, out Size trimmedSize)
		{
			if (string.IsNullOrEmpty (inputString)) {
				trimmedSize = Size.Zero;
				return inputString;
			}

			var textMeasurement = App.Container.Resolve<ITextMeasurement> ();

			// Splitting on single spaces keeps empty entries, so a doubled space becomes an empty
			// word.
			var originalWords = inputString.Split (new string[] { " " }, StringSplitOptions.None);
			for (int trimIndex = originalWords.Length - 1; trimIndex >= 0; trimIndex--) {

				string shortenedString = "";
				for (int wordIndex = 0; wordIndex < trimIndex + 1; wordIndex++) {

					shortenedString = string.Format (
						"{0}{1} ", 
						shortenedString, 
						originalWords [wordIndex]);

				}
				shortenedString = shortenedString.Trim ();
				if (trimIndex < originalWords.Length - 1) {
					shortenedString += "...";
				}

				var newSize = textMeasurement.MeasureTextSize (
					shortenedString, 
					constraint.Width, 
					textSize, 
					fontName);

				if (newSize.Height <= constraint.Height) {
					trimmedSize = newSize;
					return shortenedString;
				}
			}

			trimmedSize = Size.Zero;
			return null;
		}

		public static string ReplaceTokens (string tokenizedString)
		{
			tokenizedString = tokenizedString.Replace (Tokens.BaseUrl, ApiUrls.BaseAddress ());

			tokenizedString = tokenizedString.Replace (Tokens.BaseDomainUrl, DomainUriHelper.BaseAddress ());

			var personalDataService = App.Container.Resolve<IPersistService> ();

			var retailerID = AppStrings.GetString (Constants.BusinessID);
			bool unused;
			var programID = personalDataService.GetValue<string> (Constants.ProgramID, out unused);
			var deviceID = App.RetailerAppDeviceID;
			var hasCredentials = App.Container.Resolve<IUserAccountServiceV2> ().UserHasCredentials ();
			var userID = App.Container.Resolve<IAuthService> ().UserID;
			var accessToken = App.Container.Resolve<IAuthService> ().AccessToken;

			// A null retailer ID or program ID leaves its token in place. The user ID and access
			// token tokens are blanked unless the user has credentials and the value exists.
			if(retailerID != null){
				tokenizedString = tokenizedString.Replace (Tokens.BusinessToken, retailerID);
				tokenizedString = tokenizedString.Replace (Tokens.RetailerID, retailerID);
			}
			if (programID != null) {
				tokenizedString = tokenizedString.Replace (Tokens.ProgramToken, programID);
			}
			if (hasCredentials && userID != null) {
				tokenizedString = tokenizedString.Replace (Tokens.UserIDToken, userID);
			} else
			{
				tokenizedString = tokenizedString.Replace (Tokens.UserIDToken, "");
			}
			if (hasCredentials && accessToken != null) {
				tokenizedString = tokenizedString.Replace (Tokens.AccessToken, accessToken);
			} else 
			{
				tokenizedString = tokenizedString.Replace (Tokens.AccessToken, "");
			}
			tokenizedString = tokenizedString.Replace (Tokens.RetailerAppDeviceID, deviceID);

			// Stylesheet colours become six lowercase hex digits with no leading '#'.
			string backgroundColorString = StringHelper.GetColorString (AppStylesheet
				.ColorFromKey ("DefaultBackgroundColor"));
			tokenizedString = tokenizedString.Replace (Tokens.BackgroundColor, backgroundColorString);

			string textColorString = StringHelper.GetColorString (AppStylesheet
				.ColorFromKey ("DarkFontColor"));
			tokenizedString = tokenizedString.Replace (Tokens.TextColor, textColorString);

			string accentColorString = StringHelper.GetColorString (AppStylesheet
				.ColorFromKey ("PrimaryAccentColor"));
			tokenizedString = tokenizedString.Replace (Tokens.AccentColor, accentColorString);

			string accentTextColorString = StringHelper.GetColorString (AppStylesheet
				.ColorFromKey ("LightFontColor"));
			tokenizedString = tokenizedString.Replace (Tokens.AccentTextColor, accentTextColorString);
				
			var locationService = App.Container.Resolve<ILocationService> ();
			if (locationService.IsEnabled ()) {
				// Invariant culture keeps a dot as the decimal separator whatever the device
				// locale; with location disabled, both tokens become empty.
				tokenizedString = tokenizedString.Replace (Tokens.Latitude, locationService.GetLat ().ToString (CultureInfo.InvariantCulture));
				tokenizedString = tokenizedString.Replace (Tokens.Longitude, locationService.GetLon ().ToString (CultureInfo.InvariantCulture));
			} else {
				tokenizedString = tokenizedString.Replace (Tokens.Latitude, "");
				tokenizedString = tokenizedString.Replace (Tokens.Longitude, "");
			}

			tokenizedString = tokenizedString.Replace (Tokens.BundleID, AppStrings.GetString (Constants.BundleID));
			tokenizedString = tokenizedString.Replace (Tokens.AppName, AppStrings.GetString (Constants.AppName));

			// The access token is replaced with "***" only in the logged copy; the returned string
			// keeps it.
			var loggedString = string.IsNullOrEmpty (accessToken)
				? tokenizedString
				: tokenizedString.Replace (accessToken, "***");
			App.LoggerService.WriteMessage (string.Format (
					"TOKEN-RESOLVED STRING: {0}", 
					loggedString));
			return tokenizedString;
		}

		/// <summary>
		/// Scales each channel from the 0–1 range to 0–255 and rounds it; alpha is ignored. For
		/// R=1, G=0.5, B=0 the values are 255, 128 (127.5 rounds to even) and 0, giving "ff8000".
		/// </summary>
		public static string GetColorString (Color color)
		{
			var redInt = (int)Math.Round (color.R * 255);
			var redHex = redInt.ToString ("x2");

			var blueInt = (int)Math.Round (color.B * 255);
			var blueHex = blueInt.ToString ("x2");

			var greenInt = (int)Math.Round (color.G * 255);
			var greenHex = greenInt.ToString ("x2");

			var colorString = redHex + greenHex + blueHex;
			return colorString;
		}

		/// <summary>
		/// Returns the original unchanged when it is empty or when there are no tokens. For "Hi
		/// {name}!" with name mapped to "Ann" the result is "Hi Ann!"; a delimited token with no
		/// entry is replaced with an empty string.
		/// </summary>
		public static string ReplaceTokensInString (string original, Dictionary<string, string> tokens, string tokenStartString = "{", string tokenEndString = "}", bool ignoreCase = false)
		{
			if (string.IsNullOrEmpty (original) || tokens == null || tokens.Count == 0) {
				return original;
			} 
			// Works on a copy, so the caller's dictionary stays untouched; each key is wrapped in
			// the delimiters and lowercased when ignoreCase is set.
			var modifiedTokenDictionary = new Dictionary<string, string> (tokens);
			foreach (var tokenKey in modifiedTokenDictionary.Keys.ToArray ()) {
				var val = modifiedTokenDictionary [tokenKey];
				modifiedTokenDictionary.Remove (tokenKey);
				var modifiedKey = string.Format (
					"{0}{1}{2}",
					tokenStartString,
					ignoreCase ? tokenKey.ToLower () : tokenKey,
					tokenEndString);
				modifiedTokenDictionary [modifiedKey] = val;
			}

			// Scanning matches only the first character of each delimiter.
			char startChar = tokenStartString.ToCharArray () [0];
			char endChar = tokenEndString.ToCharArray () [0];
			var originalCharacters = original.ToCharArray ();
			StringBuilder modifiedResult = new StringBuilder ();
			StringBuilder workingChar = new StringBuilder ();

			for (int x = 0; x < originalCharacters.Length; x++) {
				if (originalCharacters [x] == startChar) {
					// Collects text from the start character up to the nearest end character and
					// emits the lookup result in its place. x then jumps to the end character, so
					// scanning resumes after it. If no end character follows, the start character
					// is dropped and scanning resumes at the next character.
					for (int y = x; y < originalCharacters.Length; y++) {
						workingChar.Append (originalCharacters [y]);
						if (originalCharacters [y] == endChar) {
							string key = ignoreCase ? workingChar.ToString ().ToLower () : workingChar.ToString ();
							string targetString = "";
							if (modifiedTokenDictionary.ContainsKey (key)) {
								targetString = modifiedTokenDictionary [key];
							} 
							modifiedResult.Append (targetString);
							x = y;
							break;
						}
					}
					workingChar.Clear ();
				} else {
					modifiedResult.Append (originalCharacters [x], 1);
				}
			}

			return modifiedResult.ToString ();
		}
	}
}
