/*
 * A ScrollView subclass whose constructor only calls the base constructor.
 */
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
    public class DelaylessScrollView : ScrollView
    {
        public DelaylessScrollView()
            : base()
        {
        }
    }
}
