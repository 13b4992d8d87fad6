/*
 * Builds the camera scanning area: a ZXing scanner view filling the layout, a torch toggle button
 * near the top-left corner and thin white guide lines across the vertical middle. The scanner,
 * torch button and instruction label are created on first read of their properties and then
 * reused, so a page reaches the same scanner through ZXScannerView. The layout's size is fixed in
 * the constructor from the scaled screen size.
 */
using Xamarin.Forms;
using ElteVan.GUI.Views;
using ElteVan.GUI.Services.Contracts;
using Autofac;
using ElteVan.GUI.Helpers;
using ElteVan.Mobile.Localization;
using ZXing.Mobile;
using ZXing;

namespace ElteVan.Template.Feature.Scanner
{
	public class ScannerView : AbsoluteLayout
	{
    /// <summary>
    /// Static inset for the torch button's offset and the guide lines' positions. It is read when
    /// each child's bounds are built, so later changes do not move existing children.
    /// </summary>
    public static double Margin = 20;
    private Label _instructionLabel;
    private ZXing.Net.Mobile.Forms.ZXingScannerView _zxScannerView;
    private BadgedStateButton _torchButton;

    private Label InstructionLabel {
      get {
        if (_instructionLabel == null) {
          _instructionLabel = new Label ()
          {
            Text = AppResources.ScanInstructions,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
            TextColor = AppStylesheet.ColorFromKey ("DarkFontColor"),
            FontSize = 14,
            FontFamily = AppStylesheet.FontFromKey("Bold"),
            FontAttributes = AppStylesheet.FontAttributeFromFontKey("Bold"),
            BackgroundColor = AppStylesheet.ColorFromKey ("TransluscentColor")
          };
          // With these flags, bounds (0, 1, 1, AutoSize) put the label at the left edge and bottom
          // of the layout, at full width and its natural height.
          AbsoluteLayout.SetLayoutFlags (_instructionLabel, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
          AbsoluteLayout.SetLayoutBounds (_instructionLabel, new Rectangle (0, 1, 1, AutoSize));
        }
        return _instructionLabel;
      }
    }

    public ZXing.Net.Mobile.Forms.ZXingScannerView ZXScannerView {
      get {
        if (_zxScannerView == null) 
        {
          _zxScannerView = new ZXing.Net.Mobile.Forms.ZXingScannerView ();

          // Settings
          MobileBarcodeScanningOptions options = new MobileBarcodeScanningOptions ();
          // Native scanning is switched off, and each of the three formats below is added only
          // when BarcodeFormatHelper reports its domain constant as supported.
          options.UseNativeScanning = false;

          // Options
          if (BarcodeFormatHelper.IsSupported(ElteVan.Domain.Constants.CodeQR)) {
            options.PossibleFormats.Add (BarcodeFormat.QR_CODE);
          }
          if (BarcodeFormatHelper.IsSupported(ElteVan.Domain.Constants.Code128)) {
            options.PossibleFormats.Add (BarcodeFormat.CODE_128);
          }
          if (BarcodeFormatHelper.IsSupported(ElteVan.Domain.Constants.CodeITF)) {
            options.PossibleFormats.Add (BarcodeFormat.ITF);
          }

          // Apply options
          _zxScannerView.Options = options;

          // Layout
          AbsoluteLayout.SetLayoutFlags (_zxScannerView, AbsoluteLayoutFlags.All);
          // With AbsoluteLayoutFlags.All, (0, 0, 1, 1) makes the scanner fill the whole layout.
          AbsoluteLayout.SetLayoutBounds (_zxScannerView, new Rectangle (0, 0, 1, 1));
        }
        return _zxScannerView;
      }
    }

    private BadgedStateButton TorchButton {
      get {
        if (_torchButton == null) {
          _torchButton = new BadgedStateButton () {
            WidthRequest = 40,
            HeightRequest = 40,
            StandardBackgroundColor = AppStylesheet.ColorFromKey ("TransluscentColor"),
            DepressedBackgroundColor = AppStylesheet.ColorFromKey ("FaintColor"),
            FocusedBackgroundColor = AppStylesheet.ColorFromKey ("PrimaryAccentColor"),
            ClickedHandler = delegate {
              ZXScannerView.ToggleTorch ();
            }
          };
          _torchButton.GetBadge ().IsVisible = false;
          _torchButton.ContentView = new StateImage () {
            StandardImageSource = ImageSource.FromFile ("flash.png")
          };
          // _torchButton is already assigned here, so these nested TorchButton reads return it
          // rather than re-entering this branch. The button sits Margin from the top-left corner
          // at its 40 by 40 request.
          AbsoluteLayout.SetLayoutBounds (TorchButton, 
            new Rectangle (Margin, Margin, TorchButton.WidthRequest, TorchButton.HeightRequest));
        }
        return _torchButton;
      }
    }

    public ScannerView ()
		{
      // Init
      var screen = App.Container.Resolve<IDeviceInfo> ().GetScaledScreenSize ();
      this.WidthRequest = screen.Width;
      // Screens taller than 480 get a square area as high as the screen is wide. Otherwise it is
      // 16:9, so a 320-wide screen gives a height of 180.
      if (screen.Height > 480) {
        this.HeightRequest = screen.Width;
      } else {
        this.HeightRequest = screen.Width * 9.0 / 16.0;
      }


      this.Children.Add (ZXScannerView);
      this.Children.Add (TorchButton);

      BoxView topLeftTickView = new BoxView () 
      {
        BackgroundColor = Color.White
      };
      AbsoluteLayout.SetLayoutFlags (topLeftTickView, AbsoluteLayoutFlags.YProportional);
      // YProportional with y 0.5 centres each line vertically while x stays absolute. The ticks
      // are 1 wide and Margin high, and the line between them is 1 high.
      AbsoluteLayout.SetLayoutBounds (topLeftTickView, new Rectangle (Margin, 0.5, 1, Margin));
      this.Children.Add (topLeftTickView);

      BoxView topRightTickView = new BoxView () 
      {
        BackgroundColor = Color.White
      };
      AbsoluteLayout.SetLayoutFlags (topRightTickView, AbsoluteLayoutFlags.YProportional);
      AbsoluteLayout.SetLayoutBounds (topRightTickView, new Rectangle (screen.Width - Margin, 0.5, 1, Margin));
      this.Children.Add (topRightTickView);

      BoxView bottomBorderView = new BoxView () 
      {
        BackgroundColor = Color.White
      };
      AbsoluteLayout.SetLayoutFlags (bottomBorderView, AbsoluteLayoutFlags.YProportional);
      // On a 320-wide screen the right tick sits at 300 and this line runs from 20 to 300, joining
      // the two ticks.
      AbsoluteLayout.SetLayoutBounds (bottomBorderView, new Rectangle (Margin, 0.5, screen.Width - (2 * Margin), 1));
      this.Children.Add (bottomBorderView);
    }
	}
}
