/*
 * Shows a modal page where the user picks a quantity for one child offer, from a grid of buttons
 * plus a hidden picker for larger values. Callers set ChildOffer and RemainingSelections before
 * the page appears, because the view tree is built lazily: OnAppearing dismisses the activity view
 * and then adds TopStack, which pulls in the header, the scroll view and the selection stack.
 * QtyStackLayout works out the allowed quantities from Min, Max, Mod and RemainingSelections. It
 * fills _pickerValues, which the picker then shows. Every button and the picker end in
 * SelectedQuantity, which writes ChildOffer.SelectedQuantity and asks the presenting page to go
 * back.
 */
using System;
using System.Collections.Generic;
using Autofac;
using ElteVan.Domain.DTO.Offers;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using ElteVan.Mobile.Localization;
using Xamarin.Forms;

namespace ElteVan.Template.Feature.OfferSelection
{
    public class OfferQuantitySelectionPage : GeneralNavigationPage
    {
        /// <summary>
        /// Negative segment values that mark a disabled filler button and the "More" button.
        /// SelectedQuantity tells them apart from real quantities by its qty &gt;= 0 check.
        /// </summary>
        const int INACTIVE_BTN = -2;
        const int MORE_BTN = -1;

        ActivityView _activityView;
        ISelectionOfferChildDTO _childOffer;
        /// <summary>
        /// Caps the largest quantity offered and feeds the header text. It must be set before
        /// QtyStackLayout is first built, because the rows are computed only once.
        /// </summary>
        int _remainingSelections;

        AbsoluteLayout _container;
        StackLayout _topStack;

        OfferSelectionHeader _header;
        ScrollView _scrollView;
        StackLayout _selectionStack;
        OfferSelectionView _selectionView;
        Label _descriptionLabel;
        Label _restrictionLabel;
        /// <summary>
        /// Holds 0 for "None" followed by every allowed quantity, including those that also have
        /// buttons. It is the picker's ItemsSource.
        /// </summary>
        List<int> _pickerValues;
        StackLayout _qtyStackLayout;
        /// <summary>
        /// Set when the picker's selection changes and cleared when the picker gains focus.
        /// Unfocused commits a value only when the flag is set.
        /// </summary>
        bool _pickerChanged;
        Picker _morePicker;
        AbsoluteLayout _buttonLayout;
        BadgedStateTextButton _cancelButton;

        /// <summary>
        /// The content starts as an empty container holding only the activity view. The real
        /// controls are added in OnAppearing.
        /// </summary>
        public OfferQuantitySelectionPage()
        {
            Title = AppResources.SelectionOfferQtyTitle;

            Content = Container;

            QtyActivityView.PresentActivityViewInAbsoluteLayout(Container);
        }

        /// <summary>
        /// Once the activity view is gone, TopStack is built (which builds the whole selection
        /// tree) and faded in from opacity 0 over 250 ms.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            QtyActivityView.DismissActivityView(async () =>
            {
                TopStack.Opacity = 0;
                _container.Children.Add(TopStack, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
                await TopStack.FadeTo(1, 250);
            });
        }

        protected ActivityView QtyActivityView
        {
            get
            {
                if (_activityView == null)
                {
                    _activityView = ActivityViewHelper.FormatActivityView(new ActivityView());
                }
                return _activityView;
            }
        }

        /// <summary>
        /// A non-null value becomes the binding context of the offer summary view. Null is stored
        /// without touching the view.
        /// </summary>
        public ISelectionOfferChildDTO ChildOffer
        {
            get { return _childOffer; }
            set
            {
                _childOffer = value;
                if (_childOffer != null)
                {
                    SelectionView.BindingContext = _childOffer;
                }
            }
        }
        /// <summary>
        /// Each set rewrites the header label through the SelectionOfferRemaining format string
        /// with the new count.
        /// </summary>
        public int RemainingSelections
        {
            get { return _remainingSelections; }
            set
            {
                _remainingSelections = value;
                Header.GetLabel().Text = string.Format(AppResources.SelectionOfferRemaining, value);
            }
        }


