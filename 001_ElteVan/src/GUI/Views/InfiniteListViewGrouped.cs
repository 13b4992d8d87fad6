/*
 * Groups items under titled sections for an endless list. ListViewGroup is an observable
 * collection whose identity is its Title. The grouped list loads another page when the last item
 * of its last group appears, ignoring group header rows. GroupHeaderCell supplies the header row,
 * sized from the header stylesheet.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
    /*
     * General object to satisfy group requirements
     */ 
    public class ListViewGroup<T> : System.Collections.ObjectModel.ObservableCollection<T>
    {
        public int ItemsPerLoad = 10;

        public string Title
        {
            get;
            set;
        }

        /// <summary>
        /// Groups match on Title alone, whatever their items; two groups with null titles are equal
        /// and both hash to 0.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ListViewGroup<T>;
            return other != null && string.Equals(other.Title, this.Title);
        }

        public override int GetHashCode()
        {
            if (this.Title != null)
                return this.Title.GetHashCode();
            else
                return 0;
        }
    }

    /*
     * Infinite list view for group-type list view sections, as used to display messages
     */ 
    public abstract class InfiniteListViewGrouped<T, TSub> : InfiniteListView<T> where T: ListViewGroup<TSub>
    {
        /// <summary>
        /// Read only in the constructor, so changing it affects lists built afterwards.
        /// </summary>
        public static int DefaultItemsPerLoad = 20;

        public InfiniteListViewGrouped ()
		{
            ItemsPerPage = 1;
            ItemsPerLoad = DefaultItemsPerLoad;

            this.IsGroupingEnabled = true;
            this.GroupHeaderTemplate = new DataTemplate(GetGroupHeaderType());
		}

        public virtual Type GetGroupHeaderType()
        {
            return typeof(GroupHeaderCell);
        }

        public int ItemsPerLoad
        {
            get;set;
        }

		// Capture the fact that an item has appeared
		protected override void HandleItemAppearing(ItemVisibilityEventArgs e)
		{
			// Appearing group rows are skipped, so only item rows can trigger a load.
			if (e.Item as T != null)
			{
				App.LoggerService.WriteMessage ("item is a group, ignoring appearing event in infinite group list");
				return;
			}

			if (ModelContent.Count > 0)
			{
				var lastOfGroup = ModelContent[ModelContent.Count - 1];
				if (lastOfGroup == null || lastOfGroup.Count <= 0) return;

				// Only the final item of the final group counts; with no groups or an empty final
				// group, nothing loads.
				if (
					lastOfGroup[lastOfGroup.Count - 1].Equals ((TSub)e.Item))
				{
					App.LoggerService.WriteMessage ("SHOULD CHECK FOR MORE MESSAGES");
					LoadPageOfMessages (_nextPage);
				}
			}
		}
    }

		public class GroupHeaderCell : ViewCell
		{
			public GroupHeaderCell()
			{
				// create from a stylesheet
				var view = GetView();

				View = view;
				// With the default font size of 16, the row is round(32) + 20 = 52 units tall.
				Height = Math.Round(view.Stylesheet.HeaderFontSize * 2) + 20;
			}

			/// <summary>
			/// Called from the constructor, so an override runs before the subclass's own
			/// constructor body.
			/// </summary>
			public virtual GroupedHeaderCellView GetView()
			{
				return new GroupedHeaderCellView();
			}
		}
}
