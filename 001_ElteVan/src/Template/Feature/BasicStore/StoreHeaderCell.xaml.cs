/*
 * Builds a header row for a configurable list that cannot be selected and shows no separator,
 * displaying bound text pinned to the bottom of the row. The cell takes its height from the
 * stylesheet, and on each layout pass the view measures the label inside the margins and sets its
 * container's bounds.
 */
namespace ElteVan.Template.Feature.BasicStore
{
    using System;
    using ElteVan.GUI.Views;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using ElteVan.GUI.Services.Contracts;

    public class StoreHeaderCell : ConfigurableViewCell
    {
        public StoreHeaderCell()
        {
            View = new StoreHeaderCellView();
            Height = TemplateFeatureBasicStoreStylesheet.HeaderCellHeight;
            SelectionStyle = ConfigurableCellSelectionStyle.None;
            HideSeparator = true;
        }
    }

    public partial class StoreHeaderCellView: ContentView
    {
        public StoreHeaderCellView()
        {
            InitializeComponent();

            // The label shows the "Text" property of whatever binding context the cell receives.
            Label.SetBinding(Label.TextProperty, "Text");
            Label.FontAttributes = TemplateFeatureBasicStoreStylesheet.HeaderCellFontAttribute;

            this.HeightRequest = TemplateFeatureBasicStoreStylesheet.HeaderCellHeight;
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            var margin = TemplateFeatureBasicStoreStylesheet.HeaderCellMargin;
            // The label may use the full width minus the left and right margins.
            Double labelWidth = width - margin.Left - margin.Right;
            Double labelHeight = height;
            var size = Label.Measure(labelWidth, labelHeight);
            Double textLabelHeight = size.Request.Height + margin.Top + margin.Bottom;
            Double textContainerXOrigin = 0;
            // For example, with height 60, a measured label height of 20 and top and bottom
            // margins of 5, the container is 30 high and starts at y 30, so the text sits at the
            // bottom.
            Double textContainerYOrigin = height - textLabelHeight;
            AbsoluteLayout.SetLayoutBounds(TextContainer, new Rectangle(textContainerXOrigin, textContainerYOrigin, width, textLabelHeight));
            // The label is placed at the left and top margins within its parent and keeps its
            // natural size.
            AbsoluteLayout.SetLayoutBounds(Label, new Rectangle(margin.Left, margin.Top, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
        }
    }
}
