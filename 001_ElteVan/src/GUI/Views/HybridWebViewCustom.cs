/*
 * An XLabs HybridWebView that carries a backing colour and a scrolling flag, which starts enabled.
 */
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace ElteVan.GUI.Views
{
	public class HybridWebViewCustom : HybridWebView
	{
		public Color WebViewBackingColor { get; set; }

		public bool ScrollingEnabled { get; set; }

		public HybridWebViewCustom()
		{
			this.ScrollingEnabled = true;
		}

	}
}
