/*
 * Cell hosting one BeaconItemView at a fixed row height of 92.
 */
using Xamarin.Forms;

namespace ElteVan.BeaconManager
{
	public class BeaconItemViewCell : ViewCell
	{
		public BeaconItemViewCell ()
		{
			View = new BeaconItemView ();
			Height = 92;
		}
	}
}
