/*
 * Shows one child offer as a row with its picture, name, a quantity status line and an optional
 * checkbox, all driven by an ISelectionOfferChildDTO in the BindingContext. When the context
 * changes, the image, decoration and quantity text are set up and the view subscribes to the
 * offer's PropertyChanged, so later SelectedQuantity changes re-run SetQuantity. Child views are
 * built lazily by their properties. The constructor adds Icon and TextStack, and HideCheckbox adds
 * or removes Checkbox. LayoutChildren then places the image on the left, the text in the middle
 * and the checkbox at the right.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using System.Collections.Generic;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using ElteVan.Domain.DTO.Offers;

namespace ElteVan.Template.Feature.OfferSelection
{
	public class OfferSelectionView : AbsoluteLayout
	{
		public OfferSelectionView ()
		{
			Children.Add(Icon);
			Children.Add(TextStack);

			// Going through the setter rather than the field adds Checkbox as the third child,
			// after Icon and TextStack.
			this.HideCheckbox = false;

			// The binding resolves against the offer that this view's BindingContext passes down
			// through TextStack.
			NameLabel.SetBinding(Label.TextProperty, "Name");
			
		}

		protected override void OnBindingContextChanged ()
		{
			base.OnBindingContextChanged ();
			// A context that is not a child offer leaves the row without image, quantity text or a
			// change subscription.
			ISelectionOfferChildDTO offer = this.BindingContext as ISelectionOfferChildDTO;

			if (offer != null)
			{
				//Setup UI:
				SetQuantity(offer.SelectedQuantity);

				//Display decoration if necessary:
				ImageSource decorationSource = OfferHelper.GetDecorationForChildOffer(offer);
				if(decorationSource != null)
				{
					Image decoration = new Image()
					{
						Source = decorationSource,
						Aspect = Aspect.AspectFit
					};
					// Proportional X and Y of 1.0 pin the 30x30 decoration to the bottom-right
					// corner of the icon.
					Icon.Children.Add(decoration, new Rectangle(1.0, 1.0, 30.0, 30.0), AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);
				}

				//Display select image:
				var images = offer.GetMediaWithContentType(ContentType.Image);
				Icon.PlaceholderSource = ImageSource.FromFile("storeplaceholder.png"); //None displays the white space otherwise, making it look messy.
				if (images != null && images.Count > 0)
				{
					// Only the first image is shown, even if the offer has several.
					var image = images[0];

					//Set the image as the source.
					Icon.Source = new UriImageSource() { Uri = image.Uri };
				} 
				else 
				{
					//Otherwise we display the placeholder, shrunk:
					Icon.Source = new FileImageSource() { File = "storedefault.png" };
				}

				//Listen for selection changes:
				offer.PropertyChanged += (object sender, PropertyChangedEventArgs e) => { ModelPropertyChanged(sender, e); };
			}
		}

		void ModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The property name is compared ignoring case, so a raised "selectedquantity" also
			// refreshes the row.
			if(string.Equals(e.PropertyName, "SelectedQuantity", StringComparison.CurrentCultureIgnoreCase))
			{
				ISelectionOfferChildDTO offer = this.BindingContext as ISelectionOfferChildDTO;
				if (offer != null)
				{
					SetQuantity(offer.SelectedQuantity);
				}
			}
		}

		public new Thickness Padding
		{
			get
			{
				return base.Padding;
			}
			set
			{
				base.Padding = value;
				// The row height always follows the image size; the padding value does not change
				// the requested height.
				this.HeightRequest = Icon.HeightRequest;
			}
		}

		bool _checkboxHidden = false;
		public bool HideCheckbox
		{
			get
			{
				return _checkboxHidden;
			}
			set
			{
				_checkboxHidden = value;
				if(_checkboxHidden)
				{
					Children.Remove(Checkbox);
				}
				else
				{
					// The Parent check stops Checkbox being added twice when the property is set
					// to false again.
					if(Checkbox.Parent == null)
					Children.Add(Checkbox);
				}
			}
		}

		WebImage _icon;
		protected WebImage Icon
		{
			get
			{
				if(_icon == null)
				{
					_icon = new WebImage();
					_icon.WidthRequest = TemplateFeatureOfferSelectionStylesheet.ImageSize;
					_icon.HeightRequest = TemplateFeatureOfferSelectionStylesheet.ImageSize;
				}
				return _icon;
			}
		}

		StackLayout _textStack;
		protected StackLayout TextStack
		{
			get
			{
				if(_textStack == null)
				{
					_textStack = new StackLayout()
					{
						Spacing = 0,
						VerticalOptions = LayoutOptions.Center
					};
					_textStack.Padding = new Thickness(5);
					_textStack.Children.Add(NameLabel);
					_textStack.Children.Add(QtyLabel);
				}
				return _textStack;
			}
		}

		Label _nameLabel;
		protected Label NameLabel
		{
			get
			{
				if(_nameLabel == null)
				{
					_nameLabel = new Label();
					_nameLabel.FontFamily = TemplateFeatureOfferSelectionStylesheet.NameFont;
					_nameLabel.FontAttributes = TemplateFeatureOfferSelectionStylesheet.NameFontAttribute;
					_nameLabel.FontSize = TemplateFeatureOfferSelectionStylesheet.NameFontSize;
					_nameLabel.TextColor = TemplateFeatureOfferSelectionStylesheet.NameFontColor;
					_nameLabel.LineBreakMode = LineBreakMode.TailTruncation;
				}
				return _nameLabel;
			}
		}

		Label _qtyLabel;
		protected Label QtyLabel
		{
			get
			{
				if(_qtyLabel == null)
				{
					_qtyLabel = new Label();
					_qtyLabel.FontFamily = TemplateFeatureOfferSelectionStylesheet.QtyFont;
					_qtyLabel.FontAttributes = TemplateFeatureOfferSelectionStylesheet.QtyFontAttribute;
					_qtyLabel.FontSize = TemplateFeatureOfferSelectionStylesheet.QtyFontSize;
					_qtyLabel.TextColor = TemplateFeatureOfferSelectionStylesheet.QtyFontColor;
					_qtyLabel.LineBreakMode = LineBreakMode.TailTruncation;
				}
				return _qtyLabel;
			}
		}
		
		protected void SetName(string name)
		{
			NameLabel.Text = name; 
		}

		/// <summary>
		/// Starting at -1 means the first call with null, 0 or any positive quantity passes the
		/// unchanged check below and draws the text.
		/// </summary>
		int? _qty = -1;
		protected async void SetQuantity(int? qty)
		{
			ISelectionOfferChildDTO offer = this.BindingContext as ISelectionOfferChildDTO;
			if (offer == null)
				return;
			
			// Sold-out is checked before the cached quantity and returns without updating _qty, so
			// it wins on every call and hides the checkbox.
			if (String.Equals(offer.InventoryStatus, OfferInventoryStatus.SoldOut))
			{
				HideCheckbox = true;
				QtyLabel.Text = AppResources.SoldOut;
				QtyLabel.TextColor = TemplateFeatureOfferSelectionStylesheet.WarningFontColor;
				return;
			}

			// Repeated notifications with the same quantity skip the fade animation.
			if(_qty == qty)
			{
				return;
			}
			_qty = qty;
			
			// The label fades out before its text and colour change, and the fade-in below is
			// started without waiting, so the caller is not held up.
			await QtyLabel.FadeTo(0.0);
			// Null means the offer cannot be picked, so the warning text is shown and the checkbox
			// cleared. 0 or less shows "not selected". For example, 3 checks the box and formats
			// the quantity string with 3.
			if(!qty.HasValue)
			{
				QtyLabel.Text = AppResources.SelectionOfferNotAvailable;
				QtyLabel.TextColor = TemplateFeatureOfferSelectionStylesheet.WarningFontColor;
				Checkbox.Checked = false;
			}
			else 
			{
				QtyLabel.TextColor = TemplateFeatureOfferSelectionStylesheet.QtyFontColor;
				if(qty <= 0)
				{
					Checkbox.Checked = false;
					QtyLabel.Text = AppResources.SelectionOfferNotSelected;
				}
				else 
				{
					Checkbox.Checked = true;
					QtyLabel.Text = string.Format(AppResources.SelectionOfferQuantityString, qty.Value);				
				}
			}

			//Call this without awaiting:
			QtyLabel.FadeTo(1.0);
		}

		RoundedCheckBoxView _checkbox;
		public RoundedCheckBoxView Checkbox
		{
			get
			{
				if(_checkbox == null)
				{
					_checkbox = new RoundedCheckBoxView()
					{
						WidthRequest = TemplateFeatureOfferSelectionStylesheet.CheckboxHeight,
						HeightRequest = TemplateFeatureOfferSelectionStylesheet.CheckboxHeight,
						VerticalOptions = LayoutOptions.Center,
						HorizontalOptions = LayoutOptions.EndAndExpand
					};
					_checkbox.CheckedColor = TemplateFeatureOfferSelectionStylesheet.CheckedColor;
					_checkbox.BackingView.StrokeColor = TemplateFeatureOfferSelectionStylesheet.CheckboxStrokeColor;
				}
				return _checkbox;
			}
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x, y, width, height);

			//Calculate padding:
			var itemPadding = new Thickness(0);
			// With zero padding, width and height pass through unchanged.
			width -= itemPadding.Left + itemPadding.Right;
			height -= itemPadding.Top + itemPadding.Bottom;

			//Calculate child size:
			double itemSize = TemplateFeatureOfferSelectionStylesheet.ImageSize;
			// A hidden checkbox takes no width, so the text stack gets the rest of the row.
			double checkboxWidth = !HideCheckbox ? Checkbox.WidthRequest : 0;

			//Lay out image:
			double childX = itemPadding.Left;
			double childY = itemPadding.Top;
			double childWidth = itemSize;
			double childHeight = itemSize;
			Rectangle rect = new Rectangle(childX, childY, childWidth, childHeight);
			AbsoluteLayout.SetLayoutBounds(Icon, rect);

			//Lay out text stack:
			childX += itemSize;
			// Example: width 300, image 60 and checkbox 30 give the text a width of 210 starting
			// at x=60, so the checkbox starts at x=270.
			childWidth = width - itemSize - checkboxWidth;
			childHeight = height;
			rect = new Rectangle(childX, childY, childWidth, childHeight);
			AbsoluteLayout.SetLayoutBounds(TextStack, rect);

			if(HideCheckbox)
				return;

			//Lay out checkbox:
			childX += childWidth;
			// The checkbox is square, so its width is also used as its height to centre it
			// vertically: a height of 60 and a checkbox of 30 give y=15.
			childY = (height - checkboxWidth) / 2.0;
			childWidth = checkboxWidth;
			childHeight = checkboxWidth;
			rect = new Rectangle(childX, childY, childWidth, childHeight);
			AbsoluteLayout.SetLayoutBounds(Checkbox, rect);
		}
	}
}
