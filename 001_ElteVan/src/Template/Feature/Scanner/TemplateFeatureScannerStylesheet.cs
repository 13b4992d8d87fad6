/*
 * Turns color keys read from the TemplateFeatureScannerStylesheet.json resource into scanner
 * colors through AppStylesheet. Each getter resolves its key again on every read, while the JSON
 * itself is parsed once and cached.
 */
using Xamarin.Forms;
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Feature.Scanner 
{
  public static class TemplateFeatureScannerStylesheet
  {
    public static Color BackgroundColor 
    {
      get { return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedSerializer.BackgroundColor); }
    }

    public static Color InstructionFontColor 
    {
      get { return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedSerializer.InstructionFontColor); }
    }

    public static Color ScannerViewBackgroundColor 
    {
      get { return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedSerializer.ScannerViewBackgroundColor); }
    }

    public static Color CancelButtonColor 
    {
      get { return AppStylesheet.ColorFromKey (TemplateStyleSerializer.SharedSerializer.CancelButtonColor); }
    }

    public static Color CancelButtonDepressedColor 
    {
      // Derived by darkening CancelButtonColor rather than read from the JSON.
      get { return AppStylesheet.DarkenedColorFromColor (CancelButtonColor); }
    }
  }

  public class TemplateStyleSerializer
  {
    public static TemplateStyleSerializer _serializer;
    public static TemplateStyleSerializer SharedSerializer
    {
      get {
        // A null result from ReadJsonAs leaves the cache empty, so the next read parses the file
        // again.
        if (_serializer == null) {
          var resourceReader = new ResourceReader ("TemplateFeatureScannerStylesheet.json");
          _serializer = resourceReader.ReadJsonAs<TemplateStyleSerializer> ();
        }
        return _serializer;
      }
    }

    /// <summary>
    /// These hold color keys for AppStylesheet.ColorFromKey, not colors.
    /// </summary>
    public string BackgroundColor { get; set; }
    public string InstructionFontColor { get; set; }
    public string ScannerViewBackgroundColor { get; set; }
    public string CancelButtonColor { get; set; }
  }
}
