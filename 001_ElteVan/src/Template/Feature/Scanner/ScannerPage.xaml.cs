#region Usings

using System;
using ElteVan.GUI.Contracts;
using Xamarin.Forms;
using System.Collections.Generic;
using ElteVan.Mobile.Localization;
using ElteVan.GUI.Views;
using ElteVan.Domain.Services.Contracts.V2;
using Autofac;
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Business.V2;
using System.Threading.Tasks;
using ElteVan.GUI.Models;
using ZXing;
using ElteVan.GUI.Helpers;


#endregion

namespace ElteVan.Template.Feature.Scanner 
{
  public partial class ScannerPage : ContentPage, IModalPage, IPageAppearing, IPresentationStyle, IAuthPage
  {
    private ActivityView _activityView = null; 
    /// <summary>
    /// Set under _scanLock on the callback thread before the points request is sent, and cleared
    /// again only after an error alert closes. Scan callbacks that arrive while it is set are
    /// dropped, so one code awards points once.
    /// </summary>
    private bool _processingScan = false;
    private readonly object _scanLock = new object();
    public static readonly string TrackingCategory = "Scanner"; 

    /// <summary>
    /// Created on first use and then reused, so every present and dismiss call works on the same
    /// overlay.
    /// </summary>
    private ActivityView ActivityView {
      get 
      { 
        if (_activityView == null) {
          _activityView = ActivityViewHelper.FormatActivityView(new ActivityView ());
        }
        return _activityView;
      }
    }