        AbsoluteLayout Container
        {
            get
            {
                if (_container == null)
                {
                    _container = new AbsoluteLayout { BackgroundColor = TemplateFeatureOfferSelectionStylesheet.BackgroundColor };
                    AbsoluteLayout.SetLayoutFlags(_container, AbsoluteLayoutFlags.All);
                    AbsoluteLayout.SetLayoutBounds(_container, new Rectangle(0, 0, 1, 1));
                }
                return _container;
            }
        }
        StackLayout TopStack
        {
            get
            {
                if (_topStack == null)
                {
                    _topStack = new StackLayout
                    {
                        Spacing = 0,
                        Children = { Header, SelectionScroll }
                    };
                    // This covers the case where the picker already exists. QtyStackLayout covers
                    // the opposite case by inserting into an existing _topStack.
                    if (_morePicker != null)
                    {
                        _topStack.Children.Insert(0, _morePicker);
                    }
                }
                return _topStack;
            }
        }

        #region Top Stack
        OfferSelectionHeader Header
        {
            get
            {
                if (_header == null)
                {
                    _header = new OfferSelectionHeader();
                    // The height is twice the header font size, rounded, plus 20. For example, a
                    // font size of 17 gives 34 + 20 = 54.
                    _header.HeightRequest = Math.Round(_header.Stylesheet.HeaderFontSize * 2) + 20;
                    _header.GetLabel().HorizontalTextAlignment = TextAlignment.Center;
                }
                return _header;
            }
        }

        ScrollView SelectionScroll
        {
            get
            {
                if (_scrollView == null)
                {
                    _scrollView = new ScrollView { VerticalOptions = LayoutOptions.FillAndExpand, Content = SelectionStack };
                }
                return _scrollView;
            }
        }

