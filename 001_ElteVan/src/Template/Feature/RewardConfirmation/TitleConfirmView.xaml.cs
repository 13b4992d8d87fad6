/*
 * Hosts a XAML title label and hands it to callers through GetLabel.
 */
using Xamarin.Forms;


namespace ElteVan.Template.Feature.RewardConfirmation
{
	public partial class TitleConfirmView : ContentView
	{
		public TitleConfirmView()
		{
			InitializeComponent();
		}

		public Label GetLabel()
		{
			return TitleLabel;
		}
	}
}
