/*
 * Exposes the store's style values as typed Xamarin.Forms values. Each getter reads the raw entry
 * from TemplateStyleSerializer.SharedSerializer on every access and converts it: colour keys go
 * through AppStylesheet.ColorFromKey, font keys through AppStylesheet.FontFromKey, and numbers and
 * the flag are returned as they are. The font family and the font attributes of one element are
 * both derived from the same font key, so the two always describe the same entry. The margins are
 * not read from the serialized style but parsed from fixed strings. Nothing is cached here, so
 * repeated reads repeat the conversion.
 */
using Xamarin.Forms;

namespace ElteVan.Template.Feature.BasicStore
{
    /// <summary>
    /// This class holds all the myriad style properties that influence
    /// a template's appearance.
    /// </summary>
    public static class TemplateFeatureBasicStoreStylesheet
    {

        /// <summary>
        /// Used as the background of the selector layout's content scroll view.
        /// </summary>
        public static Color BackgroundColor
        {
            get
            {
                // ColorFromKey receives the raw string stored under BackgroundColor; the mapping
                // from key to colour is decided there.
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BackgroundColor);
            }
        }
        
        public static string HeaderCellFont
        {
            get
            {
                return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.HeaderCellFont);
            }
        }

        /// <summary>
        /// Applied to the header label by HeaderCellView; it comes from the HeaderCellFont key
        /// rather than from an entry of its own.
        /// </summary>
        public static FontAttributes HeaderCellFontAttribute
        {
            get
            {
                return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.HeaderCellFont);
            }
        }

        public static Color HeaderCellFontColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.HeaderCellFontColor);
            }
        }

        /// <summary>
        /// Font sizes are plain numbers from the style entry, returned without conversion.
        /// </summary>
        public static double HeaderCellFontSize
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.HeaderCellFontSize;
            }
        }
        
        /// <summary>
        /// HeaderCellView draws this colour at a quarter of its alpha.
        /// </summary>
        public static Color HeaderCellContainerColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.HeaderCellContainerColor);
            }
        }

        /// <summary>
        /// Read once by HeaderCellView's constructor and used as its HeightRequest.
        /// </summary>
        public static double HeaderCellHeight
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.HeaderCellHeight;
            }
        }
				
        public static Thickness HeaderCellMargin
        {
            get
            {
                    // A new Thickness is parsed on each read; with four values the order is left,
                    // top, right, bottom, so this is 20 on the sides and 5 above and below.
                    return (Thickness)new ThicknessTypeConverter().ConvertFromInvariantString("20, 5, 20, 5");
            }
        }


				/* PurchasedCell */
        public static string PurchasedCellFont
        {
            get
            {
                return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.PurchasedCellFont);
            }
        }
				
        /// <summary>
        /// Applied to the purchased cell's name label; PurchasedCellExpireFontAttribute does the
        /// same for the status label from its own font key.
        /// </summary>
        public static FontAttributes PurchasedCellFontAttribute
        {
            get
            {
                return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.PurchasedCellFont);
            }
        }
        
        public static string PurchasedCellExpireFont
        {
            get
            {
                return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.PurchasedCellExpireFont);
            }
        }
        
        public static FontAttributes PurchasedCellExpireFontAttribute
        {
            get
            {
                return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.PurchasedCellExpireFont);
            }
        }

        public static double PurchasedCellImageSize
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.PurchasedCellImageSize;
            }
        }

        public static Color PurchasedCellFontColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.PurchasedCellFontColor);
            }
        }
        
        public static Color PurchasedCellButtonColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.PurchasedCellButtonColor);
            }
        }
				
				/// <summary>
				/// Has no entry of its own: it is computed from PurchasedCellButtonColor on each
				/// read, so changing the button colour also changes this one.
				/// </summary>
				public static Color PurchasedCellButtonDepressedColor
				{
						get
						{
								return AppStylesheet.DarkenedColorFromColor(PurchasedCellButtonColor);
						}
				}

        /// <summary>
        /// Set as HeightRequest by the purchased cell's constructor; that cell's LayoutChildren
        /// derives the image size from the height inside PurchasedCellMargin.
        /// </summary>
        public static double PurchasedCellHeight
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.PurchasedCellHeight;
            }
        }

        public static double PurchasedCellFontSize
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.PurchasedCellFontSize;
            }
        }
        
        public static double PurchasedCellExpireFontSize
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.PurchasedCellExpireFontSize;
            }
        }
				
        public static Thickness PurchasedCellMargin 
        {
            get
            {
            		// Same value as the header margin: 20 left and right, 5 top and bottom. The
            		// purchased cell uses it to position its image, labels and button.
            		return (Thickness)new ThicknessTypeConverter().ConvertFromInvariantString("20, 5, 20, 5");
            }
        }


				/* AvailableCell */
        public static string AvailableCellFont
        {
            get
            {
                return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.AvailableCellFont);
            }
        }
				
        /// <summary>
        /// In the available cell's constructor, only the detail label receives this attribute.
        /// </summary>
        public static FontAttributes AvailableCellFontAttribute
        {
            get
            {
                return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.AvailableCellFont);
            }
        }
        
        /// <summary>
        /// Also used by SelectorStoreLayout for the text of unselected buttons and, at a quarter
        /// alpha, for the selector's border.
        /// </summary>
        public static Color AvailableCellFontColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.AvailableCellFontColor);
            }
        }

        public static double AvailableCellFontSize
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.AvailableCellFontSize;
            }
        }
				
        /// <summary>
        /// The available cell caps its title at this height and centres its button within the same
        /// band.
        /// </summary>
        public static double AvailableCellMaxTextBoxHeight 
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.AvailableCellMaxTextBoxHeight;
            }
        }

        /// <summary>
        /// HeightRequest of the available cell, set once in its constructor.
        /// </summary>
        public static double AvailableCellHeight
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.AvailableCellHeight;
            }
        }
				
        public static Thickness AvailableCellMargin 
        {
            get
            {
            		// 20 on the left, top and right and 0 at the bottom: the available cell lays
            		// out from the top margin down and leaves no bottom gap.
            		return (Thickness)new ThicknessTypeConverter().ConvertFromInvariantString("20, 20, 20, 0");
            }
        }


				/* AvailableCell Badge */
        public static string AvailableCellBadgeFont
        {
            get
            {
                return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.AvailableCellBadgeFont);
            }
        }
        
        public static FontAttributes AvailableCellBadgeFontAttribute
        {
            get
            {
                return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.AvailableCellBadgeFont);
            }
        }
        
        /// <summary>
        /// Applied to the available cell's badge in the constructor and again on each binding that
        /// shows a badge.
        /// </summary>
        public static Color AvailableCellBadgeColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.AvailableCellBadgeColor);
            }
        }
				
        public static Color AvailableCellInsufficientBadgeColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.AvailableCellInsufficientBadgeColor);
            }
        }
        
        public static Color AvailableCellBadgeFontColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.AvailableCellBadgeFontColor);
            }
        }
				
        public static double AvailableCellBadgeHorizOffset
        {
            get
            {
                // Passed unchanged to the badge's HorizOffset, and VertOffset below to its
                // VertOffset, in the available cell's constructor.
                return TemplateStyleSerializer.SharedSerializer.AvailableCellBadgeHorizOffset;
            }
        }
				
        public static double AvailableCellBadgeVertOffset
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.AvailableCellBadgeVertOffset;
            }
        }


				/* EmptyCell */
        public static double EmptyCellHeight
        {
            get
            {
                // Used as the HeightRequest of EmptyRewardCellView.
                return TemplateStyleSerializer.SharedSerializer.EmptyCellHeight;
            }
        }
					
        public static string EmptyFont
        {
            get
            {
                return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.EmptyFont);
            }
        }
				
        public static FontAttributes EmptyFontAttribute
        {
            get
            {
                return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.EmptyFont);
            }
        }
        
        public static Color EmptyFontColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.EmptyFontColor);
            }
        }

        public static double EmptyFontSize
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.EmptyFontSize;
            }
        }
				
				
				/// <summary>
				/// Fill of the selected mode button in SelectorStoreLayout; unselected buttons are
				/// transparent.
				/// </summary>
				public static Color TypeSelectorButtonColor
				{
						get
						{
								return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.TypeSelectorButtonColor);
						}
				}
				
				
        /// <summary>
        /// These badge values style the purchased cell's badge and the selector's badges; the
        /// available cell uses its own AvailableCellBadge entries except for the font size, which
        /// it shares.
        /// </summary>
        public static string BadgeFont
        {
            get
            {
                return AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.BadgeFont);
            }
        }
        
        public static FontAttributes BadgeFontAttribute
        {
            get
            {
                return AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.BadgeFont);
            }
        }

        public static double BadgeFontSize
        {
            get
            {
                return TemplateStyleSerializer.SharedSerializer.BadgeFontSize;
            }
        }
				
        public static Color BadgeColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BadgeColor);
            }
        }
        
        public static Color BadgeFontColor
        {
            get
            {
                return AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BadgeFontColor);
            }
        }

				
				public static bool ShowRewardHistoryButton
				{
						get
						{
								// The flag is passed through from the style entry without
								// conversion.
								return TemplateStyleSerializer.SharedSerializer.ShowRewardHistoryButton;
						}
				}
    }
}
