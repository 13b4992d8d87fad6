/*
 * Renders one full-width home page row: a badged button holding an optional background image, a
 * square icon and one or two text lines, all placed by hand in LayoutChildren. Styling comes in
 * two layers. SetStylesheet applies fonts and the badge look from
 * TemplateModuleFullWidthStylesheet, and the Stylesheet property applies height, colors and
 * padding from a HomeCellModelStylesheet. When the binding context becomes a HomeCellModel, the
 * cell takes its stylesheet and visibility, shows or drops the background image, and fits both
 * texts to the space left. It then listens to the model for visibility and text changes. The text
 * sizes measured in SetTextFromModel decide where LayoutChildren places and stacks the labels.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using ElteVan.GUI.Views;
using ElteVan.GUI.Models;
using ElteVan.GUI.Helpers;
using System.ComponentModel;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Services.Contracts;
using Autofac;

namespace ElteVan.Template.Module.FullWidth
{	
	/// <summary>
	/// This is the gui element to the homepage cell.
	/// </summary>
	public partial class HomePageCellContent : ContentView, IHomeModuleStyle, IPositionResponder
	{
		public static readonly string TrackingCategory = "Homepage";

		HomeCellModelStylesheet _stylesheet;
		public HomeCellModelStylesheet Stylesheet {
			get {
				return _stylesheet;
			}
			set {
				// When a stylesheet is already set, a new one is combined with it through
				// MergeStylesheets rather than replacing it. A null value is stored as is and
				// leaves the controls unchanged.
				if (_stylesheet != null && value != null) {
					value = HomeCellModelStylesheet.MergeStylesheets (_stylesheet, value);
				}

				_stylesheet = value;

				if (_stylesheet != null) {
					HeightRequest = _stylesheet.Height.Value;

					GetCellButton ().StandardBackgroundColor = _stylesheet.GetBackgroundColor ();
					// The pressed background is a darkened copy of the normal color, while label
					// colors are the same in both states, so only the background shows a press.
					GetCellButton ().DepressedBackgroundColor = AppStylesheet.DarkenedColorFromColor (_stylesheet.GetBackgroundColor ());

					GetCellLabel ().StandardColor = _stylesheet.GetTextColor ();
					GetCellLabel ().DepressedColor = _stylesheet.GetTextColor ();

					GetSecondaryCellLabel ().StandardColor = _stylesheet.GetTextColor ();
					GetSecondaryCellLabel ().DepressedColor = _stylesheet.GetTextColor ();
				}
			}
		}

		public void SetStylesheet(TemplateModuleFullWidthStylesheet stylesheet) {
			// A null argument falls back to a new TemplateModuleFullWidthStylesheet, so
			// SetStylesheet(null) applies the shared template values.
			if (stylesheet == null) {
				stylesheet = new TemplateModuleFullWidthStylesheet ();
			}

			GetCellLabel ().FontAttributes = stylesheet.CellFontAtribute;
			GetCellLabel ().FontSize = stylesheet.CellFontSize;
			GetCellLabel ().FontFamily = stylesheet.CellFont;

			GetSecondaryCellLabel ().FontAttributes = stylesheet.SecondaryCellFontAttribute;
			GetSecondaryCellLabel ().FontSize = stylesheet.SecondaryCellFontSize;
			GetSecondaryCellLabel ().FontFamily = stylesheet.SecondaryCellFont;

			GetCellImage ().GetBadge ().BadgeColor = stylesheet.BadgeColor;
			GetCellImage ().GetBadge ().GetLabel ().FontFamily = stylesheet.BadgeFont;
			GetCellImage ().GetBadge ().GetLabel ().FontAttributes = stylesheet.BadgeFontAttribute;
			GetCellImage ().GetBadge ().GetLabel ().FontSize = stylesheet.BadgeFontSize;
		}

		/// <summary>
		/// _primarySize and _secondarySize hold the measured sizes of the shortened texts.
		/// SetTextFromModel writes them and LayoutChildren reads them, and they stay zero until
		/// text is first set.
		/// </summary>
		private Size _primarySize = Size.Zero;
		private Size _secondarySize = Size.Zero;
		/// <summary>
		/// Keeps the binding context that currently has ModelPropertyChanged attached, so the
		/// handler can be detached when the context changes.
		/// </summary>
		private INotifyPropertyChanged _notifier;

		public HomePageCellContent ()
		{
			InitializeComponent ();

			GetCellButton ().CornerRadius = 0;

			// The button's own badge is hidden; badge text is shown on the icon through the
			// BadgeText binding below.
			GetCellButton ().GetBadge ().IsVisible = false;

			GetCellButton().ClickedHandler = () => {

				// Clicks act only when the binding context is a HomeCellModel; any other context
				// is ignored.
				var model = (BindingContext as HomeCellModel);

				if (model != null)
				{
					HomeModelButtonHelper.HandleClick(model);
				}
			};

			GetCellLabel ().HorizontalTextAlignment = TemplateModuleFullWidthStylesheet.TextAlign;
			GetSecondaryCellLabel ().HorizontalTextAlignment = TemplateModuleFullWidthStylesheet.TextAlign;

			// These bindings read ImageSource and BadgeText from whatever binding context the cell
			// receives.
			GetCellImage ().GetStateImage ().SetBinding (StateImage.StandardImageSourceProperty, new Binding ("ImageSource", BindingMode.TwoWay));
			GetCellImage ().SetBinding (BadgedStateImage.BadgeTextProperty, new Binding ("BadgeText", BindingMode.TwoWay));

			BackgroundImage.SetBinding (StateImage.StandardImageSourceProperty, "BackgroundImage");

			// AbsoluteLayoutFlags.All with bounds (0, 0, 1, 1) makes the background image fill its
			// parent layout proportionally.
			AbsoluteLayout.SetLayoutFlags (BackgroundImage, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds (BackgroundImage, new Rectangle (0.0, 0.0,1.0,1.0));

			SetStylesheet (null);

			// _stylesheet is still null at this point, so this default is stored without merging,
			// and later model stylesheets merge onto it.
			Stylesheet = new FullWidthModuleStylesheet ();
		}

		protected override void OnBindingContextChanged ()
		{
			base.OnBindingContextChanged ();

			var model = BindingContext as HomeCellModel;

			if (model != null) {

				// A model without its own stylesheet keeps whatever stylesheet the cell already
				// has, which may come from an earlier binding context.
				if (model.Stylesheet != null) {
					Stylesheet = model.Stylesheet;
				}

				IsVisible = model.IsVisible;

				// The background image is removed for a model without one and added back for a
				// later model that has one.
				var buttonLayout = (AbsoluteLayout)CellButton.ContentView;
				if (model.BackgroundImageSource == null && BackgroundImage != null) {
					buttonLayout.Children.Remove (BackgroundImage);
				} else if (model.BackgroundImageSource != null && BackgroundImage != null && !buttonLayout.Children.Contains (BackgroundImage)) {
					// Index 0 puts the image first among the layout's children, so children added
					// after it draw over it.
					buttonLayout.Children.Insert (0, BackgroundImage);
				}

				// Text is fitted after the stylesheet is applied because the fitting reads its
				// height, padding and spacing.
				SetTextFromModel (model);
			}

			// Any INotifyPropertyChanged context is tracked, not only a HomeCellModel, and
			// ModelPropertyChanged ignores senders of other types.
			var notifier = BindingContext as INotifyPropertyChanged;

			if (_notifier != null) {
				_notifier.PropertyChanged -= ModelPropertyChanged;
			}
			_notifier = notifier;

			if (notifier != null) {
				// The handler on the earlier model is removed above, so only the current model
				// raises events here.
				notifier.PropertyChanged += ModelPropertyChanged;
			}
		}

		/// <summary>
		/// Fits both texts into the area to the right of the square icon. The icon's side equals
		/// the cell's inner height, so the text width is the scaled screen width minus horizontal
		/// padding, icon side and spacing. For example, screen width 320, Height 80, padding 10 on
		/// each side and spacing 8 give an inner height of 60 and a width of 320 - 20 - 60 - 8 =
		/// 232.
		/// </summary>
		void SetTextFromModel(HomeCellModel model) {

			Size scaledScreenSize = App.Container.Resolve<IDeviceInfo> ().GetScaledScreenSize ();

			var padding = Stylesheet.GetContentPadding ();

			double imageDimen = Stylesheet.Height.Value;
			double heightConstraint = imageDimen - padding.Top - padding.Bottom;

			double textHeightConstraint = imageDimen - padding.Top - padding.Bottom;
			double textWidthConstraint = scaledScreenSize.Width - padding.Left-padding.Right - textHeightConstraint - Stylesheet.Spacing.Value;
			Size combinedSizeConstraint = new Size (textWidthConstraint, heightConstraint);

			var deviceType = App.Container.Resolve<IDeviceInfo> ().GetDeviceType ();

			string fontFamily = null;

			// The label's font family is passed to the measurement only on iPhone; other devices
			// pass null.
			if (deviceType == DeviceType.IPhone)
				fontFamily = CellLabel.FontFamily;

			// The out parameter stores the measured size of the shortened text, which
			// LayoutChildren later uses as the label height.
			string modifiedTextFirst = StringHelper.ShortenStringToSizeConstraint (model.PrimaryText, CellLabel.FontSize, fontFamily, combinedSizeConstraint, out _primarySize);

			if (deviceType == DeviceType.IPhone)
				fontFamily = CellSecondLabel.FontFamily;

			// The second line may use only the height the first line leaves over, so the two fit
			// together in the inner height. For example, a first line measuring 24 in a height of
			// 60 leaves 36 for the second.
			combinedSizeConstraint.Height = combinedSizeConstraint.Height - _primarySize.Height;

			string modifiedTextSecond = StringHelper.ShortenStringToSizeConstraint (model.SecondaryText, CellSecondLabel.FontSize, fontFamily, combinedSizeConstraint, out _secondarySize);

			CellLabel.Text = modifiedTextFirst;
			CellSecondLabel.Text = modifiedTextSecond;
		}

		async void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var model = sender as HomeCellModel;
			if (e.PropertyName == "IsVisible" && model != null)
			{
				if (model.IsVisible)
				{
					// Opacity is set to 0 before the view becomes visible, so it fades in from
					// transparent; this fade is not awaited.
					Opacity = 0;
					IsVisible = true;
					this.FadeTo (1, 250);
				}
				else
				{
					Opacity = 1;
					// IsVisible becomes false only after the 250 ms fade-out finishes, so the fade
					// can be seen.
					await this.FadeTo (0, 250);
					IsVisible = false;
				}
			}

			// model may be null here if the sender is not a HomeCellModel, so the text is only
			// set for a HomeCellModel.
			if ((e.PropertyName == "PrimaryText" || e.PropertyName == "SecondaryText") && model != null) {
				SetTextFromModel (model);
			}
		}

		/// <summary>
		/// These accessors return the controls named in the XAML.
		/// </summary>
		public BadgedStateButton GetCellButton ()
		{
			return CellButton;
		}

		public BadgedStateImage GetCellImage ()
		{
			return CellImage;
		}

		public StateLabel GetCellLabel ()
		{
			return CellLabel;
		}

		public StateLabel GetSecondaryCellLabel ()
		{
			return CellSecondLabel;
		}

		protected override void LayoutChildren (double x, double y, double width, double height)
		{
			base.LayoutChildren (x, y, width, height);

			// The button fills the cell minus the background padding. For example, width 320 with
			// background padding 4 on each side gives a button 312 wide at offset 4.
			var bgPadding = Stylesheet.GetBackgroundPadding ();

			double cellButtonLeft = bgPadding.Left;
			double cellButtonTop = bgPadding.Top;
			double cellButtonWidth = width - bgPadding.Left - bgPadding.Right;
			double cellButtonHeight = height - bgPadding.Top - bgPadding.Bottom;
			AbsoluteLayout.SetLayoutBounds (CellButton, new Rectangle (cellButtonLeft, cellButtonTop, cellButtonWidth, cellButtonHeight));

			var padding = Stylesheet.GetContentPadding ();

			// Subtracting the background padding turns content padding, measured from the cell
			// edge, into an offset from the button's edge. Content padding 10 and background
			// padding 4 give 6.
			Thickness relativeItemsPadding = new Thickness (-bgPadding.Left + padding.Left, -bgPadding.Top+padding.Top, -bgPadding.Right+padding.Right, -bgPadding.Bottom+padding.Bottom);

			double interiorSpacing = Stylesheet.Spacing.Value;

			// The icon is a square whose side is the cell's inner height; height 80 with padding
			// 10 top and bottom gives 60.
			double imageDimensions = height - padding.Top - padding.Bottom;
			AbsoluteLayout.SetLayoutBounds (CellImage, new Rectangle ((double)relativeItemsPadding.Left, (double)relativeItemsPadding.Top, imageDimensions, imageDimensions));
			
			// With a secondary line, both labels get their measured heights and are stacked as one
			// block centered on the icon. An inner height of 60 with heights 24 and 18 gives
			// labelTop = (60 - 42) / 2 = 9 plus the top offset.
			if (CellSecondLabel.Text != null && CellSecondLabel.Text.Length > 0) {

				double dimensionsLeftOver = width - imageDimensions - padding.Left - padding.Right - interiorSpacing;
				double pseudoHeight = imageDimensions;

				double combinedHeights = _primarySize.Height + _secondarySize.Height;

				double labelLeft = ((double)relativeItemsPadding.Left) + imageDimensions + interiorSpacing;
				double labelTop = ((pseudoHeight - combinedHeights) / 2) + ((double)relativeItemsPadding.Top);

				AbsoluteLayout.SetLayoutBounds (CellLabel, new Rectangle (
					labelLeft,	
					labelTop,
					dimensionsLeftOver,
					_primarySize.Height
				));

				labelTop += _primarySize.Height;

				AbsoluteLayout.SetLayoutBounds (CellSecondLabel, new Rectangle (
					labelLeft,	
					labelTop,
					dimensionsLeftOver,
					_secondarySize.Height
				));

				CellSecondLabel.IsVisible = true;

			} else {
				// Without a secondary line, the secondary label is hidden and the primary label
				// takes the full icon height instead of its measured height.
				CellSecondLabel.IsVisible = false;
				AbsoluteLayout.SetLayoutBounds (CellLabel, new Rectangle (
					((double)relativeItemsPadding.Left) + imageDimensions + interiorSpacing,	
					((double)relativeItemsPadding.Top),
					width - imageDimensions - padding.Left - padding.Right - interiorSpacing,
					imageDimensions
				));
			}
		}

		protected override bool ShouldInvalidateOnChildAdded (View child)
		{
			// Adding or removing direct children does not invalidate this view's layout; the same
			// holds for removal below.
			return false;
		}

		protected override bool ShouldInvalidateOnChildRemoved (View child)
		{
			return false;
		}

		/// <summary>
		/// The position callbacks do nothing for this cell.
		/// </summary>
		public void IsOnScreen ()
		{
		}

		public void IsOffScreen ()
		{
		}

		public void Moved (Rectangle moduleRect, Rectangle visibleRegion)
		{
		}
	}

	/// <summary>
	/// Turns the raw strings and numbers of the shared TemplateStyleSerializer into Xamarin.Forms
	/// values, resolving color and font keys through AppStylesheet. Each getter reads the
	/// serializer again on every call.
	/// </summary>
	public class TemplateModuleFullWidthStylesheet
	{
		protected TemplateStyleSerializer _serializer;

		public TemplateModuleFullWidthStylesheet ()
		{
			_serializer = TemplateStyleSerializer.SharedSerializer;
		}

		public TemplateStyleSerializer Serializer {
			get {
				return _serializer;
			}
		}

		/*
			Background Color of Cell 
		*/
		public Color StandardBackgroundColor {
			get {
				return AppStylesheet.ColorFromKey(Serializer.StandardBackgroundColor);
			}
		}

		public Color DepressedBackgroundColor {
			get {
				var color = StandardBackgroundColor;
				// This keeps the RGB of the standard color with alpha forced to 1, so a
				// translucent standard color turns opaque when pressed.
				return Color.FromRgba (color.R, color.G, color.B, 1.0);
			}
		}

		/*
			Dimensions of the cell and padding
		*/

		public double CellHeight {
			get {
				return Serializer.CellHeight;
			}
		}

		public double HorizSpacing {
			get {
				return Serializer.HorizSpacing;
			}
		}

		public Thickness CellMargin {
			get {
				// This margin is fixed rather than read from the JSON; the four values are read as
				// left, top, right and bottom.
				return (Thickness)new ThicknessTypeConverter ().ConvertFromInvariantString ("20, 10, 20, 10");
			}
		}

		/*
			Font properties
		*/

		public Color FontColor {
			get {
				return AppStylesheet.ColorFromKey(Serializer.FontColor);
			}
		}

		public Color DepressedFontColor {
			get {
				// Multiplies the font color's alpha by 0.8, so an alpha of 1.0 becomes 0.8.
				return FontColor.MultiplyAlpha (0.8);
			}
		}

		public string CellFont {
			get {
				return AppStylesheet.FontFromKey(Serializer.CellFont);
			}
		}

		public FontAttributes CellFontAtribute {
			get {
				// The attribute, such as bold, comes from the same font key as the family name.
				return AppStylesheet.FontAttributeFromFontKey (Serializer.CellFont);
			}
		}

		public double CellFontSize {
			get {
				return Serializer.CellFontSize;
			}
		}

		public string SecondaryCellFont {
			get {
				return AppStylesheet.FontFromKey (Serializer.SecondaryCellFont);
			}
		}

		public FontAttributes SecondaryCellFontAttribute {
			get {
				return AppStylesheet.FontAttributeFromFontKey (Serializer.SecondaryCellFont);
			}
		}

		public double SecondaryCellFontSize {
			get {
				return Serializer.SecondaryCellFontSize;
			}
		}

		/*
			Cell Badge properties
		*/

		public string BadgeFont {
			get {
				return AppStylesheet.FontFromKey(Serializer.BadgeFont);
			}
		}

		public FontAttributes BadgeFontAttribute {
			get {
				return AppStylesheet.FontAttributeFromFontKey (Serializer.BadgeFont);
			}
		}

		public Color BadgeColor {
			get {
				return AppStylesheet.ColorFromKey(Serializer.BadgeColor);
			}
		}

		public double BadgeFontSize {
			get {
				return Serializer.BadgeFontSize;
			}
		}

		public static Thickness ContentPadding {
			get {
				// The JSON string must be in a form ThicknessTypeConverter accepts, such as one,
				// two or four comma-separated numbers.
				return (Thickness)new ThicknessTypeConverter ().ConvertFromInvariantString (TemplateStyleSerializer.SharedSerializer.ContentPadding);
			}
		}

		public static Thickness BackgroundPadding {
			get {
				return (Thickness)new ThicknessTypeConverter ().ConvertFromInvariantString (TemplateStyleSerializer.SharedSerializer.BackgroundPadding);
			}
		}

		public static TextAlignment TextAlign {
			get {
				if (!string.IsNullOrEmpty (TemplateStyleSerializer.SharedSerializer.TextAlignment)) {
					// Parsing ignores case, so "center" works. A missing or empty value falls back
					// to End, and an unknown name makes Enum.Parse throw.
					return (TextAlignment)Enum.Parse (typeof(TextAlignment), TemplateStyleSerializer.SharedSerializer.TextAlignment, true);
				}
				return TextAlignment.End;
			}
		}
	}

	public class FullWidthModuleStylesheet : HomeCellModelStylesheet
	{
		/// <summary>
		/// GetSerializer is called from the constructor, so an override runs before the subclass's
		/// own constructor body.
		/// </summary>
		protected virtual TemplateStyleSerializer GetSerializer() {
			return TemplateStyleSerializer.SharedSerializer;
		}

		public FullWidthModuleStylesheet ()
		{
			var serializer = GetSerializer ();

			// The raw JSON strings and numbers are copied into the base stylesheet, which turns
			// them into values when asked.
			ContentPadding = serializer.ContentPadding;
			BackgroundPadding = serializer.BackgroundPadding;
			BackgroundColor = serializer.StandardBackgroundColor;
			TextColor = serializer.FontColor;
			Spacing = serializer.HorizSpacing;
			Height = serializer.CellHeight;
		}
	}

	/// <summary>
	/// Plain data holder for TemplateModuleFullWidthStylesheet.json. SharedSerializer reads the
	/// file on first access and keeps the result in the public _serializer field.
	/// </summary>
	public class TemplateStyleSerializer
	{
		//singleton instance to use since this is used for app colors and fonts
		public static TemplateStyleSerializer _serializer; 
		public static TemplateStyleSerializer SharedSerializer {
			get { 
				if (_serializer == null) {
					ResourceReader reader = new ResourceReader ("TemplateModuleFullWidthStylesheet.json");
					_serializer = reader.ReadJsonAs<TemplateStyleSerializer> ();
				}
				return _serializer;
			}
		}

		public string StandardBackgroundColor { get; set; }

		public double CellHeight { get; set; }
		public double HorizSpacing { get; set; }

		public string FontColor { get; set; }
		public string CellFont { get; set; }
		public double CellFontSize { get; set; }

		public string SecondaryCellFont { get; set; }
		public double SecondaryCellFontSize { get; set; }

		public string BadgeFont { get; set; }
		public string BadgeColor { get; set; }
		public double BadgeFontSize { get; set; }

		public string ContentPadding { get; set; }

		public string BackgroundPadding { get; set; }

		public string TextAlignment { get; set; }
	}
}
