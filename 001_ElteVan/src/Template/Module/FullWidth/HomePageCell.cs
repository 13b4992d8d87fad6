/*
 * Builds a full-width home page cell. Its view is a new HomePageCellContent, its height comes from
 * the shared template stylesheet, and selection highlighting is turned off.
 */
using Xamarin.Forms;
using ElteVan.GUI.Views;
using ElteVan.GUI.Models;
using ElteVan.GUI.Helpers;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.GUI.Services.Contracts;
using Autofac;

namespace ElteVan.Template.Module.FullWidth
{	
	public class HomePageCell : ConfigurableViewCell
	{
		public HomePageCell ()
		{
			TemplateModuleFullWidthStylesheet stylesheet = new TemplateModuleFullWidthStylesheet ();

			View = new HomePageCellContent ();

			Height = stylesheet.CellHeight;

			SelectionStyle = ConfigurableCellSelectionStyle.None;
		}
	}

}
