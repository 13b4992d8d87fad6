/*
 * Carries the page index before and after a PagedScrollView page change.
 */
using System;

namespace ElteVan.GUI.Views
{

	public class PagedScrollEvent : EventArgs
	{
		public int OldPage { get; set; }
		public int NewPage { get; set; }
	}
}
