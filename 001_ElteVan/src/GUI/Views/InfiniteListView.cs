using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using ElteVan.GUI.Services;

namespace ElteVan.GUI.Views
{
	/// <summary>
	/// This class is a simple ListView with infinite loading capabilities.
	/// This is done by observing the bottom most cell and providing additional models from the PageLoadHandler method (which can be overridden by subclasses)
	/// It should be noted that this class will accept objects of any type so long as the PageLoadHandler method is overridden with an appropriate implementation
	/// </summary>
	public abstract class InfiniteListView<T> : ListView
	{
		#region Globals

		/// <summary>
		/// Page size used unless a subclass or caller sets ItemsPerPage.
		/// </summary>
		public static readonly int DefaultItemsPerPage = 10;

		/// <summary>
		/// The number of items for each load. When PageLoadHandler returns less items than this number,
		/// it will stop indicating that there are more items to load in the infinite scroller
		/// </summary>
		/// <value>The items per page.</value>
		public int ItemsPerPage { get; set; }

		/// <summary>
		/// Tracks what page the infinite list view is going to getch next
		/// </summary>
		protected int _nextPage;

		/// <summary>
		/// Tracks whether or not we want to worry about loading more items when we reach the bottom of the scroll
		/// </summary>
		bool _shouldCheckForMoreMessages;

		/// <summary>
		/// Tracks whether or not a load is currently in progress
		/// </summary>
		bool _isLoading;

		/// <summary>
		/// Set while the first page is loaded again after a failed page
		/// </summary>
		bool _isRetrying;

		/// <summary>
		/// The indicator.
		/// </summary>
		protected ActivityIndicator _indicator;

		/// <summary>
		/// Null until first read, then filled from the stylesheet's DarkFontColor.
		/// </summary>
		Color? _indicatorColor;

		public Color IndicatorColor
		{
			get
			{
				if (!_indicatorColor.HasValue)
				{
					_indicatorColor = AppStylesheet.ColorFromKey("DarkFontColor");
				}
				return _indicatorColor.Value;
			}
			set
			{
				_indicatorColor = value;
				// Setting this before SetupListView has created _indicator would throw.
				_indicator.Color = value;
			}
		}

		ObservableCollection<T> _modelContent;
		public ObservableCollection<T> ModelContent {
			get { return _modelContent; }
			set {
				_modelContent = value;
				OnPropertyChanged("ModelContent");
			}
		}

		#endregion
		#region Initializers
		public InfiniteListView(ListViewCachingStrategy strat) : base(strat)
		{
			SetupListView();
		}

		public InfiniteListView()
		{
			SetupListView();
		}

		private void SetupListView()
		{
			_indicator = new ActivityIndicator
			{
				IsRunning = true,
				HeightRequest = 40,
				Color = IndicatorColor
			};

			_nextPage = 0;
			_shouldCheckForMoreMessages = false;
			_isLoading = false;

			// Fixed row height of 20 unless a subclass changes it.
			RowHeight = 20;

			Footer = _indicator;

			ItemsPerPage = InfiniteListView<T>.DefaultItemsPerPage;

			// The list binds to its own ModelContent, so replacing the collection through the
			// property rebinds the rows.
			this.SetBinding(ItemsSourceProperty, "ModelContent");
			this.BindingContext = this;

			ModelContent = new ObservableCollection<T> { };

			ItemAppearing += (sender, e) =>
			{
				if (_shouldCheckForMoreMessages)
				{
					// Only the last item appearing triggers a load; IndexOf is linear, so each
					// appearance scans the list.
					HandleItemAppearing(e);
				}
				//This guard exists to prevent spamming the server when the infinite list view
				//is inside of a scroll view and I have a scroll to element function that gets
				//triggered by scrolling it also causes a list view item to appear, crazy amounts
				//of server requests were being sent without this check
			};
		}

		protected virtual void HandleItemAppearing(ItemVisibilityEventArgs e)
		{
			if (_modelContent.IndexOf((T)e.Item) == _modelContent.Count - 1)
			{
				App.LoggerService.WriteMessage("SHOULD CHECK FOR MORE MESSAGES");
				LoadPageOfMessages(_nextPage);
			}
		}
		#endregion

		public void ReloadListView()
		{
			if (!_isLoading)
			{
				// Skipped while a load is running, so a reload requested mid-load is dropped.
				_nextPage = 0;
				_shouldCheckForMoreMessages = false;
				ModelContent.Clear();

				LoadFirstPage();
			}
		}

		public void LoadFirstPage()
		{
			LoadPageOfMessages(0);
		}

		public void LoadPageOfMessages(int pageNum)
		{
			if (_isLoading)
			{
				App.LoggerService.WriteMessage("Ignoring request: Already Loading");
				return;
			}

			// Pages below _nextPage were already loaded; asking for them again is ignored.
			if (pageNum < _nextPage)
			{
				App.LoggerService.WriteMessage("Ignoring request to load past page");
				return;
			}

			_isLoading = true;
			_indicator.IsRunning = true;
			// The callback must be invoked exactly once, otherwise _isLoading stays true and no
			// further page ever loads.
			PageLoadHandler(pageNum, (List<T> newContent, bool success) => {

				//If anything went wrong during loading, start over from the first page
				if (!success)
				{
					_indicator.IsRunning = false;
					_isLoading = false;
					// A failed page clears everything and starts again at page 0, once. If that
					// reload fails too, paging stops until the list is reloaded.
					if (_isRetrying)
					{
						_isRetrying = false;
						return;
					}
					_isRetrying = true;
					ReloadListView();
					return;
				}
				_isRetrying = false;

				if (newContent != null)
				{
					//Only keep loading until we get less than the full number of items requested
					_shouldCheckForMoreMessages = ItemsPerPage != 0 && newContent.Count >= ItemsPerPage;
					//Add in our new items if we got some
					if (newContent.Count > 0)
					{
						// With ItemsPerPage 10, a page of 10 items allows another load and a page
						// of 7 stops paging; ItemsPerPage 0 never pages on.
						_nextPage += 1;
						foreach (var newItem in newContent)
						{
							ModelContent.Add(newItem);
						}
					}
				}
				//Stop Indicating Results
				_indicator.IsRunning = false;
				_isLoading = false;
			});
		}

		/// <summary>
		/// Subclasses fetch page pageNum and call onFinish with the items and a success flag.
		/// </summary>
		protected virtual void PageLoadHandler(int pageNum, Action<List<T>, bool> onFinish)
		{
			//By default, this method does nothing
		}
	}
}
