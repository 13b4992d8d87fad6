/*
 * Event argument types for paging. One carries a ScrollPageContainer to act on; the other reports
 * the current page index and the total page count, both settable after construction.
 */
using System;
using Xamarin.Forms;

namespace ElteVan.GUI.Views {

    public class PageRequestEventArgs : EventArgs {
        public PageRequestEventArgs (ScrollPageContainer page)
        {
            Page = page;
        }

        public ScrollPageContainer Page {
            get;
            set;
        }
    }

    public class PageChangedEventArgs : EventArgs {

        public int CurrentPageIndex {
            get;
            set;
        }

        public int TotalPageCount {
            get;
            set;
        }

    }
}
