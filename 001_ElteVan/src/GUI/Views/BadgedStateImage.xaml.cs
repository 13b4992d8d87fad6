/*
 * Wraps a RoundedStateImage together with a corner badge. State, Enabled and CornerRadius are
 * forwarded to the image, so this view can act as an IControlState that a containing button
 * drives. Badge text changes animate the badge's scale and opacity over 200 ms whenever the text
 * switches between blank and non-blank. Layout sizes the image to the full bounds and pins the
 * badge to the top-right corner, optionally shifted out by half its height.
 */
using System;
using Xamarin.Forms;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;
using Xamarin.Forms.Xaml;

namespace ElteVan.GUI.Views
{
	public partial class BadgedStateImage : ContentView, IControlState
	{
		/// <summary>
		/// The CornerRadius CLR property forwards to StateImage and does not use this bindable
		/// property.
		/// </summary>
		public static readonly BindableProperty CornerRadiusProperty =
			BindableProperty.Create ("CornerRadius",  typeof(double), 
				typeof(BadgedStateImage), 0.0, BindingMode.TwoWay); 

		public double CornerRadius
		{
			get { return this.StateImage.CornerRadius; }
			set { this.StateImage.CornerRadius = value; }
		}

		public static readonly BindableProperty BadgeTextProperty =
			BindableProperty.Create ("BadgeText", typeof(string), typeof(BadgedStateImage), " ", BindingMode.TwoWay, null, null, null, null);

		public string BadgeText
		{
			get 
            { 
                return (string)GetValue (BadgeTextProperty); 
            }
			set
            {
                var s0 = Badge.Text;
                var s1 = value;
                var b0 = (s0 == null || s0.Trim().Length == 0);
                var b1 = (s1 == null || s1.Trim().Length == 0);
                var changed = (b0 != b1);
                SetValue (BadgeTextProperty, s1);
                Badge.Text = s1;
                // Both animations use the name "badge" on the same owner, so starting one aborts
                // any that is still running. This keeps a quick blank/non-blank toggle from
                // running hide and show at once.
                if (changed)
                {
                    if (b1)
                    {
                        new Animation((t) =>
                            {
                                Badge.Scale = 1 - t;
                                Badge.Opacity = 1 - t;
                            }).Commit(Badge, "badge", 1000, 200);
                    } 
                    else {
                        // IsVisible is not touched here; showing relies on scale and opacity
                        // alone.
                        new Animation((t) =>
                            {
                                Badge.Scale = t;
                                Badge.Opacity = t;
                            }).Commit(Badge, "badge", 1000, 200);
                    }
                }
            }
		}

        public RoundedStateImage GetStateImage()
        {
            return this.StateImage;
        }

        public RoundedLabelBadge GetBadge()
        {
            return Badge;
        }

		public bool CenterBadgeOnCorner
		{
			get;
			set;
		}

		public BadgedStateImage ()
		{
            InitializeComponent ();
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// Routes binding-driven changes, which bypass the CLR setter, through the setter's
			// animation logic.
			if (propertyName == "BadgeText")
			{
				BadgeText = BadgeText; // To force animations
			}
		}
        
		protected override void OnChildMeasureInvalidated()
		{
			base.OnChildMeasureInvalidated();
			BadgeText = BadgeText;	// Force recalc
		}
        
        protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x, y, width, height);

            this.StateImage.WidthRequest = width;
            this.StateImage.HeightRequest = height;

			var badgeSize = this.Badge.Measure(width, height);
			double badgeWidth = badgeSize.Request.Width;
			double badgeHeight = badgeSize.Request.Height;

			// For example, width 80 and a 24×16 badge give (56, 0), or (64, -8) when
			// CenterBadgeOnCorner is true.
			double badgex = width-badgeWidth;
			double badgey = 0;
			if (CenterBadgeOnCorner)
			{
				badgex += badgeHeight/2;
				badgey -= badgeHeight/2;
			}
            AbsoluteLayout.SetLayoutBounds(Badge, new Rectangle(badgex, badgey, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
		}

        public GUIComponentState State 
        {
            get { return this.StateImage.State;}
            set { this.StateImage.State = value; }
        }

        public bool Enabled 
        {
            get { return this.StateImage.Enabled; }
            set { this.StateImage.Enabled = value; }
        }


    }
}
