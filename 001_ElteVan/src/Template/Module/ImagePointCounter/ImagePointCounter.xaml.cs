/*
 * Shows a points count over a background image in a home cell, or a login button when there is no
 * points value. TargetPointValue, fed from the context's PrimaryText, drives which controls are
 * visible. OnPropertyChanged re-runs that setter logic whenever a binding changes the value.
 * Height is the background image size plus padding. On Android it is computed through
 * IImageMeasurement whenever the stylesheet is set; on iOS the image is measured in the first
 * layout after a stylesheet change.
 */
using System;
using Autofac;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Helpers;
using ElteVan.GUI.Models;
using Xamarin.Forms;

namespace ElteVan.Template.Module.ImagePointCounter
{
	public partial class ImagePointCounter : ContentView, IPositionResponder
	{
		/// <summary>
		/// Every Stylesheet assignment resets this flag, so the iOS height is recomputed once per
		/// stylesheet change rather than on every layout.
		/// </summary>
		private bool _measuredImage;

		#region Properties

		/// <summary>
		/// The default is "0", and the default binding mode is OneWay. The constructor's binding to
		/// PrimaryText uses TwoWay instead.
		/// </summary>
		public static readonly BindableProperty TargetPointValueProperty = BindableProperty.Create(
			propertyName: "TargetPointValue",
			returnType: typeof(string),
			declaringType: typeof(ImagePointCounter),
			defaultValue: "0",
			defaultBindingMode: BindingMode.OneWay,
			propertyChanged: null,
			propertyChanging: null,
			validateValue: null
		);

		HomeCellModelStylesheet _stylesheet;
		public HomeCellModelStylesheet Stylesheet
		{
			get { return _stylesheet; }
			set
			{
                _measuredImage = false;
				if (_stylesheet != null && value != null)
				{
					value = HomeCellModelStylesheet.MergeStylesheets(_stylesheet, value);
				}

				_stylesheet = value;

				if (_stylesheet != null)
				{
					Background.BackgroundColor = _stylesheet.GetBackgroundColor();
					PointNumber.StandardColor = _stylesheet.GetTextColor();
				}

                // On Android the size comes from the container-resolved service immediately, using
                // the just-merged paddings. iOS does nothing here and waits for LayoutChildren.
                Device.OnPlatform(
                    iOS: null,
                    Android: () =>
                     {
                         _measuredImage = true;
                         var imageMeasurementService = App.Container.Resolve<GUI.Services.Contracts.IImageMeasurement>();
                         var imageSize = imageMeasurementService.GetBackgroundPointImageSize();
                         this.HeightRequest = CalculateHeight(imageSize);
                     },
                    WinPhone: null
                );
			}
		}

		public string TargetPointValue
		{
			get { return (string)GetValue(TargetPointValueProperty); }
			set
			{
				SetValue(TargetPointValueProperty, value);
				// Null, empty or whitespace means no points. It shows the login button, disables
				// the points button and resets the hidden label to "0". Any other value shows the
				// count through PointHelper.
				if (string.IsNullOrWhiteSpace(value))
				{
					LoginButton.IsVisible = true;
					Button.Enabled = false;
					PointNumber.IsVisible = false;
					PointNumber.Text = "0";
				}
				else
				{
					LoginButton.IsVisible = false;
					Button.Enabled = true;
					PointNumber.IsVisible = true;
					PointHelper.CountPointLabel(PointNumber, value);
				}
			}
		}
		#endregion

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            Device.OnPlatform(
                iOS: () =>
                {
                    // Runs only on iOS and once per stylesheet. The image is measured with no size
                    // limits, and its requested size feeds CalculateHeight.
                    if (!_measuredImage)
                    {
                        _measuredImage = true;
                        var imageSize = ImageBackground.Measure(double.MaxValue, double.MaxValue);
                        this.HeightRequest = CalculateHeight(imageSize.Request);
                    }
                }
            );

			base.LayoutChildren(x, y, width, height);
			LayoutBackgroundAndButton(width, height);
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			var cellModel = BindingContext as HomeCellModel;
			if (cellModel != null)
			{
				// A model without its own stylesheet keeps the current one.
				if (cellModel.Stylesheet != null)
				{
					Stylesheet = cellModel.Stylesheet;
				}
			}
		}

		#region Helper Methods

