/*
 * Bundles what a store list cell shows, such as an offer group or a reward with points and an
 * optional badge, along with a sort key and the page presenter that IPagePresenterConsumer
 * requires.
 */
namespace ElteVan.GUI.Models
{
    using ElteVan.Domain.DTO.Offers;
    using ElteVan.GUI.Contracts;

    public class StoreCellModel : IPagePresenterConsumer
    {
        public StoreCellModelType Type { get; set; }
        public string Text { get; set; }
        public IOfferGroupDTO Group { get; set; }
        public IBaseItemDTO Reward { get; set; }
        public decimal PointsAvailable { get; set; }

        public IPagePresenter PagePresenter { get; set; }

        public decimal SortOrder { get; set; }

        public decimal? BadgeNumber { get; set; }
    }
}
