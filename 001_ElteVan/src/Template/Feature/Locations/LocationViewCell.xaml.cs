/*
 * Renders one location row. The cell wraps a LocationView at the stylesheet's configured height.
 * The view refills its labels each time its binding context changes. Distance is shown to one
 * decimal place, with a kilometre or mile suffix chosen by the address's unit system, and both the
 * name and the distance are upper-cased.
 */
using System;
using System.Collections.Generic;
using ElteVan.Mobile.Localization;
using ElteVan.Domain.DTO.Business.V2;

using Xamarin.Forms;

namespace ElteVan.Template.Feature.Locations
{	
	public class LocationViewCell : ViewCell
	{
		public LocationViewCell()
		{
			View = new LocationView();
			Height = TemplateFeatureLocationsStylesheet.CellHeight;
		}
	}

	public partial class LocationView : ContentView
	{
		public static Dictionary<Guid, LocationGroup> LocationGroups { get; set; }

		public LocationView()
		{
			InitializeComponent();        
		}

		protected StackLayout GetContentStack()
		{
			return ContentStack;
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			// Contexts that are not a Location, such as null while a cell is being recycled, leave
			// the labels as they are.
			var location = (BindingContext as Location);
			if (location != null)
			{
				if (location.Address.DistanceFromUser != null)
				{
					var dist = location.Address.DistanceFromUser.Value;

					if (location.Address.DistanceUOMSystem == DistanceUOMSystem.Metric)
					{
						// For example, 3.456 with Metric becomes "3.5 " plus the KmsAway text,
						// which is upper-cased further down.
						DistanceLabel.Text = dist.ToString("F1") + " " + AppResources.KmsAway;
					}
					else
					{
						DistanceLabel.Text = dist.ToString("F1") + " " + AppResources.MilesAway;
					}
				}
				else
				{
					// Cleared so that a recycled cell does not keep the previous row's distance.
					// The upper-casing below skips it because it is null.
					DistanceLabel.Text = null;
				}

				if (!string.IsNullOrEmpty(location.Name))
				{
					LocationLabel.Text = location.Name.ToUpper();
				}

				if (DistanceLabel.Text != null)
				{
					DistanceLabel.Text = DistanceLabel.Text.ToUpper();
				}
                                      
			}           
        }
    }
}
