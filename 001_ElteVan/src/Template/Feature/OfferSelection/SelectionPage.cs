/*
 * A modal page that loads the details of one user offer, lists its child offers as tappable rows,
 * and redeems the chosen quantities. The first OnAppearing requests details from
 * IOfferDomainService and stores the payload in _response. It then builds TopStack, whose Header
 * and SelectionStack read that payload, and fades it in. Tapping a row opens
 * OfferQuantitySelectionPage with the number of uses still free. When the page reappears,
 * SelectionsChanged recounts the remaining uses, marks unpicked offers as selectable (0) or not
 * (null), and refreshes the header. The Select button confirms, sends the positive quantities to
 * RedeemOffer, and on success broadcasts OfferRefresh and goes back. Failures are sent through
 * MessagingCenter.
 */
using System;
using System.Collections.Generic;
using Autofac;
using Xamarin.Forms;
using ElteVan.Domain;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.Services.Contracts;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using ElteVan.GUI.Services.Implementations;
using ElteVan.Domain.DTO.Offers;
using System.ComponentModel;
using ElteVan.GUI.Models;

namespace ElteVan.Template.Feature.OfferSelection
{
	public class SelectionPage : GeneralNavigationPage, IOfferSelectionScreen
	{
		public SelectionPage()
		{
			Title = AppResources.SelectionOfferTitle;
			Content = Container;
			// The loading indicator covers the empty container until the details arrive.
			LoadingActivityView.PresentActivityViewInAbsoluteLayout (Container, null);
		}

		/// <summary>
		/// _loading keeps a second OnAppearing from starting another request while the first is
		/// pending.
		/// </summary>
		bool _loading = false;
		protected override void OnAppearing()
		{
			base.OnAppearing();
			// The else branch also runs while a load is pending; SelectionsChanged then returns
			// early because _response is still null.
			if (_response == null && !_loading)
			{
				_loading = true;
				App.Container.Resolve<IOfferDomainService>().GetOfferDetails(UserOfferID, (detailResponse) =>
						{
							// The service callbacks are moved onto the main thread because they
							// change views.
							Device.BeginInvokeOnMainThread(() =>
							{
								if (detailResponse.IsSuccessful)
								{
									//Populate UI
									_response = detailResponse.Payload;
									// This seeds the last shown count with the full number of
									// uses, so SelectionsChanged only re-animates the header once
									// the count really differs.
									_prevRemainingSelections = _response.RemainingUses.HasValue ? _response.RemainingUses.Value : 0;

									//Show content
									this.Container.Children.Add(TopStack, new Rectangle(0.0, 0.0, 1.0, 1.0), AbsoluteLayoutFlags.All);

									//Dimiss activity and fade it out
									LoadingActivityView.DismissActivityView (() => {
										TopStack.FadeTo(1.0);
										_loading = false;
									});
								}
								else
								{
									MessagingCenter.Send<object, BaseDomainResponse>(this, Constants.APIError, detailResponse);
								}
							});
						}, (exception) =>
						{
							Device.BeginInvokeOnMainThread(() =>
							{
								MessagingCenter.Send<object, Exception>(this, Constants.APIException, exception);
							});
						});
			}
			else
			{
				SelectionsChanged();
			}
		}

		protected ActivityView LoadingActivityView
		{
			get
			{
				if (_activityView == null)
					_activityView = ActivityViewHelper.FormatActivityView(new ActivityView());

				return _activityView;
			}
		}

		private AbsoluteLayout _container;
		private AbsoluteLayout Container
		{
			get
			{
				if (_container == null)
				{
					_container = new AbsoluteLayout()
					{
						BackgroundColor = TemplateFeatureOfferSelectionStylesheet.BackgroundColor
					};
					AbsoluteLayout.SetLayoutFlags(_container, AbsoluteLayoutFlags.All);
					AbsoluteLayout.SetLayoutBounds(_container, new Rectangle(0, 0, 1, 1));
				}

				return _container;
			}
		}

		OfferSelectionHeader _header;
		private OfferSelectionHeader Header
		{
			get
			{
				if(_header == null)
				{
					// Before the details load there is nothing to show, so null is returned and
					// nothing is cached.
					if (_response == null)
						return null;

					_header = new OfferSelectionHeader();
					// Height is twice the header font size, rounded, plus 20: a font size of 17
					// gives 54.
					_header.HeightRequest = Math.Round(_header.Stylesheet.HeaderFontSize * 2.0) + 20.0;
					_header.GetLabel().HorizontalTextAlignment = TextAlignment.Center;
					_header.GetLabel().Text = string.Format(AppResources.SelectionOfferRemaining, _response.RemainingUses.HasValue ? _response.RemainingUses.Value : 0);
				}
				return _header;
			}
		}

		StackLayout _topStack;
		private StackLayout TopStack
		{
			get
			{
				if(_topStack == null)
				{
					_topStack = new StackLayout();
					_topStack.Opacity = 0.0;
					_topStack.Spacing = 0;
					_topStack.Children.Add(Header);
					_topStack.Children.Add(SelectionScroll);
				}

				return _topStack;
			}
		}

