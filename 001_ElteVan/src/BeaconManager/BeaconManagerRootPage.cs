/*
 * Root admin page whose content is a BeaconListPage, shown over the alternate background colour.
 */
using Xamarin.Forms;
using Autofac;
using ElteVan.GUI.Services.Implementations;
using ElteVan.GUI.Views;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;

namespace ElteVan.BeaconManager
{
    public class BeaconManagerRootPage : AdminRootPage
    {
        public BeaconManagerRootPage() : base(new BeaconListPage())
        {
            Content.BackgroundColor = AppStylesheet.ColorFromKey("AlternateBackgroundColor");
        }
    }
}
