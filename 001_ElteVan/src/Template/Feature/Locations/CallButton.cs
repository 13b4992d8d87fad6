/*
 * Defines a badged state button that reports, when measured, exactly the size its ContentView
 * requests under the same width and height constraints.
 */
using Autofac;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.Services.Contracts.V2;
using ElteVan.GUI;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Views;
using Xamarin.Forms;
using ElteVan.GUI.Models;
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Feature.Locations
{
	public class CallButton : BadgedStateButton
	{
		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			return ContentView.Measure(widthConstraint, heightConstraint);
		}
	}
}