		ScrollView _scrollView;
		private ScrollView SelectionScroll
		{
			get
			{
				if(_scrollView == null)
				{
					_scrollView = new ScrollView();
					_scrollView.VerticalOptions = LayoutOptions.FillAndExpand;
					_scrollView.Content = SelectionStack;
				}

				return _scrollView;
			}
		}

		StackLayout _selectionStack;
		private StackLayout SelectionStack
		{
			get
			{
				if(_selectionStack == null)
				{
					_selectionStack = new StackLayout();
					_selectionStack.Spacing = 0;
					Thickness itemPadding = TemplateFeatureOfferSelectionStylesheet.SelectionItemPadding;
					// Top padding is the item's left padding minus its top padding, e.g. 15 and 5
					// give 10.
					_selectionStack.Padding = new Thickness(0.0, itemPadding.Left - itemPadding.Top, 0.0, 0.0);
					foreach (ISelectionOfferChildDTO childOffer in _response.ChildOffers)
					{
						OfferSelectionButton button = new OfferSelectionButton();
						button.BindingContext = childOffer;
						button.SelectionView.Padding = itemPadding;
						// The handler counts the uses taken by the other child offers and passes
						// the rest to the quantity page. For example, 5 uses with others at 2 and
						// 1 leave 3 minus nothing for this row, so 2 is offered. No RemainingUses
						// gives 0.
						button.ClickedHandler = () =>
											{
												// Only the concrete SelectionOfferChildDTO type gets
												// through; other implementations make the tap do
												// nothing.
												SelectionOfferChildDTO offer = button.BindingContext as SelectionOfferChildDTO;
												if (offer != null)
												{
													int currentSelections = 0;
													foreach (ISelectionOfferChildDTO innerOffers in _response.ChildOffers)
													{
														if (!offer.Equals(innerOffers))
														{
															currentSelections += (innerOffers.SelectedQuantity.HasValue ? innerOffers.SelectedQuantity.Value : 0);
														}
													}
													IPagePresenter presenter = PresentingPage as IPagePresenter;
													if (presenter != null)
													{
														int remainingSelections = (_response.RemainingUses.HasValue ? _response.RemainingUses.Value - currentSelections : 0);
														var qtySelectionPage = new OfferQuantitySelectionPage ();
														// foreach gives each iteration its own childOffer,
														// so every button opens the page for its own offer.
														qtySelectionPage.ChildOffer = childOffer;
														qtySelectionPage.RemainingSelections = remainingSelections;
														presenter.PresentPage(qtySelectionPage);
													}
												}
											};
						_selectionStack.Children.Add(button);
					}
					_selectionStack.Children.Add(ButtonLayout);
				}

				return _selectionStack;
			}
		}

		AbsoluteLayout _buttonLayout;
		protected Layout ButtonLayout
		{
			get
			{
				if(_buttonLayout == null)
				{
					StackLayout stack = new StackLayout();
					stack.Spacing = 10;
					stack.Children.Add(SelectButton);
					stack.Children.Add(CancelButton);
					Thickness padding = TemplateFeatureOfferSelectionStylesheet.SelectionItemPadding;
					var deviceInfo = App.Container.Resolve<IDeviceInfo>();
					_buttonLayout = new AbsoluteLayout ();
					// The bottom margin is the screen's bottom inset, but never less than 20.
					_buttonLayout.Margin = new Thickness(padding.Left, 20.0, padding.Right, Math.Max(deviceInfo.GetScreenInsets().Bottom, 20.0));
					_buttonLayout.MinimumWidthRequest = 100.0;
					_buttonLayout.VerticalOptions = LayoutOptions.EndAndExpand;
					_buttonLayout.Children.Add(stack, new Rectangle(0.0, 0.0, 1.0, 1.0), AbsoluteLayoutFlags.All);
				}

				return _buttonLayout;
			}
		}

