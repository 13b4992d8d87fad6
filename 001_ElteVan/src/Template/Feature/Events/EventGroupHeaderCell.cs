/*
 * Group header cell for the events list; it supplies a `GroupedEventHeaderCellView`, so headers
 * take their styling from the events stylesheet.
 */
using ElteVan.GUI.Views;
using Xamarin.Forms;
using Autofac;
using ElteVan.Mobile.Localization;
using ElteVan.GUI.Services.Contracts;

namespace  ElteVan.Template.Feature.Events
{
    public class EventGroupHeaderCell : GroupHeaderCell
    {
        public override GroupedHeaderCellView GetView()
        {
            return new GroupedEventHeaderCellView();
        }
    }
}