    public ScannerPage ()
    {
      InitializeComponent ();
      Title = AppResources.Scan;
      InstructionLabel.FontFamily = AppStylesheet.FontFromKey ("Bold");
      InstructionLabel.FontAttributes = AppStylesheet.FontAttributeFromFontKey ("Bold");
      InstructionLabel.Text = AppResources.ScanInstructions;
      CancelButtonLabel.Text = AppResources.Close;

      CancelButton.ClickedHandler = delegate {

        if (PresentingPage != null) 
		{
          PresentingPage.DismissModalPage (null);
        }
      };

      // Adjust the padding so that the scanner view takes the full width and is centered vertically
      Thickness insets = App.Container.Resolve<IDeviceInfo> ().GetScreenInsets ();
      // Only ever grows the bottom padding, up to the device inset, so a larger padding from the
      // XAML is kept.
      if (insets.Bottom > ContainerStack.Padding.Bottom) {
        Thickness p = ContainerStack.Padding;
        p.Bottom = insets.Bottom;
        ContainerStack.Padding = p;
      }

      // The flag is checked and set together under a lock on the callback thread, so only one
      // result gets past this check.
      ScannerView.ZXScannerView.OnScanResult += delegate(Result result) {
        lock (_scanLock)
        {
          if (_processingScan)
          {
            // Guard against multiple scans, which would award points multiple times
            return;
          }
          _processingScan = true;
        }

        // Formats outside the three the scanner is set up for are still sent, tagged Unknown,
        // instead of being dropped.
        CodeSource scanSource;
        switch (result.BarcodeFormat) {

          case (BarcodeFormat.QR_CODE): {
            scanSource = CodeSource.QR;
            break;
          }
            
          case (BarcodeFormat.CODE_128): {
            scanSource = CodeSource.Code128;
            break;
          }

          case (BarcodeFormat.ITF): {
            scanSource = CodeSource.ITF;
            break;
          }

          default: {
            scanSource = CodeSource.Unknown;
            break;
          }
        }

        // Callback gets provided on a background thread so return to main
        Device.BeginInvokeOnMainThread(delegate {

          // Set first, before the vibration and network work, so that scans queued after this
          // point are ignored.
          _processingScan = true;

          // Vibrate to show success
          App.Container.Resolve<IDeviceControl>().ShortVibrate();

          ActivityView.PresentActivityViewInAbsoluteLayout (ScannerView, delegate {

            IProgramMemberActivityService service = App.Container.Resolve<IProgramMemberActivityService>();
            bool success;
            // The success flag is never checked, so a missing program ID is still passed through
            // to the request.
            string programId = App.Container.Resolve<IPersistService>().GetValue<string> (ElteVan.Domain.Constants.ProgramID, out success);
            service.GetPoints (
              AppStrings.GetString (ElteVan.Domain.Constants.BusinessID),
              programId,
              result.Text,
              CodeType.Scan,
              scanSource,
              delegate(DomainPayloadResponse<Tuple<string, List<ActionReward>>> scanResponse) {

                // Return to main thread to update UI
                Device.BeginInvokeOnMainThread(delegate {

                  // Code 0 = success
                  // Anything else can be management of the 
                  // other error codes or just a generic message
                  if (scanResponse.Code == 0) {
                    // On success _processingScan stays set. The page is dismissed, so no more
                    // scans are handled by this instance.
                    App.Tracker.RecordEvent(TrackingCategory, AnalyticsActions.KeywordEntered, "Success", 0);
                    // The confirmation page is presented from inside the dismiss callback, so it
                    // only appears after the scanner modal is gone.
                    PresentingPage.DismissModalPage (async delegate {

                      // Present the point confirmation for any action rewards
                      if (scanResponse.Payload.Item2 != null && scanResponse.Payload.Item2.Count > 0) {
                        IModalPage confirmPage = ViewFactory.GetViewWithType ("PointConfirmationPage") as IModalPage;
                        if (confirmPage != null) {

                          IConfirmationScreen confirmationScreen = confirmPage as IConfirmationScreen;
                          if (confirmationScreen != null) {
                            confirmationScreen.ConfirmationSource = PointConfirmationSource.Scan;
                            confirmationScreen.ActionRewards = scanResponse.Payload.Item2;
                            PresentingPage.PresentModalPage(confirmPage);
                          }
                        }
                      }

                      // Display the message returned with the response
                      if (!string.IsNullOrEmpty(scanResponse.Payload.Item1)) {
                        await App.AlertPresenter.DisplayAlert(AppResources.ThanksForScan, scanResponse.Payload.Item1, AppResources.Ok);
                      }
                    });
                  }
                  else 
                  {
                    // Handle the error state 

                    // Session Manager registers a handler for automatic retry on a 401, so there is no need
                    // to handle that here.
                    if (scanResponse.ErrorCode != 401) {
                      // The error code is passed as the event value, for example 4502 for a scan
                      // that is still processing.
                      App.Tracker.RecordEvent(TrackingCategory, AnalyticsActions.KeywordEntered, "Fail", scanResponse.ErrorCode);
                      // Return to main thread to update UI
                      Device.BeginInvokeOnMainThread(delegate {

                        string alertTitle = null;
                        string alertBody = null;
                        string cancelButtonTitle = AppResources.Close;
                        var closeScanner = true;

                        // Use the server's message as the alert body
                        if (scanResponse != null) {
                          alertBody = scanResponse.Message;
                        }

                        // The codes 4500 to 4503 close the scanner with a fixed title. Any other
                        // code keeps the scanner open and offers a retry.
                        switch (scanResponse.ErrorCode) {

                          case 4501:
                          case 4502:
                            {
                              alertTitle = AppResources.ScanProcessing;
                              break;
                            }

                          case 4503:
                            {
                              alertTitle = AppResources.ThanksForScan;
                              break;
                            }

                          case 4500:
                            {
                              alertTitle = AppResources.ScanUnsuccessfulTitle;
                              break;
                            }

                          default: 
                            {
                              // Set the title to generic scan failure message
                              alertTitle = AppResources.ScanUnsuccessfulTitle;
                              // Only the default case keeps the scanner open, so only unknown
                              // errors get the Try Again button.
                              closeScanner = false;
                              break;
                            }
                        }

                        if (closeScanner) {
                          PresentingPage.DismissModalPage(async delegate {
                            await App.AlertPresenter.DisplayAlert (alertTitle, alertBody, cancelButtonTitle);
                            // The flag is cleared only after the alert is closed, so no scan can
                            // start while the alert is on screen.
                            _processingScan = false;
                          });
                        }
                        else
                        {
                          // Handle the retry option
                          ActivityView.DismissActivityView(async delegate {
                            AlertResult result2 = await App.AlertPresenter.DisplayAlert (alertTitle, alertBody, cancelButtonTitle, new string[] { AppResources.TryAgain });
                            // Any result other than Cancel, such as Try Again, leaves the scanner
                            // open with the flag cleared so it can scan again.
                            if (result2 == AlertResult.Cancel) 
                            {
                              // Close the scanner if the customer doesn't want to retry
                              PresentingPage.DismissModalPage (null);
                            }
                            _processingScan = false;
                          });
                        }
                      });
                    }
                  }
                });
              },
              delegate(Exception scanException) {

                // On an exception the activity view is dismissed and _processingScan is cleared so
                // the scanner can be used again.
                MessagingCenter.Send<object, Exception> (this, ElteVan.Domain.Constants.APIException, scanException);
                Device.BeginInvokeOnMainThread(delegate {
                  ActivityView.DismissActivityView(async delegate {
                    _processingScan = false;
                  });
                });
              });
          });
        });
      };
    }