		/// <summary>
		/// Adds the larger of the two top paddings and the larger of the two bottom paddings to the
		/// image height, so both layers fit. For example, image 100, background top 4, content top
		/// 8, background bottom 6, content bottom 2 gives 100 + 8 + 6 = 114.
		/// </summary>
		private double CalculateHeight(Size imageSize)
		{
			return imageSize.Height + Math.Max(Stylesheet.GetBackgroundPadding().Top, Stylesheet.GetContentPadding().Top) + Math.Max(Stylesheet.GetBackgroundPadding().Bottom, Stylesheet.GetContentPadding().Bottom);
		}

		private void LayoutBackgroundAndButton(double width, double height)
		{
			var backgroundPadding = Stylesheet.GetBackgroundPadding();
			var contentPadding = Stylesheet.GetContentPadding();

			var backgroundBounds = new Rectangle(
				backgroundPadding.Left,
				backgroundPadding.Top,
				width - backgroundPadding.Left - backgroundPadding.Right,
				height - backgroundPadding.Top - backgroundPadding.Bottom);
			AbsoluteLayout.SetLayoutBounds(Background, backgroundBounds);

			var contentBounds = new Rectangle(
				contentPadding.Left,
				contentPadding.Top,
				width - contentPadding.Left - contentPadding.Right,
				height - contentPadding.Top - contentPadding.Bottom);
			// The points button and the login button share the content rectangle; TargetPointValue
			// decides which one is visible.
			AbsoluteLayout.SetLayoutBounds(Button, contentBounds);
			AbsoluteLayout.SetLayoutBounds(LoginButton, contentBounds);
		}

		#endregion

		#region Lifecycle

		public ImagePointCounter()
		{
			InitializeComponent();

			SetBinding(TargetPointValueProperty, new Binding("PrimaryText", BindingMode.TwoWay));

			PointNumber.DepressedColor = TemplateModuleImagePointCounterStylesheet.PointsDepressedFontColor;
			PointNumber.FontSize = TemplateModuleImagePointCounterStylesheet.PointsLabelFontSize;
			PointNumber.FontFamily = TemplateModuleImagePointCounterStylesheet.PointsLabelFont;
			PointNumber.FontAttributes = TemplateModuleImagePointCounterStylesheet.PointsLabelFontAttributes;

			this.Stylesheet = new ImagePointCounterStylesheet();

			Button.ClickedHandler = (() =>
			{
				var cellModel = BindingContext as HomeCellModel;
				if (cellModel != null)
				{
					HomeModelButtonHelper.HandleClick(cellModel);
				}
			});

			// Put the login stuff inside login button
			LoginButton.StandardBackgroundColor = TemplateModuleImagePointCounterStylesheet.LoginButtonBackgroundColor;
			LoginButton.DepressedBackgroundColor = TemplateModuleImagePointCounterStylesheet.LoginButtonDepressedBackgroundColor;
			LoginButton.DisabledBackgroundColor = Color.Transparent;
			LoginButton.ClickedHandler = (() =>
			{
				LoginHelper.Logout(true);
			});
			LoginButtonLabel.StandardColor = TemplateModuleImagePointCounterStylesheet.LoginButtonFontColor;
			LoginButtonLabel.DepressedColor = TemplateModuleImagePointCounterStylesheet.LoginButtonFontDepressedColor;
			LoginButtonLabel.FontSize = TemplateModuleImagePointCounterStylesheet.LoginButtonFontSize;
			LoginButtonLabel.FontFamily = TemplateModuleImagePointCounterStylesheet.LoginButtonFont;
			LoginButtonLabel.FontAttributes = TemplateModuleImagePointCounterStylesheet.LoginButtonFontAttributes;
			LoginButtonLabel.Text = Mobile.Localization.AppResources.PointCounterLogin;
		}
        #endregion

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Bindings write through SetValue, which bypasses the CLR setter and its visibility
            // logic, so the current value is reassigned to run that logic. Setting the same value
            // raises no further change, so this does not recurse.
            if (propertyName == "TargetPointValue")
            {
                var value = this.TargetPointValue;
                this.TargetPointValue = value;
            }
        }


        public void IsOnScreen()
        {

        }

        public void IsOffScreen()
        {

        }

        public void Moved(Rectangle moduleRect, Rectangle visibleRegion)
        {

        }
    }
}
