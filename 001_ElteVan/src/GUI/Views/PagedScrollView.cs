/*
 * Pages a scroll view horizontally by its own width. Setting CurrentPage animates the scroll to
 * Width times the page and raises PageChanged. ScrollingFinished instead works out the page from
 * the current offset. Both paths raise the event even when the page is unchanged.
 */
using System;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
	public class PagedScrollView : ScrollView
	{
		#region Events
		public event ChangedCurrentPageHandler PageChanged;
		#endregion

		#region Internal Pagination Handling
		int _currentPage;
		public int CurrentPage
		{
			get
			{
				return _currentPage;
			}
			set
			{
				var oldPage = _currentPage;
				_currentPage = value;
				ScrollToPage(_currentPage);

				if (PageChanged != null)
				{
					PagedScrollEvent evt = new PagedScrollEvent { OldPage = oldPage, NewPage = _currentPage };
					PageChanged(this, evt);
				}
			}
		}
		#endregion

		#region Page Scrolling
		protected void ScrollToPage(int pageNum)
		{
			ScrollToAsync(this.Width * _currentPage, 0, true);
		}
		#endregion

		/// <summary>
		/// This method needs to be called by any class that handles scrolling the view manually
		/// </summary>
		public void ScrollingFinished() {
			var oldPage = _currentPage;
			// Math.Round rounds halves to even: at width 320, ScrollX 480 gives page 2 and ScrollX
			// 160 gives page 0.
			_currentPage = (int) Math.Round(this.ScrollX / this.Width);

			//Invoke the delegate if necessary
			if (PageChanged!=null)
			{
				PagedScrollEvent evt = new PagedScrollEvent { OldPage = oldPage, NewPage = _currentPage };
				PageChanged (this, evt);
			}
		}
	}
}
