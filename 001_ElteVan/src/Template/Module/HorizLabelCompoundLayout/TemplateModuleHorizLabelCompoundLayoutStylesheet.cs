/*
 * Exposes the horizontal label compound module's JSON style values as typed Xamarin.Forms values.
 * Every getter reads TemplateStyleSerializer.SharedSerializer on each call, so nothing is cached
 * here. Paddings are parsed from strings with ThicknessTypeConverter, and color and font keys go
 * through AppStylesheet. The tile font values forward the app-wide button settings.
 */
using Xamarin.Forms;
using ElteVan.GUI.Models;

namespace ElteVan.Template.Module.HorizLabelCompoundLayout
{
	public static class TemplateModuleHorizLabelCompoundLayoutStylesheet
	{
		public static double HorizSpacing
		{
			get { return TemplateStyleSerializer.SharedSerializer.HorizSpacing; }
		}

		public static double CellHeight
		{
			get { return TemplateStyleSerializer.SharedSerializer.CellHeight; }
		}

		public static Thickness ContentPadding
		{
			get
			{
				// ConvertFromInvariantString accepts one, two or four comma-separated numbers. "8"
				// gives 8 on every side, "8,4" gives left/right 8 and top/bottom 4, and "1,2,3,4"
				// gives left 1, top 2, right 3, bottom 4.
				var converter = new ThicknessTypeConverter();
				return (Thickness)converter.ConvertFromInvariantString(TemplateStyleSerializer.SharedSerializer.ContentPadding);
			}
		}

		public static Thickness BackgroundPadding
		{
			get
			{
				var converter = new ThicknessTypeConverter();
				var padding = (Thickness)converter.ConvertFromInvariantString(TemplateStyleSerializer.SharedSerializer.BackgroundPadding);
				return padding;
			}
		}

		public static Color BackgroundColor
		{
			get
			{
				var color = AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BackgroundColor);
				return color;
			}
		}

		public static Color ContentColor
		{
			// Always transparent and not read from JSON.
			get
			{
				return Color.Transparent;
			}
		}

		public static Thickness TileContentPadding
		{
			get
			{
				var converter = new ThicknessTypeConverter();
				var padding = (Thickness)converter.ConvertFromInvariantString(TemplateStyleSerializer.SharedSerializer.TileContentPadding);
				return padding;
			}
		}

		public static Thickness TileBackgroundPadding
		{
			get
			{
				var converter = new ThicknessTypeConverter();
				var padding = (Thickness)converter.ConvertFromInvariantString(TemplateStyleSerializer.SharedSerializer.TileBackgroundPadding);
				return padding;
			}
		}

		public static Color TileBackgroundColor
		{
			get
			{
                var color = AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.TileBackgroundColor);
				return color;
			}
		}

		public static string TileFont
		{
			// Tile fonts have no entry in this module's JSON; they mirror AppStylesheet's button
			// values.
			get
			{
				string font = AppStylesheet.ButtonFont;
				return font;
			}
		}

		public static double TileFontSize
		{
			get
			{
				double size = AppStylesheet.ButtonFontSize;
				return size;
			}
		}

		public static FontAttributes TileFontAttribute
		{
			get
			{
				FontAttributes fontAttributes = AppStylesheet.ButtonFontAttribute;
				return fontAttributes;
			}
		}

		public static Color TileFontColor
		{
			get
			{
				Color color = AppStylesheet.ButtonFontColor;
				return color;
			}
		}

		public static string BadgeFont
		{
			get
			{
                var badgeFont = AppStylesheet.FontFromKey(TemplateStyleSerializer.SharedSerializer.BadgeFont);
				return badgeFont;
			}
		}

		public static FontAttributes BadgeFontAttribute
		{
			get
			{
				// Uses the same BadgeFont key as the BadgeFont getter, so one JSON entry sets both
				// family and attributes.
				var attributes = AppStylesheet.FontAttributeFromFontKey(TemplateStyleSerializer.SharedSerializer.BadgeFont);
				return attributes;
			}
		}

		public static Color BadgeColor
		{
			get
			{
				var backgroundColor = AppStylesheet.ColorFromKey(TemplateStyleSerializer.SharedSerializer.BadgeColor);
				return backgroundColor;
			}
		}

		public static double BadgeFontSize
		{
			get
			{
				// Returned as the raw JSON number, with no key lookup.
				var fontSize = TemplateStyleSerializer.SharedSerializer.BadgeFontSize;
				return fontSize;
			}
		}
	}
}
