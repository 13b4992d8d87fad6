/*
 * Event data for a pager scroll; it carries no fields.
 */
using System;

namespace ElteVan.GUI.Views
{
	public class ViewPagerScrolledEventArgs : EventArgs
	{
	}
}