		BadgedStateTextButton _selectButton;
		protected BadgedStateTextButton SelectButton
		{
			get
			{
				if (_selectButton == null)
				{
					_selectButton = new BadgedStateTextButton();
					_selectButton.Text = AppResources.Select;
					_selectButton.StandardBackgroundColor = TemplateFeatureOfferSelectionStylesheet.SelectButtonColor;
					_selectButton.DepressedBackgroundColor = AppStylesheet.DarkenedColorFromColor(_selectButton.StandardBackgroundColor);
					_selectButton.ClickedHandler = async () =>
					{
						Action close = () => { 
							IPagePresenter presenter = PresentingPage as IPagePresenter;
							presenter?.Back();
						};

						if (_response == null)
						{
							close();
							return;
						}

						int selectedQuantity = 0, remainingSelections = _response.RemainingUses ?? 0;

						foreach (ISelectionOfferChildDTO offer in _response.ChildOffers)
						{
							selectedQuantity += offer.SelectedQuantity ?? 0;
						}

						remainingSelections -= selectedQuantity;
						// With nothing picked, the page closes without asking or redeeming.
						if (selectedQuantity == 0)
						{
							close();
							return;
						}

						//Confirm loss of remaining selections:
						string title = string.Format(AppResources.Confirm);
						string message = string.Format(AppResources.SelectionOfferConfirmationText, selectedQuantity, remainingSelections);
						// The alert's buttons are Cancel and Confirm; Cancel leaves the page open
						// and the selections untouched.
						var result = await App.AlertPresenter.DisplayAlert(title, message, AppResources.Cancel, AppResources.Confirm);
						if (result == AlertResult.Cancel)
						{
							return;
						}

						List<ISelectedOfferDTO> selections = new List<ISelectedOfferDTO>();
						foreach (ISelectionOfferChildDTO offer in _response.ChildOffers)
						{
							// Offers at null or 0 are left out of the request.
							if (offer.SelectedQuantity.HasValue && offer.SelectedQuantity.Value > 0)
								selections.Add (new SelectedOfferDTO { OfferID = offer.OfferId, Quantity = offer.SelectedQuantity.HasValue ? offer.SelectedQuantity.Value : 0 });
						}

						if (selections.Count > 0)
						{
							// The redemption starts in the callback that runs once the indicator
							// is presented.
							LoadingActivityView.PresentActivityViewInAbsoluteLayout (Container, () => {
									App.Container.Resolve<ElteVan.Domain.Services.Contracts.IOfferDomainService>().RedeemOffer (UserOfferID, selections, (response) =>
									{
										Device.BeginInvokeOnMainThread(() =>
										{
											LoadingActivityView.DismissActivityView(() => {
												if (response.IsSuccessful) {
													// On success, cached store content is cleared and
													// the user offer ID is broadcast so other screens
													// can reload before this page closes.
													GUIContentService.SharedService.ClearCachedStoreContent ();
													MessagingCenter.Send<object, string> (this, Constants.OfferRefresh, UserOfferID);
													close ();
												} else {
													MessagingCenter.Send<object, BaseDomainResponse> (this, Constants.APIError, response);
												}
											});
										});
									}, (exception) => 
										{
											Device.BeginInvokeOnMainThread(() =>
											{
												LoadingActivityView.DismissActivityView(() => {
													MessagingCenter.Send<object, Exception>(this, Constants.APIException, exception);
												});
											});
										});
									});
						}
						else
						{
							close();
						}
					};
				}
				return _selectButton;
			}
		}

		BadgedStateTextButton _cancelButton;
		protected BadgedStateTextButton CancelButton
		{
			get
			{
				if (_cancelButton == null)
				{
					_cancelButton = new BadgedStateTextButton();
					_cancelButton.Text = AppResources.Cancel;
					_cancelButton.StandardBackgroundColor = TemplateFeatureOfferSelectionStylesheet.CancelButtonColor;
					_cancelButton.DepressedBackgroundColor = AppStylesheet.DarkenedColorFromColor(_cancelButton.StandardBackgroundColor);
					_cancelButton.ClickedHandler = () =>
					{
						IPagePresenter presenter = PresentingPage as IPagePresenter;
						presenter?.Back();
					};
				}
				return _cancelButton;
			}
		}

		public override PresentationStyle PreferredPresentationStyle
		{
			get
			{
				return PresentationStyle.ModalNavigation;
			}
		}

		public string UserOfferID { get; set; }

		private IGetUserOfferDetailsResponse _response;
		ActivityView _activityView;
		public async void SelectionsChanged()
		{
			if (_response == null)
				return;

			// Remaining uses are the total minus every picked quantity: 5 uses with 2 picked
			// leaves 3.
			int remainingSelections = _response.RemainingUses ?? 0;
			foreach (ISelectionOfferChildDTO innerOffer in _response.ChildOffers)
			{
				remainingSelections -= innerOffer.SelectedQuantity ?? 0;
			}

			//First clear all selections if making selection is no longer possible.
			foreach (ISelectionOfferChildDTO innerOffer in _response.ChildOffers)
			{
				// Offers the user has already picked keep their quantity. Only the others are
				// re-marked. Each assignment raises PropertyChanged on the offer, which makes its
				// OfferSelectionView redraw its status text.
				if (innerOffer.SelectedQuantity.HasValue && innerOffer.SelectedQuantity.Value > 0)
					continue;

				// IsSelectable decides, given the uses left, whether an unpicked offer can still
				// be chosen. Null shows as not available and 0 as not selected.
				if(!innerOffer.IsSelectable(remainingSelections))
				{
					innerOffer.SelectedQuantity = null;
				}
				else
				{
					innerOffer.SelectedQuantity = 0;
				}
			}

			// The header only fades when the remaining count has changed since it was last shown.
			if (_prevRemainingSelections == remainingSelections)
			{
				return;
			}
			_prevRemainingSelections = remainingSelections;
			// Header is not null here because _response was checked at the top.
			await Header.GetLabel().FadeTo(0.0);
			Header.GetLabel().Text = string.Format(AppResources.SelectionOfferRemaining, remainingSelections);

			//Call this without awaiting:
			Header.GetLabel().FadeTo(1.0);
		}

		/// <summary>
		/// Holds the remaining count last written to the header. It is seeded when the details load
		/// and updated by SelectionsChanged.
		/// </summary>
		private int _prevRemainingSelections;
	}
}
