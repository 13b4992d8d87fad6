/*
 * Shows a store-item reward row, and the constructor sizes its image from the reward confirmation
 * stylesheet.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ElteVan.Mobile.Localization;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Template.Feature.RewardConfirmation
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class RewardConfirmView
    {
        private ActionStoreItemReward _reward;

        public RewardConfirmView()
        {
            InitializeComponent();

            // The image's height and width come from ButtonHeight and ButtonWidth in the JSON
            // style.
            RewardImage.HeightRequest = TemplateFeatureRewardConfirmationStylesheet.ButtonHeight;
            RewardImage.WidthRequest = TemplateFeatureRewardConfirmationStylesheet.ButtonWidth;
        }
    }
}
