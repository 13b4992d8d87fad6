// Stand-in for ZXing.Net.Mobile and ZXing.Net.Mobile.Forms (not served): scanner options and a scanner view that reports the codes fed to it.
using System.Collections.Generic;
using Xamarin.Forms;

namespace ZXing.Mobile
{
	public class MobileBarcodeScanningOptions
	{
		public MobileBarcodeScanningOptions()
		{
			PossibleFormats = new List<BarcodeFormat>();
		}

		public List<BarcodeFormat> PossibleFormats { get; set; }

		public bool UseNativeScanning { get; set; }

		public bool? TryHarder { get; set; }

		public static MobileBarcodeScanningOptions Default
		{
			get { return new MobileBarcodeScanningOptions(); }
		}
	}
}

namespace ZXing.Net.Mobile.Forms
{
	using ZXing.Mobile;

	public class ZXingScannerView : View
	{
		public delegate void ScanResultDelegate(Result result);

		public event ScanResultDelegate OnScanResult;

		public static readonly BindableProperty IsScanningProperty = BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(ZXingScannerView), false);

		public static readonly BindableProperty IsAnalyzingProperty = BindableProperty.Create(nameof(IsAnalyzing), typeof(bool), typeof(ZXingScannerView), true);

		public static readonly BindableProperty IsTorchOnProperty = BindableProperty.Create(nameof(IsTorchOn), typeof(bool), typeof(ZXingScannerView), false);

		public MobileBarcodeScanningOptions Options { get; set; } = MobileBarcodeScanningOptions.Default;

		public bool IsScanning
		{
			get { return (bool)GetValue(IsScanningProperty); }
			set { SetValue(IsScanningProperty, value); }
		}

		public bool IsAnalyzing
		{
			get { return (bool)GetValue(IsAnalyzingProperty); }
			set { SetValue(IsAnalyzingProperty, value); }
		}

		public bool IsTorchOn
		{
			get { return (bool)GetValue(IsTorchOnProperty); }
			set { SetValue(IsTorchOnProperty, value); }
		}

		public int AutoFocusRequests { get; private set; }

		public void ToggleTorch()
		{
			IsTorchOn = !IsTorchOn;
		}

		public void AutoFocus()
		{
			AutoFocusRequests++;
		}

		/// <summary>
		/// The stub ignores x and y and only counts one more request. ZXing.Net.Mobile instead
		/// passes the point on through its AutoFocusRequested event, so the renderer can focus
		/// there.
		/// </summary>
		public void AutoFocus(int x, int y)
		{
			AutoFocus();
		}

		// The camera's place: a code read while scanning is reported when its format is one the options allow.
		public bool RaiseScanResult(Result result)
		{
			if (result == null || !IsScanning || !IsAnalyzing)
			{
				return false;
			}

			var formats = Options?.PossibleFormats;
			if (formats != null && formats.Count > 0 && !formats.Contains(result.BarcodeFormat))
			{
				return false;
			}

			OnScanResult?.Invoke(result);
			return true;
		}
	}
}
