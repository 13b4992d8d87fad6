/*
 * Extends StorePage with a segment selector of reward categories above the store stack. The first
 * load fetches the categories of OfferGroupID, turns them into segments and selects the first one.
 * Once segments exist, loads go to the inherited store load. Tapping a segment sets
 * OfferCategoryID and reloads. After store content is handled, each segment's badge is refreshed
 * with the user's offer count in that category.
 */
using System;
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;
using ElteVan.Domain.DTO.Offers;
using ElteVan.GUI.Services.Implementations;
using ElteVan.GUI.Views;
using ElteVan.Mobile;
using Xamarin.Forms;
using ElteVan.Mobile.Localization;
using ElteVan.GUI.Models;

namespace ElteVan.Template.Feature.BasicStore
{
    public class StoreSelectorPage : StorePage
    {
        private SelectorStoreLayout _raffleLayout;
        /// <summary>
        /// Created on first access, it places StoreStack in the layout's scroll view on a slightly
        /// darkened store background.
        /// </summary>
        protected override AbsoluteLayout StoreContainer
        {
            get
            {
                if (_raffleLayout == null)
                {
                    _raffleLayout = new SelectorStoreLayout();
                    _raffleLayout.Padding = new Thickness(0);
                    _raffleLayout.BackgroundColor = AppStylesheet.SlightlyDarkenedColorFromColor(TemplateFeatureBasicStoreStylesheet.BackgroundColor);
                    _raffleLayout.ContentScrollView.Content = StoreStack;

                    _raffleLayout.ModeSelector.ClickedHandler = (Segment<string> segment) => {
                        // The previous reward count is reset to -1 before each category switch
                        // reloads.
                        _prevRewardCount = -1;

                        OfferCategoryID = segment.Value;

                        // shouldRefresh is true only while the stack has no children; once content
                        // has been added, the reload passes false.
                        this.LoadFromServer(StoreStack.Children.Count > 0 ? false : true);
                    };
                }

                return _raffleLayout;
            }
        }

        protected override void LoadFromServer(bool shouldRefresh = false) {
            SelectorStoreLayout selectorLayout = StoreContainer as SelectorStoreLayout;
            // Returns without loading anything if the container is not a SelectorStoreLayout.
            if (selectorLayout == null) {
                return;
            }

            // While there are no segments, this call only loads categories, and store content is
            // not loaded in this branch.
            if (selectorLayout.ModeSelector.Segments.Count == 0) {
                // The selector stays hidden until segments are built and is then faded in over 250
                // milliseconds. When types is null it stays hidden.
                selectorLayout.ModeSelector.Opacity = 0;
                GUIContentService.SharedService.GetRewardCategories(OfferGroupID, (IList<IOfferCategoryDTO> types) => {
                    if (types == null) {
                        //error state
                        return;
                    }

                    //success state
                    Device.BeginInvokeOnMainThread(() => {
                        List<Segment<string>> segments = new List<Segment<string>>();
                        foreach (IOfferCategoryDTO type in types) {
                            // Names are shown upper-cased, and the category Id becomes the value
                            // assigned to OfferCategoryID on click.
                            segments.Add(new Segment<string>() {
                                Display = type.Name.ToUpper(),
                                Value = type.Id
                            });
                        }

                        // The width needed for all segments is used as both the minimum and the
                        // requested width, so the selector keeps room for every segment.
                        selectorLayout.ModeSelector.MinimumWidthRequest = selectorLayout.ModeSelector.WidthRequestForSegments(segments);
                        selectorLayout.ModeSelector.WidthRequest = selectorLayout.ModeSelector.MinimumWidthRequest;

                        selectorLayout.ModeSelector.AddSegments(segments);

                        if (selectorLayout.ModeSelector.Segments != null && selectorLayout.ModeSelector.Segments.Count > 0) {
                            // The first category becomes the selected segment once segments are
                            // added.
                            selectorLayout.ModeSelector.SelectedSegment = selectorLayout.ModeSelector.Segments[0];
                        }

                        //fade it in
                        selectorLayout.ModeSelector.FadeTo(1, 250);
                    });
                });
            }
            else {
                base.LoadFromServer(shouldRefresh);
            }
        }

        protected override void HandleStoreContent(List<StoreCellModel> headers, List<StoreCellModel> purchases, List<StoreCellModel> available) {
            base.HandleStoreContent(headers, purchases, available);

            SelectorStoreLayout selectorLayout = StoreContainer as SelectorStoreLayout;
            if (selectorLayout != null) {
                GUIContentService.SharedService.GetRewardCategories(OfferGroupID, (IList<IOfferCategoryDTO> types) => {
                    if (types == null) {
                        return;
                    }

                    foreach (IOfferCategoryDTO type in types) {
                        // A badge is set only when exactly one segment has the category Id: a
                        // count of 3 shows "3", and a count of 0 or less clears the badge.
                        IList<Segment<string>> segments = selectorLayout.ModeSelector.GetSegmentsWithValue(type.Id);
                        if (segments != null && segments.Count == 1) {
                            Segment<string> segment = segments[0];
                            int userOfferCount = GUIContentService.SharedService.GetUserOfferCountInCategoryAndGroup(OfferGroupID, segment.Value);
                            if (userOfferCount > 0) {
                                segment.BadgeText = userOfferCount.ToString();
                            }
                            else {
                                segment.BadgeText = null;
                            }
                        }
                    }

                });
            }
        }

        protected override void PrepareContentToBePresented() {
            SelectorStoreLayout selectorLayout = StoreContainer as SelectorStoreLayout;
            if (selectorLayout != null) {
                // The layout prepares its own content, and no base preparation is called here.
                selectorLayout.PrepareContentToBePresented();
            }
        }
    }
}
