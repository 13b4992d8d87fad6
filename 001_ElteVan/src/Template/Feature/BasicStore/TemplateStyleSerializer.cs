/*
 * Holds the raw style entries for the store feature, loaded once from the resource
 * TemplateFeatureBasicStoreStylesheet.json and shared through SharedSerializer. String properties
 * are keys that TemplateFeatureBasicStoreStylesheet turns into colours and fonts through
 * AppStylesheet. The double and bool properties are used as they are.
 */
using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Feature.BasicStore
{
    public class TemplateStyleSerializer
    {
        /// <summary>
        /// Backing field for SharedSerializer. It is public, so outside code can replace the loaded
        /// instance, and a null value makes the next SharedSerializer read load the JSON again.
        /// </summary>
        public static TemplateStyleSerializer _serializer;

        public static TemplateStyleSerializer SharedSerializer
        {
            get
            {
                // The JSON is read and parsed only on an access that finds the field null; later
                // reads return the same instance, so values changed through the setters are seen
                // by every caller.
                if (_serializer == null)
                {
                        var reader = new ResourceReader("TemplateFeatureBasicStoreStylesheet.json");
                        _serializer = reader.ReadJsonAs<TemplateStyleSerializer>();
                }
                return _serializer;
            }
        }

        public string BackgroundColor
        {
            get;
            set;
        }

        public string HeaderCellFont
        {
            get;
            set;
        }

        public string HeaderCellFontColor
        {
            get;
            set;
        }

        public double HeaderCellFontSize
        {
            get;
            set;
        }
        
        /// <summary>
        /// Heights such as this one become a view's HeightRequest without conversion.
        /// </summary>
        public double HeaderCellHeight
        {
            get;
            set;
        }

        /// <summary>
        /// Colour key for the header background; the header cell draws the resulting colour at a
        /// quarter of its alpha.
        /// </summary>
        public string HeaderCellContainerColor
        {
            get;
            set;
        }

        public string PurchasedCellFont
        {
            get;
            set;
        }
        
        public string PurchasedCellExpireFont
        {
            get;
            set;
        }

        public double PurchasedCellImageSize
        {
            get;
            set;
        }
        
        public string PurchasedCellFontColor
        {
            get;
            set;
        }

        public string PurchasedCellButtonColor
        {
            get;
            set;
        }

        public double PurchasedCellHeight
        {
            get;
            set;
        }

        public double PurchasedCellFontSize
        {
            get;
            set;
        }

        public double PurchasedCellExpireFontSize
        {
            get;
            set;
        }
        
        public string AvailableCellFont
        {
            get;
            set;
        }

        public string AvailableCellFontColor
        {
            get;
            set;
        }

        public double AvailableCellFontSize
        {
            get;
            set;
        }
        
        public double AvailableCellMaxTextBoxHeight
        {
            get;
            set;
        }
						
      	public double AvailableCellHeight
				{
						get;
            set;
				}
        
        public string AvailableCellBadgeFont
        {
            get;
            set;
        }
        
        public string AvailableCellBadgeColor
        {
            get;
            set;
        }
        
        public string AvailableCellInsufficientBadgeColor
        {
            get;
            set;
        }
        
        public string AvailableCellBadgeFontColor
        {
            get;
            set;
        }
        
        /// <summary>
        /// These offsets are copied to the available cell's badge without conversion.
        /// </summary>
        public double AvailableCellBadgeHorizOffset
        {
            get;
            set;
        }
        
        public double AvailableCellBadgeVertOffset
        {
            get;
            set;
        }
				
        public double EmptyCellHeight
        {
            get;
            set;
        }

        public string EmptyFont
        {
            get;
            set;
        }

        public string EmptyFontColor
        {
            get;
            set;
        }
        
        public double EmptyFontSize
        {
            get;
            set;
        }

        public string TypeSelectorButtonColor
        {
            get;
            set;
        }
				
				public string BadgeFont
				{
						get;
						set;
				}

				/// <summary>
				/// The only badge size entry; both cell views and the selector take their badge
				/// font size from it.
				/// </summary>
				public double BadgeFontSize
				{
						get;
						set;
				}

				public string BadgeColor
				{
						get;
						set;
				}

				public string BadgeFontColor
				{
						get;
						set;
				}

				/// <summary>
				/// The only bool entry; the stylesheet passes it through unchanged.
				/// </summary>
				public bool ShowRewardHistoryButton
				{
						get;
						set;
				}
    }
}
