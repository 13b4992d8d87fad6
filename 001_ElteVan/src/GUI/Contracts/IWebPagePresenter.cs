/*
 * A web view page configured with a URL string and a backing color.
 */
using System;
using Xamarin.Forms;

namespace ElteVan.GUI.Contracts
{
	public interface IWebPagePresenter
	{
		String UrlString { get; set;}
		Xamarin.Forms.Color WebViewBackingColor{ get;set;}
	}
}
