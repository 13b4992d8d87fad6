/*
 * Builds a side drawer from a close button, a black content container and a gradient image strip,
 * each created lazily once and added in that order, so the strip draws above the content.
 * SetContent stretches a page's content over the container. When the direction is Left, layout
 * gives the content the width minus CloseButtonWidth, puts the button in the remaining right strip
 * and places the gradient just left of the button; other directions set no bounds here. Tapping
 * the button asks the assigned PagePresenter to dismiss the drawer.
 */
using System;
using Xamarin.Forms;
using System.Linq;
using ElteVan.GUI.Contracts;

namespace ElteVan.GUI.Views
{
	public class Drawer : AbsoluteLayout, IPagePresenterConsumer
	{
		#region Globals

		private View _rightSeparator;

		protected View RightSeparator
		{
			get
			{
				if (_rightSeparator == null)
				{
					_rightSeparator = new Image
					{
						Source = ImageSource.FromFile("gradientRIGHT.png"),
						Aspect = Aspect.Fill
					};
				}
				return _rightSeparator;
			}
		}

		#endregion

		#region Configurable Options

		/// <summary>
		/// the close button widgth.
		/// </summary>
		/// <value>The width of the close button.</value>
		public double CloseButtonWidth { get; set; }

		/// <summary>
		/// Setthe drawer direction.
		/// </summary>
		/// <value>The direction.</value>
		public DrawerDirection Direction { get; set; }
		#endregion


		private Button _closeButton;

		/// <summary>
		/// Gets the close button.
		/// </summary>
		/// <value>The close button.</value>
		public Button CloseButton
		{
			get
			{
				if (_closeButton == null)
				{
					_closeButton = new Button();
					_closeButton.BackgroundColor = Color.Transparent;
					// Does nothing while PagePresenter is unassigned, so the presenter must be set
					// before the button can close the drawer.
					_closeButton.Clicked += (object sender, EventArgs e) =>
					{
						if (this.PagePresenter != null)
						{
							this.PagePresenter.DismissDrawer();
						}
					};
				}
				return _closeButton;
			}
		}


		private AbsoluteLayout _contentContainer;

		/// <summary>
		/// The container for the drawer's content
		/// </summary>
		/// <value>The content container.</value>
		public AbsoluteLayout ContentContainer
		{
			get
			{
				if (_contentContainer == null)
				{
					_contentContainer = new AbsoluteLayout();
					_contentContainer.BackgroundColor = Color.Black;
				}
				return _contentContainer;
			}
		}

		public Drawer()
		{
			//Set reasonable defaults
			this.CloseButtonWidth = 50;
			this.Direction = DrawerDirection.Left;

			this.Children.Add(this.CloseButton);
			this.Children.Add(this.ContentContainer);
			this.Children.Add(this.RightSeparator);
		}

		#region IPagePresenterConsumer
		public IPagePresenter PagePresenter { get; set; }
		#endregion

		public void SetContent(IDrawerPage page)
		{
			AbsoluteLayout.SetLayoutFlags(page.Content, AbsoluteLayoutFlags.All);
			// Proportional bounds of 0,0,1,1 with all flags make the page content fill the
			// container at any size.
			AbsoluteLayout.SetLayoutBounds(page.Content, new Rectangle(0, 0, 1, 1));

			ContentContainer.Children.Add(page.Content);
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x, y, width, height);

			if (Direction == DrawerDirection.Left)
			{
				// With width 320 and CloseButtonWidth 50, the content spans 0–270, the button
				// 270–320 and the gradient 263–270, overlapping the content's right edge.
				AbsoluteLayout.SetLayoutBounds(ContentContainer, new Rectangle(0, 0, width - CloseButtonWidth, height));
				AbsoluteLayout.SetLayoutBounds(CloseButton, new Rectangle(width - CloseButtonWidth, 0, CloseButtonWidth, height));
				AbsoluteLayout.SetLayoutBounds(RightSeparator, new Rectangle(width - CloseButtonWidth - 7, 0, 7, height));
			}
		}
	}
}
