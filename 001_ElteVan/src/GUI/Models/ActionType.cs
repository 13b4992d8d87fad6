/*
 * Defines ActionCellFooter, an empty ActionCellModel subclass, and ActionType, a set of action
 * name strings whose values match their field names.
 */
using ElteVan.GUI.Services.Contracts;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ElteVan.GUI.Models
{
	public class ActionCellFooter : ActionCellModel
	{

	}

	public static class ActionType
	{
		public static string Header = "Header";
		public static string PresentPage = "PresentPage";
		public static string PresentWebPage = "PresentWebPage";
		public static string AdjustSetting = "AdjustSetting";
		public static string SignIn = "SignIn";
        public static string SignOut = "SignOut";
	}
}
