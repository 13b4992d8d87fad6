/*
 * Holds the background and control-bar colour keys. The shared instance is deserialized lazily
 * from the TemplateFeatureWebPageStylesheet.json resource on first access and is reused by every
 * later read.
 */
using System;

using ElteVan.GUI.Helpers;

namespace ElteVan.Template.Feature.WebPage
{
	public class TemplateStyleSerializer
	{
		protected static TemplateStyleSerializer _serializer;
		public static TemplateStyleSerializer SharedSerializer 
		{
			get
			{
				if(_serializer == null)
				{
					var reader = new ResourceReader("TemplateFeatureWebPageStylesheet.json");
					_serializer = reader.ReadJsonAs<TemplateStyleSerializer>();
				}
				return _serializer;
			}
		}

		public String BackgroundColor {get;set;}
		public String ControlBarColor {get;set;}
	}
}
