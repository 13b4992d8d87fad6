/*
 * Hosts a remote image inside an AbsoluteLayout, with an optional placeholder, and raises
 * LoadingFinished once the image is shown. There are two modes. In resize mode, the layout holds a
 * fixed starting height until OnSizeAllocated sees the bitmap's real size, then animates its own
 * height to fit, fades the image in and raises the callback. In fill mode, the inner LoaderImage
 * reports that IsLoading has become false, which triggers a cross-fade from the placeholder and
 * background to the image before the callback. EnableResize has to be called before Source, since
 * the image getter and Source setter choose their aspect and placement from the resize flag. State
 * and Enabled both write Opacity, so whichever was set last decides it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
    public class WebImage : AbsoluteLayout, IControlState
    {
        /// <summary>
        /// This is the HeightRequest held in resize mode while the bitmap size is still unknown. It
        /// defaults to 1.
        /// </summary>
        private double _initialHeight = 1;

        private bool _resizeEnabled;
        /// <summary>
        /// Set once the bitmap size has been seen in OnSizeAllocated. This blocks further resize
        /// handling until Source is assigned again.
        /// </summary>
        private bool _resized;
        private Image _placeholderImage;
        private LoaderImage _image;
        private GUIComponentState _state;
        private bool _enabled;

        public void EnableResize(double initialHeight)
        {
            // Values below 1 are rejected. For example, 0.5 throws, while 1 is accepted.
            if (initialHeight < 1)
            {
                throw new Exception("Unable to enable resize, initial height must be greater than or equal to 1");
            }

            _initialHeight = initialHeight;
            _resizeEnabled = true;

            //Always use heightrequest for resizable images
            HeightRequest = _initialHeight;
        }

        /// <summary>
        /// This only clears the flag. The current HeightRequest, and the aspect of any image
        /// already created, are left unchanged.
        /// </summary>
        public void DisableResize()
        {
            _resizeEnabled = false;
        }

        public Action LoadingFinished { get; set; }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Nothing happens until some child exists, and nothing happens again once the bitmap
            // size has been handled.
            if (Children.Count < 1 || _resized)
            {
                return;
            }

            if (width > 0 && height > 0)
            {
                var image = Image;
                // Allocation waits until the image reports a width above 1 and a positive height,
                // which is when the bitmap's size is available.
                if (image != null && image.Width > 1 && image.Height > 0)
                {
                    //Set this to true once we have the actual bitmap size back
                    _resized = true;

                    // _resized is set before this check, so fill mode also stops looking after the
                    // first measured allocation.
                    if (!_resizeEnabled)
                    {
                        return;
                    }

                    // y0 is the current height and y1 is the target. Example with an allocation of
                    // 300x200: an image of 300x150 matches the width within 1, so y1 becomes 150.
                    // An image of 150x100 is narrower, so y1 becomes (300/150)·200 = 400.
                    // Otherwise the height stays at 200.
                    var y0 = height;
                    var y1 = height;
                    if (image.Height < height && Math.Abs(image.Width - width) < 1)
                    {
                        y1 = image.Height;
                    }
                    else if (image.Width < width)
                    {
                        y1 = (width / image.Width) * height;
                    }

                    App.LoggerService.WriteMessage(string.Format("alloc:[{0},{1}], image:[{2},{3}] dy0:{4} dy1:{5}", width, height, image.Width, image.Height, y0, y1));

                    // Height is interpolated from y0 to y1 over 500 ms, with a step every 16 ms.
                    // Each animation gets a unique Guid name so it cannot replace another. On
                    // completion, the image height is fixed, the image fades from 0 to 1 opacity,
                    // and LoadingFinished is raised.
                    new Animation((f) =>
                    {
                        Image.WidthRequest = width;
                        this.HeightRequest = ((y1 - y0) * f) + y0;

                    }, 0, 1).Commit(this, Guid.NewGuid().ToString(), 16, 500, Easing.CubicInOut, (f, b) =>
                    {
                        Image.HeightRequest = y1;
                        Image.FadeTo(1, 250);

                        if (LoadingFinished != null)
                        {
                            LoadingFinished();
                        }
                    });
                }
            }
        }

        public ImageSource Source
        {
            get { return this.Image.Source; }
            set
            {
                //Set resized to false, it needs to be reset
                _resized = false;

                //Remove the image first, we need to know exactly when it loads without having any animations going on
                if (_image != null)
                {
                    //Remove and destroy the image, this will stop animations
                    this.Children.Remove(_image);
                    _image = null;
                }

                // In resize mode the image is centred at its own size, and the layout drops back
                // to the initial height until OnSizeAllocated resizes it.
                if (_resizeEnabled)
                {
                    this.Children.Add(Image, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize), AbsoluteLayoutFlags.PositionProportional);
                    Image.Aspect = Aspect.AspectFit;
                    Image.HorizontalOptions = LayoutOptions.Center;

                    //Always use the requested height for resizable images until it is resized
                    HeightRequest = _initialHeight;
                }
                else
                {
                    //Fill the entire area
                    this.Children.Add(Image, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
                    // In fill mode the image covers the whole layout and crops to fill it.
                    Image.Aspect = Aspect.AspectFill;
                }

                //Do not show until we are sure we are ready to show, if we are showing a placeholder image then do not show the actual image until it is complete
                Image.Opacity = 0;

                //Must be last, set the image source
                Image.Source = value;
            }
        }

        public ImageSource PlaceholderSource
        {
            get
            {
                return PlaceholderImage.Source;
            }
            set
            {
                // The placeholder is added to Children only on first assignment. Later assignments
                // just swap its source.
                if (_placeholderImage == null)
                {
                    //Add the placeholder image first
                    this.Children.Add(PlaceholderImage, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
                }

                this.PlaceholderImage.Source = value;

                //Background needs to be set transparent or we can't see it
                this.BackgroundColor = Color.Transparent;
            }
        }

        private Image PlaceholderImage
        {
            get
            {
                if (_placeholderImage == null)
                {
                    // The placeholder's aspect is fixed from the resize flag at the moment it is
                    // first created.
                    _placeholderImage = new Image
                    {
                        Aspect = _resizeEnabled ? Aspect.AspectFit : Aspect.AspectFill,
                        HorizontalOptions = LayoutOptions.Center,
                    };
                }

                return _placeholderImage;
            }
        }

        private LoaderImage Image
        {
            get
            {
                if (_image == null)
                {
                    // The image is created lazily. The Source setter nulls this field after
                    // removing the old image, so the next access builds a fresh LoaderImage with
                    // the current mode.
                    _image = new LoaderImage();

                    if (_resizeEnabled)
                    {
                        _image.Aspect = Aspect.AspectFit;
                        _image.HorizontalOptions = LayoutOptions.Center;
                    }
                    else
                    {
                        _image.Aspect = Aspect.AspectFill;
                    }

                    _image.LoadingFinished = (image) =>
                    {
                        // Only fill mode reacts here, because resize mode finishes through
                        // OnSizeAllocated instead.
                        if (!_resizeEnabled)
                        {
                            image.WidthRequest = this.WidthRequest;
                            image.HeightRequest = this.HeightRequest;

                            //Was having weird layout bugs, forcing a layout resolved it
                            this.ForceLayout();

                            // The starting background colour is captured once, so each frame
                            // scales the original alpha. For example, an alpha of 0.8 at f = 0.5
                            // gives 0.4.
                            var bgc = this.BackgroundColor;
                            new Animation((f) =>
                            {
                                this.BackgroundColor = new Color(bgc.R, bgc.G, bgc.B, bgc.A * (1 - f));
                                image.Opacity = f;
                                this.PlaceholderImage.Opacity = (1 - f);

                            }, 0, 1).Commit(this, Guid.NewGuid().ToString(), 16, 250, Easing.CubicInOut, (f, b) =>
                            {
                                if (LoadingFinished != null)
                                {
                                    LoadingFinished();
                                }
                            });
                        }
                    };
                }

                return _image;
            }
        }

        public Image GetImage()
        {
            // Returns the inner image and creates it if none exists yet.
            return Image;
        }

        class LoaderImage : Image
        {
            public Action<LoaderImage> LoadingFinished { get; set; }

            protected override void OnPropertyChanged(string propertyName = null)
            {
                base.OnPropertyChanged(propertyName);
                // The property name is compared without regard to case. The callback fires every
                // time IsLoading changes to false.
                if (String.Equals("IsLoading", propertyName, StringComparison.OrdinalIgnoreCase))
                {
                    if (!this.IsLoading)
                    {
                        if (LoadingFinished != null)
                        {
                            LoadingFinished(this);
                        }
                    }
                }
            }
        }

        public GUIComponentState State
        {
            get
            {
                return _state;
            }
            set
            {
                // Opacity changes only on a real state change: Depressed gives 0.5, and any other
                // state gives 1.
                if (value != _state)
                {
                    _state = value;

                    if (_state == GUIComponentState.Depressed)
                    {
                        Opacity = 0.5;
                    }
                    else
                    {
                        Opacity = 1.0;
                    }
                }
            }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                // Unlike State, this writes Opacity on every assignment, even when the value is
                // unchanged.
                _enabled = value;

                if (_enabled)
                {
                    Opacity = 1.0;
                }
                else
                {
                    Opacity = 0.5;
                }
            }
        }
    }
}
