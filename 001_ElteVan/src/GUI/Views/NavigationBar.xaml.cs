/*
 * Lays out and animates a three-slot header bar. It holds a left, a centre and a right view inside
 * Container, plus a bottom Separator whose opacity follows the bar's background alpha. SetItems is
 * the single entry point for changing slots: it either swaps views at once or appends frame and
 * opacity tweens to a caller-supplied Animation, then returns an Action that finishes the swap.
 * Every frame helper measures an item against the bar's width and HeightAvailableForContent and
 * centres it vertically inside Margin. LayoutChildren reuses these helpers to reposition the
 * committed items, and colour changes are broadcast through MessagingCenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ElteVan.Domain;
using Autofac;
using ElteVan.GUI.Services.Contracts;

namespace ElteVan.GUI.Views
{
    public partial class NavigationBar : ContentView
    {
        /// <summary>
        /// Lazily captured default colour; null until GetDefaultBackgroundColor or
        /// SetDefaultBackgroundColor first runs.
        /// </summary>
        Color? _defaultBackgroundColor;
        /// <summary>
        /// The committed slot views. During an animated SetItems these still hold the outgoing
        /// views until the returned Action runs, so LayoutChildren keeps positioning the old ones.
        /// </summary>
        View _leftItem, _centerItem, _rightItem;
        /// <summary>
        /// Zero means unset; the getter substitutes 250.
        /// </summary>
        uint _animationDurationMsec;
        public Thickness _margin;

        public NavigationBar()
        {
            InitializeComponent();
        }

        public View LeftItem
        {
            get { return _leftItem; }
        }

        public View CenterItem
        {
            get { return _centerItem; }
        }

        public View RightItem
        {
            get { return _rightItem; }
        }

        /// <summary>
        /// Duration in milliseconds, defaulting to 250. Because zero is the unset marker, assigning
        /// 0 also yields 250 on the next read, and the getter writes that 250 back into the field.
        /// </summary>
        public uint AnimationDurationMsec
        {
            get
            {
                if (_animationDurationMsec == 0) {
                    _animationDurationMsec = 250;
                }
                return _animationDurationMsec;
            }

            set { _animationDurationMsec = value; }
        }

        /// <summary>
        /// Returns the colour the bar falls back to when SetItems gets no colour. On the first call
        /// with nothing stored, it snapshots the current BackgroundColor. Later background changes
        /// therefore do not move the default unless SetDefaultBackgroundColor overrides it.
        /// </summary>
        public Color GetDefaultBackgroundColor()
        {
            if (!_defaultBackgroundColor.HasValue) {
                _defaultBackgroundColor = BackgroundColor;
            }

            return _defaultBackgroundColor.Value;
        }

        public void SetDefaultBackgroundColor(Color color)
        {
            _defaultBackgroundColor = color;
        }

        /// <summary>
        /// Padding used by every frame helper, recomputed on each read: 6 on all sides, and on iOS
        /// the top grows by the screen's top safe inset resolved from the container. Example: a 44
        /// inset gives a top of 50 while left, right and bottom stay 6.
        /// </summary>
        public Thickness Margin {
            get {
                Thickness margin = new Thickness(6.0);
                switch (Device.RuntimePlatform) {
                    case Device.iOS:
                        Thickness safeInsets = App.Container.Resolve<IDeviceInfo>().GetScreenInsets();
                        margin = new Thickness(6.0, 6.0 + safeInsets.Top, 6.0, 6.0);
                        break;
                    default:
                        break;
                }

                return margin;
            }
        }

        /// <summary>
        /// Linear interpolation of each rectangle component, with time 0 giving begin and 1 giving
        /// end. Example: begin X 0, end X 100 and time 0.25 give X 25; Y, width and height follow
        /// the same formula.
        /// </summary>
        private static Rectangle FrameAtTime(Rectangle begin, Rectangle end, double time)
        {
            return new Rectangle (
                time * (end.X - begin.X) + begin.X,
                time * (end.Y - begin.Y) + begin.Y,
                time * (end.Width - begin.Width) + begin.Width,
                time * (end.Height - begin.Height) + begin.Height
            );
        }

        /// <summary>
        /// Replaces the three slot views and the background colour; null clears a slot, and passing
        /// the same view as before leaves that slot untouched. With no transition or style None,
        /// outgoing views are removed and new ones added and stored at once, and the returned
        /// Action does nothing. Otherwise new views are added to Container immediately, and tweens
        /// for position, opacity and colour are appended to transition over its full 0 to 1 span.
        /// The returned Action must run afterwards to remove outgoing views, store the new ones and
        /// relayout.
        /// </summary>
        public Action SetItems(View leftItem, View centerItem, View rightItem, Color? color, NavigationBarItemAnimation animationStyle, Animation transition)
        {
            View currentLeftItem = _leftItem;
            View newLeftItem = leftItem;
            // New views start invisible so they do not flash at full opacity before their fade-in
            // tween first runs.
            if (newLeftItem != null && newLeftItem != currentLeftItem) {
                newLeftItem.Opacity = 0;
            }

            View currentCenterItem = _centerItem;
            View newCenterItem = centerItem;
            if (newCenterItem != null && newCenterItem != currentCenterItem) {
                newCenterItem.Opacity = 0;
            }

            View currentRightItem = _rightItem;
            View newRightItem = rightItem;
            if (newRightItem != null && newRightItem != currentRightItem) {
                newRightItem.Opacity = 0;
            }

            // Push: the old left item slides off to the left while the new one travels from the
            // centre frame to the left slot, the two crossfading.
            if (currentLeftItem != newLeftItem) {
                if (animationStyle == NavigationBarItemAnimation.Push && transition != null) {
                    if (currentLeftItem != null) {
                        // from position -> out of left view
                        Rectangle currentRect = FrameToPositionItemForLeftPosition(currentLeftItem);
                        Rectangle targetRect = FrameToPositionOutOfViewLeft(currentLeftItem);
                        transition.Add (0, 1, new Animation (time => {
                            currentLeftItem.Layout (FrameAtTime (currentRect, targetRect, time));
                            currentLeftItem.Opacity = 1 - time;
                        }));
                    }

                    if (newLeftItem != null) {
                        // center -> from position
                        Container.Children.Add (newLeftItem);
                        Rectangle currentRect = FrameToCenterItemInBar (newLeftItem);
                        Rectangle targetRect = FrameToPositionItemForLeftPosition (newLeftItem);
                        transition.Add (0, 1, new Animation (time => {
                            newLeftItem.Layout (FrameAtTime (currentRect, targetRect, time));
                            newLeftItem.Opacity = time;
                        }));
                    }
                } else if (animationStyle == NavigationBarItemAnimation.Pop && transition != null) {
                    if (currentLeftItem != null) {
                        // to position -> center
                        Rectangle currentRect = FrameToPositionItemForLeftPosition(currentLeftItem);
                        Rectangle targetRect = FrameToCenterItemInBar(currentLeftItem);
                        transition.Add (0, 1, new Animation (time => {
                            currentLeftItem.Layout (FrameAtTime (currentRect, targetRect, time));
                            currentLeftItem.Opacity = 1 - time;
                        }));
                    }

                    if (newLeftItem != null) {
                        // out of left view -> to position

                        Container.Children.Add (newLeftItem);
                        Rectangle currentRect = FrameToPositionOutOfViewLeft(newLeftItem);
                        Rectangle targetRect = FrameToPositionItemForLeftPosition(newLeftItem);
                        transition.Add (0, 1, new Animation (time => {
                            newLeftItem.Layout (FrameAtTime (currentRect, targetRect, time));
                            newLeftItem.Opacity = time;
                        }));
                    }
                } else if (animationStyle == NavigationBarItemAnimation.Fade && transition != null) {
                    if (currentLeftItem != null) {
                        Rectangle currentLeftItemFrame = FrameToPositionItemForLeftPosition(currentLeftItem);
                        transition.Add (0, 1, new Animation (time => {
                            currentLeftItem.Opacity = 1 - time;
                            currentLeftItem.Layout (currentLeftItemFrame);
                        }));
                    }

                    if (newLeftItem != null) {
                        Container.Children.Add (newLeftItem);
                        Rectangle newLeftItemFrame = FrameToPositionItemForLeftPosition (newLeftItem);
                        // Placed at its final frame before the first tick; re-applying the frame
                        // inside the tween holds it there while it fades in.
                        newLeftItem.Layout (newLeftItemFrame);
                        newLeftItem.Opacity = 0;
                        transition.Add (0, 1, new Animation (time => {
                            newLeftItem.Opacity = time;
                            newLeftItem.Layout (newLeftItemFrame);
                        }));
                    }
                } else {
                    // Immediate swap. The field is cleared first, so a null new item leaves the
                    // slot empty.
                    if (currentLeftItem != null) {
                        Container.Children.Remove (currentLeftItem);
                        _leftItem = null;
                    }

                    if (newLeftItem != null) {
                        newLeftItem.Opacity = 1;
                        Container.Children.Add (newLeftItem);
                        _leftItem = newLeftItem;
                        ForceLayout();
                    }
                }
            }

            if (currentCenterItem != newCenterItem) {
                // Push for the centre: the old centre item exits to the left and the new one
                // enters from beyond the right edge.
                if (animationStyle == NavigationBarItemAnimation.Push && transition != null) {
                    if (currentCenterItem != null) {
                        // from center to offscreen left
                        Rectangle currentRect = FrameToCenterItemInBar(currentCenterItem);
                        Rectangle targetRect = FrameToPositionOutOfViewLeft(currentCenterItem);
                        transition.Add (0, 1, new Animation (time => {
                            currentCenterItem.Layout (FrameAtTime (currentRect, targetRect, time));
                            currentCenterItem.Opacity = 1 - time;
                        }));
                    }

                    if (newCenterItem != null) {
                        // offscreen right -> center
                        Container.Children.Add (newCenterItem);
                        Rectangle currentRect = FrameToPositionOutOfViewRight(newCenterItem);
                        Rectangle targetRect = FrameToCenterItemInBar(newCenterItem);

                        transition.Add (0, 1, new Animation (time => {
                            newCenterItem.Layout (FrameAtTime (currentRect, targetRect, time));
                            newCenterItem.Opacity = time;
                        }));
                    }
                } else if (animationStyle == NavigationBarItemAnimation.Pop && transition != null) {
                    if (currentCenterItem != null) {
                        // center -> offscreen right
                        Rectangle currentRect = FrameToCenterItemInBar(currentCenterItem);
                        Rectangle targetRect = FrameToPositionOutOfViewRight(currentCenterItem);
                        transition.Add (0, 1, new Animation (time => {
                            currentCenterItem.Layout (FrameAtTime (currentRect, targetRect, time));
                            currentCenterItem.Opacity = 1 - time;
                        }));
                    }

                    if (newCenterItem != null) {
                        // offscreen left -> center
                        Container.Children.Add (newCenterItem);
                        Rectangle currentRect = FrameToPositionOutOfViewLeft(newCenterItem);
                        Rectangle targetRect = FrameToCenterItemInBar(newCenterItem);

                        transition.Add (0, 1, new Animation (time => {
                            newCenterItem.Layout (FrameAtTime (currentRect, targetRect, time));
                            newCenterItem.Opacity = time;
                        }));
                    }
                } else if (animationStyle == NavigationBarItemAnimation.Fade && transition != null) {
                    if (currentCenterItem != null) {
                        Rectangle currentCenterItemFrame = FrameToCenterItemInBar(currentCenterItem);
                        transition.Add (0, 1, new Animation (time => {
                            currentCenterItem.Opacity = 1 - time;
                            currentCenterItem.Layout (currentCenterItemFrame);
                        }));
                    }

                    if (newCenterItem != null) {
                        Container.Children.Add (newCenterItem);
                        Rectangle newCenterItemFrame = FrameToCenterItemInBar (newCenterItem);
                        newCenterItem.Layout (newCenterItemFrame);
                        newCenterItem.Opacity = 0;
                        transition.Add (0, 1, new Animation (time => {
                            newCenterItem.Opacity = time;
                            newCenterItem.Layout (newCenterItemFrame);
                        }));
                    }
                } else {
                    if (currentCenterItem != null) {
                        Container.Children.Remove (currentCenterItem);
                        _centerItem = null;
                    }

                    if (newCenterItem != null) {
                        newCenterItem.Opacity = 1;
                        Container.Children.Add (newCenterItem);
                        _centerItem = newCenterItem;
                        ForceLayout();
                    }
                }
            }

            if (currentRightItem != newRightItem) {
                // The right slot has no sliding variant. Any style except None fades the old item
                // out and the new one in at the right-edge frame.
                if (animationStyle != NavigationBarItemAnimation.None && transition != null) {
                    if (currentRightItem != null) {
                        // Only opacity is tweened here, so the outgoing right item stays wherever
                        // LayoutChildren last placed it.
                        transition.Add(0, 1, new Animation(time => {
                            currentRightItem.Opacity = 1 - time;
                        }));
                    }

                    if (newRightItem != null) {
                        Container.Children.Add(newRightItem);
                        Rectangle newRightItemFrame = FrameToPositionItemForRightPosition(newRightItem);
                        newRightItem.Layout(newRightItemFrame);
                        newRightItem.Opacity = 0;

                        transition.Add(0, 1, new Animation(time => {
                            newRightItem.Opacity = time;
                            newRightItem.Layout(newRightItemFrame);
                        }));
                    }
                } else {
                    if (currentRightItem != null) {
                        Container.Children.Remove(currentRightItem);
                        _rightItem = null;
                    }

                    if (newRightItem != null) {
                        newRightItem.Opacity = 1;
                        Container.Children.Add(newRightItem);
                        _rightItem = newRightItem;
                        ForceLayout();
                    }
                }
            }

            // Without an explicit colour the bar returns to its default. The start colour is
            // captured now, so the tween runs from whatever colour was showing when SetItems was
            // called.
            Color targetColor = color.HasValue ? color.Value : GetDefaultBackgroundColor();
            Color currentColor = BackgroundColor;
            if (transition != null) {
                transition.Add(0, 1, new Animation(time => {
                    // Each channel, alpha included, is interpolated in Color's 0 to 1 range.
                    // Example: alpha going from 0 to 1 is 0.5 at time 0.5, which also sets the
                    // separator to half opacity.
                    double newR = (targetColor.R - currentColor.R) * time + currentColor.R;
                    double newG = (targetColor.G - currentColor.G) * time + currentColor.G;
                    double newB = (targetColor.B - currentColor.B) * time + currentColor.B;
                    double newA = (targetColor.A - currentColor.A) * time + currentColor.A;
                    Color c = new Color(newR, newG, newB, newA);
                    SetBackgroundColor(c);
                }));
            } else {
                SetBackgroundColor(targetColor);
            }
            // Broadcast with the final colour straight away, not after the transition finishes.
            MessagingCenter.Send<Object, Color>(this, Constants.HeaderColorChanged, targetColor);

            if (animationStyle != NavigationBarItemAnimation.None && transition != null) {
                // Cleanup Action: removes only the outgoing views that were replaced, then commits
                // all three fields so LayoutChildren takes over positioning.
                return () => {
                    if (currentLeftItem != null && currentLeftItem != newLeftItem)
                        Container.Children.Remove(currentLeftItem);
                    if (currentCenterItem != null && currentCenterItem != newCenterItem)
                        Container.Children.Remove(currentCenterItem);
                    if (currentRightItem != null && currentRightItem != newRightItem)
                        Container.Children.Remove(currentRightItem);

                    _leftItem = newLeftItem;
                    _centerItem = newCenterItem;
                    _rightItem = newRightItem;

                    ForceLayout();
                };
            } else {
                return () => { };
            }
        }

        /// <summary>
        /// Sets the background and ties the separator's opacity to its alpha, so a fully
        /// transparent bar hides the separator line.
        /// </summary>
        public void SetBackgroundColor(Color color)
        {
            BackgroundColor = color;
            Separator.Opacity = color.A;
        }

        /// <summary>
        /// Frame just past the left edge: x is minus the measured width, so the item's right edge
        /// sits at 0.
        /// </summary>
        private Rectangle FrameToPositionOutOfViewLeft(View item)
        {
            double height = HeightAvailableForContent();
            SizeRequest r = item.Measure (Width, height);
            double x = -1 * r.Request.Width;
            // Vertical centring inside the margins. Example: Height 64, top margin 26, bottom 6
            // and item height 20 give (64 - 26 - 6 - 20) / 2 + 26 = 32.
            double y = (Height - Margin.Top - Margin.Bottom - r.Request.Height) / 2.0 + Margin.Top;
            return new Rectangle (x, y, r.Request.Width, r.Request.Height);
        }

        /// <summary>
        /// Frame at the left margin, vertically centred.
        /// </summary>
        private Rectangle FrameToPositionItemForLeftPosition(View item)
        {
            double height = HeightAvailableForContent();
            SizeRequest r = item.Measure(Width, height);
            double x = Margin.Left;
            double y = (Height - Margin.Top - Margin.Bottom - r.Request.Height) / 2.0 + Margin.Top;
            return new Rectangle (x, y, r.Request.Width, r.Request.Height);
        }

        /// <summary>
        /// Frame centred horizontally between the left and right margins. Example: Width 320, side
        /// margins 6 and item width 100 give x = (320 - 12 - 100) / 2 + 6 = 110.
        /// </summary>
        private Rectangle FrameToCenterItemInBar(View item)
        {
            double height = HeightAvailableForContent();
            SizeRequest r = item.Measure (Width, height);
            double x = (Width - Margin.Left - Margin.Right - r.Request.Width) / 2.0 + Margin.Left;
            double y = (Height - Margin.Top - Margin.Bottom - r.Request.Height) / 2.0 + Margin.Top;
            return new Rectangle (x, y, r.Request.Width, r.Request.Height);
        }

        /// <summary>
        /// Frame flush against the right margin: x is Width minus the right margin minus the item's
        /// measured width.
        /// </summary>
        private Rectangle FrameToPositionItemForRightPosition(View item)
        {
            double height = HeightAvailableForContent();
            SizeRequest r = item.Measure (Width, height);
            double x = Width - Margin.Right - r.Request.Width;
            double y = (Height - Margin.Top - Margin.Bottom - r.Request.Height) / 2.0 + Margin.Top;
            return new Rectangle (x, y, r.Request.Width, r.Request.Height);
        }

        /// <summary>
        /// Frame starting exactly at the right edge, so the item is wholly off-screen.
        /// </summary>
        private Rectangle FrameToPositionOutOfViewRight(View item)
        {
            double height = HeightAvailableForContent();
            SizeRequest r = item.Measure (Width, height);
            double x = Width;
            double y = (Height - Margin.Top - Margin.Bottom - r.Request.Height) / 2.0 + Margin.Top;
            return new Rectangle (x, y, r.Request.Width, r.Request.Height);
        }

        /// <summary>
        /// Re-places the committed slot views through AbsoluteLayout bounds on each layout pass.
        /// Views still mid-transition and not yet committed are positioned by their tweens instead.
        /// </summary>
        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            if (LeftItem != null) {
                AbsoluteLayout.SetLayoutBounds (LeftItem, FrameToPositionItemForLeftPosition (LeftItem));
            }

            if (CenterItem != null) {
                AbsoluteLayout.SetLayoutBounds(CenterItem, FrameToCenterItemInBar(CenterItem));
            }

            if (_rightItem != null) {
                AbsoluteLayout.SetLayoutBounds(RightItem, FrameToPositionItemForRightPosition(RightItem));
            }

            // Separator
            AbsoluteLayout.SetLayoutBounds(Separator, new Rectangle(0, height - Separator.HeightRequest, width, Separator.HeightRequest));
        }

        /// <summary>
        /// Content height comes from HeightRequest rather than the laid-out Height, minus the top
        /// and bottom Margin. It is the height budget every frame helper passes to Measure.
        /// </summary>
        public double HeightAvailableForContent()
        {
            return HeightRequest - Margin.Top - Margin.Bottom;
        }
    }
}