    /// <summary>
    /// Also called from PageWasShown, so every show starts scanning again and starts another
    /// refocus timer.
    /// </summary>
    protected override void OnAppearing()
    {
      base.OnAppearing ();

      // Fire up the scanner
      ScannerView.ZXScannerView.IsScanning = true;
      ScannerView.ZXScannerView.AutoFocus();

      // iOS gets the single autofocus call above, with no repeating timer.
      if (Device.OS == TargetPlatform.iOS)
      {
        return;
      }

      // Periodically refocus the camera while the view is on screen
      Device.StartTimer(TimeSpan.FromSeconds(2), () =>
        {
          // Returning false stops the timer once the modal content is detached, so the timer ends
          // when the page leaves the screen.
          if (this.ModalContent.Parent != null)
          {
            App.LoggerService.WriteMessage("Attempting Autofocus " + this.ModalContent.Parent.ToString());

            ScannerView.ZXScannerView.AutoFocus();
            return true;
          }
          else
          {
            App.LoggerService.WriteMessage("Stopping Autofocus : View Removed from screen");

            return false;
          }
        });
    }

    /// <summary>
    /// Scanning is stopped before the base call so the camera does not deliver results while the
    /// page is hidden.
    /// </summary>
    protected override void OnDisappearing()
    {
      ScannerView.ZXScannerView.IsScanning = false;
      base.OnDisappearing ();
    }

    #region IPageAppearing

    public void PageWillBeShown() {
    }

    public void PageWasShown() {
      OnAppearing ();
    }

    public void PageWillBeHidden() {
      OnDisappearing ();
    }

    public void PageWasHidden() {
    }

    #endregion

    #region IModalPage implementation

    public View ModalContent 
    { 
      get 
      { 
        return Container;
      }
    }

    public IModalPresenter PresentingPage 
    { 
      get;
      set;
    }

    public bool ShouldPresent(IModalPresenter presenter)
    {
      return true;
    }

    public async Task<bool> ShouldDismiss (IModalPresenter presenter)
    {
      return true;
    }

    public bool ShowCloseButton
    {
      get
      {
        return true;
      }
    }

    #endregion

    #region IPresentationStyle implementation

    public PresentationStyle PreferredPresentationStyle 
    { 
      get 
      {
        return PresentationStyle.Modal;
      }
    }

    #endregion

    #region IAuthPage implementation

    public bool PageRequiresAuth {
      get {
        return true;
      }
    }

    #endregion
  }
}
