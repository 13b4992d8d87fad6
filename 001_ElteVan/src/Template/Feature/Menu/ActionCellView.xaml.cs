/*
 * Lays out one menu row: a square state image on the left, a label after it and, for AdjustSetting
 * models, a switch on the right. The constructor binds the label text, switch state and image
 * source to the model. LayoutChildren places the three children by hand from the cell margin on
 * every layout pass. OnBindingContextChanged attaches a toggle handler that writes the new value
 * back to the model and passes the model to its responder.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.GUI.Models;
using ElteVan.GUI.Views;

namespace ElteVan.Template.Feature.Menu 
{
  public partial class ActionCellView : ContentView
  {
    public static readonly double ElementSpacing = 10;

    private EventHandler<ToggledEventArgs> _toggledHandler;

    /// <summary>
    /// Zero counts as unset, so the getter returns 20 until a non-zero value is stored, and storing
    /// 0 brings 20 back.
    /// </summary>
    private static double _fontSize;
    public static double FontSize { 
      get { 
        if (_fontSize == 0) {
          _fontSize = 20;
        }
        return _fontSize;
      } 
      set {
        _fontSize = value;
      }
    }

    /// <summary>
    /// Looked up from the Regular font key on first read and cached until set.
    /// </summary>
    private static string _fontFamily;
    public static string FontFamily { 
      get { 
        if (_fontFamily == null) {
          _fontFamily = AppStylesheet.FontFromKey ("Regular");
        }
        return _fontFamily;
      } 
      set {
        _fontFamily = value;
      }
    }

    /// <summary>
    /// Recomputed from the current FontFamily on every read, so it follows any change to that
    /// property.
    /// </summary>
    public static FontAttributes FontAttribute
    { 
      get {
        return AppStylesheet.FontAttributeFromFontKey (FontFamily);
      }
    }

    public static Color FontColor { get; set; }

    public ActionCellView ()
    {
      InitializeComponent();

      ActionLabel.SetBinding (Label.TextProperty, "PrimaryText");
      ActionLabel.FontSize = TemplateFeatureMenuStylesheet.ActionFontSize;
      ActionLabel.FontFamily = TemplateFeatureMenuStylesheet.ActionFont;
      ActionLabel.FontAttributes = TemplateFeatureMenuStylesheet.ActionFontAttribute;
      ActionLabel.TextColor = TemplateFeatureMenuStylesheet.ActionFontColor;

      // OneWay: the switch shows Setting but does not write it back; the toggle handler set up in
      // OnBindingContextChanged does that.
      ActionSwitch.SetBinding (StyledSwitch.IsToggledProperty, "Setting", mode: BindingMode.OneWay);
      StateImage.GetStateImage ().SetBinding (ElteVan.GUI.Views.StateImage.StandardImageSourceProperty, "ImageSource");
      StateImage.GetBadge ().IsVisible = false;
    }

    protected override void LayoutChildren (double x, double y, double width, double height)
    {
      base.LayoutChildren (x, y, width, height);

      // The image always takes up the full available height.
      var margin = TemplateFeatureMenuStylesheet.CellMargin;
      // Example with width 320, height 60 and 10 on each margin: availableWidth is 300 and
      // elementHeight is 40. The image sits at (10, 10) sized 40 by 40, and the label starts at 60
      // and is 250 wide.
      double availableWidth = width - margin.Left - margin.Right;
      double elementHeight = height - margin.Top - margin.Bottom;

      double imageBoundX = margin.Left;
      double imageBoundY = margin.Top;
      AbsoluteLayout.SetLayoutBounds (StateImage, new Rectangle (imageBoundX, imageBoundY, elementHeight, elementHeight));

      // If it is an action cell and it is set to toggle, then position it within the view and then determine how much room the label has to apply the word wrap
      bool computeSwitch = false;
      SizeRequest switchSize = new SizeRequest ();
      if (this.BindingContext is ActionCellModel) 
      {
        if (((ActionCellModel)this.BindingContext).ActionType == ActionType.AdjustSetting) 
        {
          ActionSwitch.IsVisible = true;
          computeSwitch = true;
          switchSize = ActionSwitch.Measure (availableWidth, elementHeight);
          // The switch ends at the right margin: with a 50-wide switch, x is 300 - 50 + 10 = 260
          // and the label shrinks to 250 - 50 - 10 = 190.
          var switchX = availableWidth - switchSize.Request.Width + margin.Left;
          var switchY = (elementHeight - switchSize.Request.Height) / 2 + margin.Top;
          AbsoluteLayout.SetLayoutBounds (ActionSwitch, new Rectangle (switchX, switchY, switchSize.Request.Width, switchSize.Request.Height));
        } else {
          ActionSwitch.IsVisible = false;
        }
        
      }

      // Label setup
      double labelX = margin.Left + elementHeight + ElementSpacing;
      double labelY = margin.Top;
      double labelWidth = availableWidth - elementHeight - ElementSpacing;
      if (computeSwitch) 
      {
        labelWidth = labelWidth - switchSize.Request.Width - ElementSpacing;
      }
      AbsoluteLayout.SetLayoutBounds (ActionLabel, new Rectangle (labelX, labelY, labelWidth, elementHeight));
    }

    protected override void OnBindingContextChanged ()
    {
      base.OnBindingContextChanged();
      if (_toggledHandler != null) {
        ActionSwitch.Toggled -= _toggledHandler;
        _toggledHandler = null;
      }
      var bindingContext = BindingContext as ActionCellModel;
      if (bindingContext != null) {
        if (bindingContext.ActionType == ActionType.AdjustSetting) 
        {
          // The handler of the previous binding is removed above, so a reused cell only fires
          // for its current model.
          _toggledHandler = (object sender, ToggledEventArgs e) => 
          { 
            // Setting is stored before HandleAction runs, so the responder sees the new switch
            // value.
            bindingContext.Setting = (bool)e.Value;
            bindingContext.Responder.HandleAction(bindingContext);
          };
          ActionSwitch.Toggled += _toggledHandler;
        }
      }
    }
  }
}
