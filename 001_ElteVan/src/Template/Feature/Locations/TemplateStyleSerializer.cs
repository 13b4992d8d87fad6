/*
 * Holds the Locations style settings deserialised from a bundled JSON resource and exposes them as
 * one lazily created shared instance. Colour and font entries stay as string keys that
 * TemplateFeatureLocationsStylesheet resolves, while sizes and heights are plain doubles.
 */
using System;
using ElteVan.GUI.Helpers;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.Locations
{
    public class TemplateStyleSerializer
    {

		/// <summary>
		/// A public static field, so assigning it directly replaces the instance that every
		/// stylesheet property reads.
		/// </summary>
		public static TemplateStyleSerializer _serializer;
		public static TemplateStyleSerializer SharedSerializer
		{
			get
			{
				// The resource is read on the first access and the result is cached. If the read
				// yields null, the next access tries again.
				if (_serializer == null)
				{
					var reader = new ResourceReader("TemplateFeatureLocationsStylesheet.json");
                    _serializer = reader.ReadJsonAs<TemplateStyleSerializer>();
				}
				return _serializer;
			}
		}

		/// <summary>
		/// Colour entries are keys for AppStylesheet.ColorFromKey rather than colours themselves.
		/// </summary>
		public String BackgroundColor { get; set; }

        public String CellBackgroundColor { get; set; }

       
        public String FontColor { get; set; }

    
        /// <summary>
        /// Font entries are keys that AppStylesheet resolves into both a font name and its
        /// attributes.
        /// </summary>
        public String DistanceFont { get; set; }

        public String TitleFont { get; set; }

        public String DetailCallFont { get; set; }

        public double DistanceFontSize { get; set; }
        public double TitleFontSize { get; set; }

        public double DetailTitleFontSize { get; set; }
        public String DetailTitleFont { get; set; }


        public double DetailRegularFontSize { get; set; }
        public String DetailRegularFont { get; set; }

        
        public String CallButtonColor { get; set; }
        public String DirectionsButtonColor { get; set; }

        public String DetailHighlightColor { get; set; }
            
        public double CellHeight { get; set; }

        public double SelectorHeight { get; set; }
        public String SelectorButtonColor { get; set; }



    }
}