        StackLayout SelectionStack
        {
            get
            {
                // The description, quantity rows and restriction note are added only when they
                // have content. The cancel button row is always added last.
                if (_selectionStack == null)
                {
                    _selectionStack = new StackLayout
                    {
                        Spacing = 20d,
                        Padding = new Thickness(TemplateFeatureOfferSelectionStylesheet.SelectionItemPadding.Left, 20d, TemplateFeatureOfferSelectionStylesheet.SelectionItemPadding.Right, 0d),
                        Children = { SelectionView }
                    };
                    if (!string.IsNullOrEmpty(DescriptionLabel.Text))
                    {
                        _selectionStack.Children.Add(DescriptionLabel);
                    }
                    if (QtyStackLayout.Children.Count > 0)
                    {
                        _selectionStack.Children.Add(QtyStackLayout);
                    }
                    if (!string.IsNullOrEmpty(RestrictionLabel.Text))
                    {
                        _selectionStack.Children.Add(RestrictionLabel);
                    }
                    _selectionStack.Children.Add(ButtonLayout);
                }
                return _selectionStack;
            }
        }
        protected OfferSelectionView SelectionView
        {
            get
            {
                if (_selectionView == null)
                {
                    _selectionView = new OfferSelectionView();
                    _selectionView.HideCheckbox = true;
                }
                return _selectionView;
            }
        }
        protected Label DescriptionLabel
        {
            get
            {
                if (_descriptionLabel == null)
                {
                    // Without a ChildOffer, an empty label is returned and not cached, so a later
                    // call after ChildOffer is set builds the real label.
                    if(ChildOffer == null)
                    {
                        return new Label();
                    }
                    _descriptionLabel = new Label
                    {
                        FontFamily = TemplateFeatureOfferSelectionStylesheet.DescriptionFont,
                        FontAttributes = TemplateFeatureOfferSelectionStylesheet.DescriptionFontAttributes,
                        FontSize = TemplateFeatureOfferSelectionStylesheet.QtyFontSize,
                        TextColor = TemplateFeatureOfferSelectionStylesheet.NameFontColor,
                        Text = ChildOffer.Description
                    };
                }
                return _descriptionLabel;
            }
        }
        protected Label RestrictionLabel
        {
            get
            {
                if (_restrictionLabel == null)
                {
                    if (ChildOffer == null)
                    {
                        return new Label();
                    }
                    _restrictionLabel = new Label
                    {
                        Opacity = 0.5,
                        FontFamily = TemplateFeatureOfferSelectionStylesheet.DescriptionFont,
                        FontAttributes = TemplateFeatureOfferSelectionStylesheet.DescriptionFontAttributes,
                        FontSize = TemplateFeatureOfferSelectionStylesheet.QtyFontSize,
                        TextColor = TemplateFeatureOfferSelectionStylesheet.NameFontColor
                    };

                    // A Min or Mod of 1 or less adds no note, since 1 is the default the quantity
                    // rows use. When both exceed 1, the combined increment-and-minimum text is
                    // used.
                    if(ChildOffer.Min.HasValue && ChildOffer.Min.Value > 1 && ChildOffer.Mod.HasValue && ChildOffer.Mod.Value > 1) {
                        _restrictionLabel.Text = string.Format(AppResources.SelectionOfferIncMin, ChildOffer.Mod.Value, ChildOffer.Min.Value);
                    } else if(ChildOffer.Min.HasValue && ChildOffer.Min.Value > 1) {
                        _restrictionLabel.Text = string.Format(AppResources.SelectionOfferMin, ChildOffer.Min.Value);
                    } else if(ChildOffer.Mod.HasValue && ChildOffer.Mod.Value > 1) {
                        _restrictionLabel.Text = string.Format(AppResources.SelectionOfferInc, ChildOffer.Mod.Value);
                    }
                    if(ChildOffer.Max.HasValue)
                    {
                        // The maximum text is appended to whichever text came before, or starts
                        // the text when there is none.
                        _restrictionLabel.Text += string.Format(AppResources.SelectionOfferMax, ChildOffer.Max.Value);
                    }
                    if(!string.IsNullOrEmpty(_restrictionLabel.Text))
                    {
                        // Any non-empty note gets a leading "*". An empty note stays empty, so
                        // SelectionStack leaves the label out.
                        _restrictionLabel.Text = string.Format("*{0}", _restrictionLabel.Text);
                    }
                }
                return _restrictionLabel;
            }
        }
        /// <summary>
        /// This builds rows of three buttons: "None" (0), then quantities from min in steps of mod.
        /// Values past the threshold are reachable only through the "More" picker.
        /// </summary>
        protected StackLayout QtyStackLayout
        {
            get
            {
                if (_qtyStackLayout == null)
                {
                    _pickerValues = new List<int>();
                    _qtyStackLayout = new StackLayout
                    {
                        Spacing = 10d
                    };

                    int rows = 2;
                    int numPerRow = 3;
                    // When the offer is not selectable with the remaining count, an empty layout
                    // is returned and _pickerValues stays empty.
                    if (!ChildOffer.IsSelectable(RemainingSelections))
                    {
                        return _qtyStackLayout;
                    }

                    int min = ChildOffer.Min.HasValue ? ChildOffer.Min.Value : 1;
                    int max = ChildOffer.Max.HasValue ? ChildOffer.Max.Value : 100;
                    int mod = ChildOffer.Mod.HasValue ? ChildOffer.Mod.Value : 1;
                    // The missing limits default to Min 1, Max 100 and Mod 1, and max is capped by
                    // RemainingSelections. Then min is rounded up and max down to multiples of
                    // mod. For example, min 3, max 9, mod 2 gives 4 and 8.
                    max = Math.Min(RemainingSelections, max);
                    while ((min % mod) != 0) min++;
                    while ((max % mod) != 0) max--;

                    // Adds one row of segments as a radio button strip and styles the row's filler
                    // and first buttons.
                    Action<List<Segment<int>>> addSegments = (segmentsList) =>
                    {
                        var stackButton = GetRadioButtonForSegments(segmentsList);
                        _qtyStackLayout.Children.Add(stackButton);
                        // Only the very first button in the layout, the "None" segment, gets the
                        // cancel colour.
                        if (_qtyStackLayout.Children.Count == 1)
                        {
                            var firstButton = stackButton.GetButtonAtIndex(0);
                            firstButton.StandardBackgroundColor = TemplateFeatureOfferSelectionStylesheet.CancelButtonColor;
                            firstButton.DepressedBackgroundColor = AppStylesheet.DarkenedColorFromColor(firstButton.StandardBackgroundColor);
                        }
                        for (int n = 0; n < segmentsList.Count; n++)
                        {
                            // Filler segments become outlined, transparent and disabled, so a
                            // short last row keeps three equal slots.
                            if (segmentsList[n].Value == INACTIVE_BTN)
                            {
                                var button = stackButton.GetButtonAtIndex(n);
                                button.GetBackingView().StrokeColor = TemplateFeatureOfferSelectionStylesheet.CheckboxStrokeColor;
                                button.GetBackingView().StrokeWidth = 1;
                                button.StandardBackgroundColor = Color.Transparent;
                                button.DepressedBackgroundColor = Color.Transparent;
                                button.DisabledBackgroundColor = Color.Transparent;
                                button.Enabled = false;
                            }
                        }
                    };
                    var segments = new List<Segment<int>> { new Segment<int> { Value = 0, Display = AppResources.None } };
                    _pickerValues.Add(0);
                    var needsMoreBtn = false;
                    // Six slots across two rows minus "None" leave five quantity buttons, so the
                    // threshold is min + 4·mod. For example, min 1 and mod 1 gives 5: buttons
                    // None,1,2 / 3,4,5, and 6 and up are shown only in the picker.
                    int moreThreshold = ((rows * numPerRow) - 2) * mod + min;
                    for (int i = min; i <= max; i += mod)
                    {
                        var valueInString = i.ToString();
                        _pickerValues.Add(i); // use for more picker
                        if (i > moreThreshold)
                        {
                            // don't add to buttons
                            needsMoreBtn = true;
                        }
                        else
                        {

                            // A full row of three is added before the next value starts a new one.
                            // The first row is full at three because it already holds "None".
                            if (segments.Count % numPerRow == 0)
                            {
                                addSegments.Invoke(segments);
                                segments = new List<Segment<int>>();
                            }
                            segments.Add(new Segment<int> { Value = i, Display = valueInString });
                        }
                    }
                    // Only the 0 entry means no quantity fits between min and max, so no rows are
                    // returned and SelectionStack omits the layout.
                    if (_pickerValues.Count == 1)
                    {
                        _qtyStackLayout.Children.Clear();
                        return _qtyStackLayout;
                    }
                    // This pads the last row. For example, Min 2, Mod 2 and 3 remaining give max
                    // 2, so the row is None, 2 and one disabled filler.
                    while (segments.Count < numPerRow)
                    {
                        segments.Add(new Segment<int> { Value = INACTIVE_BTN, Display = "" });
                    }
                    addSegments.Invoke(segments);
                    // The "More" button gets its own single-segment row, and the picker is created
                    // here so it holds the full _pickerValues list.
                    if (needsMoreBtn)
                    {
                        segments = new List<Segment<int>> { new Segment<int> { Value = MORE_BTN, Display = AppResources.More } };
                        addSegments.Invoke(segments);
                        var morePicker = MorePicker;
                        if (_topStack != null)
                        {
                            _topStack.Children.Insert(0, morePicker);
                        }
                    }
                }
                return _qtyStackLayout;
            }
        }
        Picker MorePicker
        {
            get
            {
                if (_morePicker == null)
                {
                    // A height of 0 keeps the picker out of sight. It is opened by
                    // SelectedQuantity focusing it.
                    _morePicker = new Picker { HeightRequest = 0d, ItemsSource = _pickerValues };
                    // Focus resets the flag, so the preselection SelectedQuantity makes just
                    // before Focus() is not treated as a user change.
                    _morePicker.Focused += (object sender, FocusEventArgs e) =>
                    {
                        _pickerChanged = false;
                    };
                    // Each change writes the quantity to the offer at once. Navigating back waits
                    // until the picker loses focus.
                    _morePicker.SelectedIndexChanged += (object sender, EventArgs e) =>
                    {
                        if (_morePicker.SelectedItem == null)
                        {
                            return;
                        }
                        _pickerChanged = true;
                        int qty = ((int)_morePicker.SelectedItem);
                        ChildOffer.SelectedQuantity = qty;
                    };
                    // Closing the picker after a real change commits the value through
                    // SelectedQuantity, which navigates back. Closing without a change leaves the
                    // page open.
                    _morePicker.Unfocused += (object sender, FocusEventArgs e) =>
                    {
                        if (_morePicker.SelectedItem == null)
                        {
                            return;
                        }
                        int qty = ((int)_morePicker.SelectedItem);
                        if (_pickerChanged)
                        {
                            SelectedQuantity(qty);
                        }
                    };
                }
                return _morePicker;
            }
        }
        /// <summary>
        /// Each segment's value is passed to SelectedQuantity, so "None" sends 0, numbers send
        /// themselves and "More" sends MORE_BTN.
        /// </summary>
        HorizontalRadioButton<int> GetRadioButtonForSegments(List<Segment<int>> segments)
        {
            var radioButton = new HorizontalRadioButton<int>
            {
                BorderWidth = 0d,
                Momentary = true,
                UnselectedColor = TemplateFeatureOfferSelectionStylesheet.SelectButtonColor,
                UnselectedTextColor = AppStylesheet.ButtonFontColor
            };
            radioButton.DepressedColor = AppStylesheet.DarkenedColorFromColor(radioButton.UnselectedColor);
            radioButton.ButtonSpacing = 10d;
            radioButton.AddSegments(segments);
            radioButton.ClickedHandler = (Segment<int> segment) =>
            {
                SelectedQuantity(segment.Value);
            };
            return radioButton;
        }


