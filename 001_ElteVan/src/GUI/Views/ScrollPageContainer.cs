/*
 * Holds one page of PagedScrollView2 and carries the state the pager uses to load pages lazily: a
 * fixed ID, a position Index, and request and loaded flags. Content arrives through SetContent and
 * fills the whole page. ClearContent resets both flags so that the pager can request the page
 * again.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
    public class ScrollPageContainer : AbsoluteLayout
    {
        /// <summary>
        /// A new GUID for each instance, fixed for its lifetime. RemovePages and GetPage(Guid) find
        /// pages by it.
        /// </summary>
        public Guid ID {get;} = Guid.NewGuid();

        private int _index;

        private bool _contentRequested;

        private static readonly Color[] Colors = {Color.Red, Color.Orange, Color.Yellow, Color.Green, Color.Blue, Color.Purple};

        private static int ColorIndex = 0;

        /// <summary>
        /// The index is the stack position when the page is created. The pager renumbers it after
        /// removals.
        /// </summary>
        public ScrollPageContainer(int index)
        {
            _index = index;
            ColorIndex++;
        }

        public int Index
        {
            get {return _index;}
            set {_index = value;}
        }

        /// <summary>
        /// Set by the pager before it raises a content request, which stops repeat requests.
        /// ClearContent resets it.
        /// </summary>
        public bool ContentRequested
        {
            get {return _contentRequested;}
            set {_contentRequested = value;}
        }

        public bool _isLoaded;

        public bool IsLoaded
        {
            get {return _isLoaded;}
        }

        /// <summary>
        /// Empties the page and resets both flags, so that it counts as never requested.
        /// </summary>
        public void ClearContent()
        {
            _isLoaded = false;

            ContentRequested = false;

            Children.Clear();
        }

        /// <summary>
        /// Replaces any current content. Null content leaves the page empty, unloaded and
        /// unrequested.
        /// </summary>
        public void SetContent(View content)
        {
            if (IsLoaded)
            {
                ClearContent();
            }

            if (content != null)
            {
                _isLoaded = true;

                content.Opacity = 0;

                // Proportional bounds of 0, 0, 1, 1 stretch the content over the whole container.
                Children.Add(content, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);

                content.FadeTo(1, 250);
            }
        }
    }
}
