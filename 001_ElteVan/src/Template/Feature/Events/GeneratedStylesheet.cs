/*
 * Supplies style values for the events feature, read from the embedded resource
 * "TemplateFeatureEventsStylesheet.json". `TemplateStyleSerializer` holds the raw values: keys as
 * strings, sizes as doubles. It is deserialized on the first `SharedSerializer` read and kept in a
 * static field. `TemplateFeatureEventsStylesheet` exposes typed getters that resolve those keys to
 * colors, font names and font attributes through `AppStylesheet` on every read. A few values are
 * fixed in code instead of coming from the JSON.
 */
using Xamarin.Forms;
namespace ElteVan.Template.Feature.Events
{
/// <summary>
/// Nothing is cached here; each getter resolves its key again on every access, and only the
/// deserialized serializer is reused.
/// </summary>
public static class TemplateFeatureEventsStylesheet
{ 
 public static Color BackgroundColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BackgroundColor); } }
public static Color CellBackgroundColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.CellBackgroundColor); } }
public static string StatusFont { get { return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.StatusFont); } }
/// <summary>
/// The `...FontAttribute` getters derive an attribute from the same key as the matching font and
/// return it as text.
/// </summary>
public static string StatusFontAttribute { get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.StatusFont).ToString(); } }
public static Color StatusFontColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.StatusFontColor); } }
public static Color EventFontColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.EventFontColor); } }
public static string EventTitleFont { get { return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.EventTitleFont); } }
public static string EventTitleFontAttribute { get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.EventTitleFont).ToString(); } }
public static string EventSubTitleFont { get { return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.EventSubTitleFont); } }
public static string EventSubTitleFontAttribute { get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.EventSubTitleFont).ToString(); } }
/// <summary>
/// Sizes pass through from the JSON unchanged.
/// </summary>
public static double TitleFontSize { get { return TemplateStyleSerializer.SharedSerializer.TitleFontSize; } }
public static double TitleSubFontSize { get { return TemplateStyleSerializer.SharedSerializer.TitleSubFontSize; } }
/// <summary>
/// Fixed at 10 on every side, parsed from a string on each access rather than read from the JSON.
/// </summary>
public static Thickness CalendarEventMargin { get {return (Thickness) new ThicknessTypeConverter().ConvertFromInvariantString("10,10,10,10"); } }
public static double DayFontSize { get { return TemplateStyleSerializer.SharedSerializer.DayFontSize; } }
public static string DayFont { get { return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.DayFont); } }
/// <summary>
/// Typed form of the day font's attributes; `DayFontAttributeString` below is the same value as
/// text.
/// </summary>
public static FontAttributes DayFontAttribute { get { return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.DayFont); } }
public static string DayFontAttributeString { get { return DayFontAttribute.ToString(); } }
public static Color DayFontColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.DayFontColor); } }
public static Color DayLabelDepressedColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.DayLabelDepressedColor); } }
public static Color DayLabelFocusedColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.DayLabelFocusedColor); } }
/// <summary>
/// Always white; the JSON has no key for it.
/// </summary>
public static Color DayButtonColor { get { return Xamarin.Forms.Color.White; } }
public static Color DayButtonFocusedColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.DayButtonFocusedColor); } }
public static Color DayButtonDisabledColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.DayButtonDisabledColor); } }
public static Color DayButtonCurrentDayColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.DayButtonCurrentDayColor); } }
public static double ImageSize { get { return TemplateStyleSerializer.SharedSerializer.ImageSize; } }
public static double ImageSpacing { get { return TemplateStyleSerializer.SharedSerializer.ImageSpacing; } }
public static double HeaderFontSize { get { return TemplateStyleSerializer.SharedSerializer.HeaderFontSize; } }
public static string HeaderFontFamily { get { return TemplateStyleSerializer.SharedSerializer.HeaderFontFamily; } }
public static Color HeaderFontColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.HeaderFontColor); } }
public static Color HeaderBackgroundColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.HeaderBackgroundColor); } }
public static Color HeaderTopColor { get { return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.HeaderTopColor); } }
public static Color DirectionsButtonColor { get { return AppStylesheet.ColorFromKey( TemplateStyleSerializer.SharedSerializer.DirectionsButtonColor); }}
/// <summary>
/// Has no JSON key of its own: it darkens whatever `DirectionsButtonColor` resolves to.
/// </summary>
public static Color DirectionsButtonDepressedColor { get { return AppStylesheet.DarkenedColorFromColor(DirectionsButtonColor); }}
}

/// <summary>
/// Filled from the JSON by `ReadJsonAs`; string properties hold keys that `AppStylesheet` resolves,
/// and double properties are used directly.
/// </summary>
public class TemplateStyleSerializer { 
 /// <summary>
 /// Holds the single deserialized instance; while it is null, the next `SharedSerializer` read
 /// loads the resource again.
 /// </summary>
 public static TemplateStyleSerializer _serializer;
 public static TemplateStyleSerializer SharedSerializer { get { 
        if(_serializer == null){
            // The resource name is the JSON file the whole feature's styling comes from.
            var resourceReader = new global::ElteVan.GUI.Helpers.ResourceReader("TemplateFeatureEventsStylesheet.json");
            _serializer = resourceReader.ReadJsonAs<TemplateStyleSerializer>(); 	
        }
        return _serializer;
 } }
 public string BackgroundColor { get; set; }
public string CellBackgroundColor { get; set; }
public string StatusFont { get; set; }
public string StatusFontColor { get; set; }
public string EventTitleFont { get; set; }
public string EventSubTitleFont { get; set; }
/// <summary>
/// Numeric values are used as-is by the typed stylesheet, with no key lookup.
/// </summary>
public double TitleFontSize { get; set; }
public double TitleSubFontSize { get; set; }
public string EventFontColor { get; set; }
public double DayFontSize { get; set; }
public string DayFont { get; set; }
public string DayFontColor { get; set; }
public string DayLabelDepressedColor { get; set; }
public string DayLabelFocusedColor { get; set; }
public string DayButtonFocusedColor { get; set; }
public string DayButtonDisabledColor { get; set; }
public string DayButtonCurrentDayColor { get; set; }
public double ImageSize { get; set; }
public double ImageSpacing { get; set; }
public double HeaderFontSize { get; set; }
public string HeaderFontFamily { get; set; }
public string HeaderFontColor { get; set; }
public string HeaderBackgroundColor { get; set; }
public string HeaderTopColor { get; set; }
public string DirectionsButtonColor { get; set; }
}

}