        /// <summary>
        /// MORE_BTN opens the picker on the current quantity, or on 0 when none is set. Any value
        /// of 0 or more is stored and closes the page through the presenting page. INACTIVE_BTN
        /// falls through with no effect.
        /// </summary>
        protected void SelectedQuantity(int qty)
        {
            App.LoggerService.WriteMessage("### SELECTED: " + qty);
            if (qty == MORE_BTN)
            {
                MorePicker.SelectedItem = ChildOffer.SelectedQuantity ?? 0;
                MorePicker.Focus();
                return;
            }

            if (qty >= 0)
            {
                ChildOffer.SelectedQuantity = qty;
                if (PresentingPage is IPagePresenter)
                {
                    ((IPagePresenter)PresentingPage).Back();
                }
            }
        }
        #endregion


        protected Layout ButtonLayout
        {
            get
            {
                if (_buttonLayout == null)
                {
                    var rowLayout = new StackLayout { Spacing = 0d, Children = { CancelButton } };

                    var deviceInfo = App.Container.Resolve<IDeviceInfo>();
                    // The bottom margin is the larger of the device's bottom screen inset and 20.
                    // For example, an inset of 34 gives 34 and an inset of 0 gives 20.
                    _buttonLayout = new AbsoluteLayout
                    {
                        Margin = new Thickness(0d, 20d, 0, Math.Max(deviceInfo.GetScreenInsets().Bottom, 20d)),
                        MinimumWidthRequest = 100d,
                        VerticalOptions = LayoutOptions.EndAndExpand
                    };
                    _buttonLayout.Children.Add(rowLayout, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
                }
                return _buttonLayout;
            }
        }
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
                    // Cancel goes back without touching ChildOffer.SelectedQuantity, although
                    // picker changes already made stay written.
                    _cancelButton.ClickedHandler = () =>
                    {
                        if (PresentingPage is IPagePresenter)
                        {
                            ((IPagePresenter)PresentingPage).Back();
                        }
                    };
                }
                return _cancelButton;
            }
        }

        /// <summary>
        /// The page asks to be shown as a modal navigation page.
        /// </summary>
        public override PresentationStyle PreferredPresentationStyle { get { return PresentationStyle.ModalNavigation; } }
    }
}
