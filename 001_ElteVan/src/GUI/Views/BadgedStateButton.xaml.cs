/*
 * A tappable button container that paints a rounded backing box in a color chosen by its state
 * (standard, focused, depressed) or a disabled color. It also shows a corner badge that scales and
 * fades in or out when the badge text switches between blank and non-blank. Setting ContentView
 * scans that content by reflection for IControlState views and keeps them in _controlStateItems;
 * the State and Enabled setters push their values to every item in that list. TouchStateChanged is
 * the touch entry point: it moves State and calls ClickedHandler when a touch ends inside. Layout
 * stretches the backing box and content to full size and makes the badge straddle the top-right
 * corner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;

using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
    [ContentProperty("ContentView")]
	public partial class BadgedStateButton : ContentView
	{
		public static readonly Color DefaultStandardBackgroundColor = Color.Transparent;
		/// <summary>
		/// Color.FromHex reads eight digits as ARGB, so this color and the focused one both carry a
		/// partial alpha of CC.
		/// </summary>
		public static readonly Color DefaultDepressedBackgroundColor = Color.FromHex("#CCFFFFFF");
		public static readonly Color DefaultFocusedBackgroundColor = Color.FromHex("#CCFF0000");
		public static readonly Color DefaultDisabledBackgroundColor = Color.Gray.MultiplyAlpha(0.33);

		/// <summary>
		/// Stays null until ContentView is first set, which is why the State and Enabled setters
		/// check it for null before looping.
		/// </summary>
		private List<IControlState> _controlStateItems;

		public static readonly BindableProperty ContentViewProperty =
			BindableProperty.Create("ContentView", typeof(View), typeof(BadgedStateButton), null, BindingMode.TwoWay, defaultValueCreator: b => new ContentView());

		public static readonly BindableProperty StandardBackgroundColorProperty =
			BindableProperty.Create("StandardBackgroundColor", typeof(Color), typeof(BadgedStateButton), DefaultStandardBackgroundColor, BindingMode.TwoWay);

		public static readonly BindableProperty FocusedBackgroundColorProperty =
			BindableProperty.Create("FocusedBackgroundColor", typeof(Color), typeof(BadgedStateButton), DefaultFocusedBackgroundColor, BindingMode.TwoWay);

		public static readonly BindableProperty DepressedBackgroundColorProperty =
			BindableProperty.Create("DepressedBackgroundColor", typeof(Color), typeof(BadgedStateButton), DefaultDepressedBackgroundColor, BindingMode.TwoWay);

		public static readonly BindableProperty DisabledBackgroundColorProperty =
			BindableProperty.Create("DisabledBackgroundColor", typeof(Color), typeof(BadgedStateButton), DefaultDisabledBackgroundColor, BindingMode.TwoWay);

		/// <summary>
		/// The CornerRadius CLR property below reads and writes RoundedBoxView directly and does
		/// not pass through this bindable property.
		/// </summary>
		public static readonly BindableProperty CornerRadiusProperty =
			BindableProperty.Create("CornerRadius", typeof(double), typeof(BadgedStateButton), 0.0, BindingMode.TwoWay);

		public static readonly BindableProperty EnabledProperty =
			BindableProperty.Create("Enabled", typeof(bool), typeof(BadgedStateButton), true, BindingMode.TwoWay);

		public static readonly BindableProperty StateProperty =
			BindableProperty.Create("State", typeof(GUIComponentState), typeof(BadgedStateButton), GUIComponentState.Standard, BindingMode.TwoWay);

		public static readonly BindableProperty BadgeTextProperty =
			BindableProperty.Create("BadgeText", typeof(string), typeof(BadgedStateButton), " ", BindingMode.TwoWay);

		public View ContentView
		{
			get { return (View)GetValue(ContentViewProperty); }
			// Each set adds the view to ContentContainer unless it is there already and then rescans
			// it for IControlState children, so _controlStateItems follows the latest content.
			set
            {
                SetValue(ContentViewProperty, value);
                if (!ContentContainer.Children.Contains(value)) ContentContainer.Children.Add(value);
                _controlStateItems = StateItemsInContentView();
            }
		}

		public Color StandardBackgroundColor
		{
			get { return (Color)GetValue(StandardBackgroundColorProperty); }
			set { SetValue(StandardBackgroundColorProperty, value); }
		}

		public Color FocusedBackgroundColor
		{
			get { return (Color)GetValue(FocusedBackgroundColorProperty); }
			set { SetValue(FocusedBackgroundColorProperty, value); }
		}

		public Color DepressedBackgroundColor
		{
			get { return (Color)GetValue(DepressedBackgroundColorProperty); }
			set { SetValue(DepressedBackgroundColorProperty, value); }
		}

		public Color DisabledBackgroundColor
		{
			get { return (Color)GetValue(DisabledBackgroundColorProperty); }
			set { SetValue(DisabledBackgroundColorProperty, value); }
		}

		public double CornerRadius
		{
			get { return this.RoundedBoxView.CornerRadius; }
			set { this.RoundedBoxView.CornerRadius = value; }
		}

		public bool Enabled
		{
			get { return (bool)GetValue(EnabledProperty); }
			set
			{
				// The new value goes to every IControlState child first, then the backing color is
				// repainted.
				SetValue(EnabledProperty, value);
				if (_controlStateItems != null)
				{
					foreach (IControlState item in _controlStateItems)
					{
						item.Enabled = value;
					}
				}
                // The State setter paints only while Enabled, so reassigning State after
                // re-enabling applies the stored state's color; disabling paints the disabled
                // color instead.
                if (value)
                    State = State;
                else
                    RoundedBoxView.BackgroundColor = DisabledBackgroundColor;
			}
		}

		public GUIComponentState State
		{
			get { return (GUIComponentState)GetValue(StateProperty); }
			set
			{
				// The value is always stored, but children and color change only while Enabled, so
				// a state set while disabled takes effect when Enabled is set to true again.
				SetValue(StateProperty, value);
				if (Enabled)
				{
					GUIComponentState state = value;
					if (_controlStateItems != null)
					{
						foreach (IControlState item in _controlStateItems)
						{
							item.State = state;
						}
					}
					switch (state)
					{
						case GUIComponentState.Standard:
							RoundedBoxView.BackgroundColor = StandardBackgroundColor;
							break;
						case GUIComponentState.Focused:
							RoundedBoxView.BackgroundColor = FocusedBackgroundColor;
							break;
						case GUIComponentState.Depressed:
							RoundedBoxView.BackgroundColor = DepressedBackgroundColor;
							break;
						// Any other state value leaves the current backing color as it is.
						default:
							break;
					}
				}
			}
		}

		/// <summary>
		/// A plain flag; this class holds no logic that reads it.
		/// </summary>
		public bool OverrideScrollViewBehavior
		{
			get;
			set;
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// Bindings write through SetValue and skip the CLR setter, so this routes such changes
			// through the setter's animation logic. Because SetValue raises no change when the
			// value is equal, the reassignment does not loop.
			if (propertyName == "BadgeText")
			{
				BadgeText = BadgeText; // To force animations
			}
		}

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
                // Null and whitespace-only strings both count as blank. For example, "" to "3"
                // gives b0 true and b1 false, so the badge shows; "3" to "4" changes only the text
                // and runs no animation.
                var b0 = (s0 == null || s0.Trim().Length == 0);
                var b1 = (s1 == null || s1.Trim().Length == 0);
                var changed = (b0 != b1);
                
                SetValue (BadgeTextProperty, s1);
                Badge.Text = s1;
                if (changed)
                {
                    if (b1)
                    {
                        // The badge's scale and opacity fall from 1 to 0 over 250 ms; IsVisible is
                        // left as it is.
                        new Animation((t) =>
                            {
                                Badge.Scale = 1 - t;
                                Badge.Opacity = 1 - t;
                            }).Commit(Badge, "badge-hide", 1000, 250);
                    } 
                    else {
                        Animation a = new Animation((t) =>
                            {
                                Badge.Scale = t;
                                Badge.Opacity = t;
                                // IsVisible is set on each frame because the constructor hides the
                                // badge, and scale and opacity alone would not make it appear.
                                Badge.IsVisible = true;
                            });
                        a.Commit(Badge, "badge-show", 1000, 250);

                    }

                }
            }
		}

		public RoundedLabelBadge GetBadge()
		{
			return Badge;
		}

		public RoundedBoxView GetBackingView()
		{
			return this.RoundedBoxView;
		}

		/// <summary>
		/// TouchStateChanged calls this once per touch that ends inside while the button is
		/// enabled.
		/// </summary>
		public Action ClickedHandler
		{
			get;
			set;
		}
		
		public BadgedStateButton()
		{
            InitializeComponent();
            CornerRadius = AppStylesheet.ButtonCornerRoundness;
            // The badge starts hidden and first appears through the show animation when the badge
            // text turns non-blank.
            Badge.IsVisible = false;

		}

		/// <summary>
		/// Records whether the button was focused when a touch began, so that a cancelled touch can
		/// return it to Focused instead of Standard.
		/// </summary>
		private bool _wasFocused = false;

		/// <summary>
		/// Reapplies badge text, state and content after a child re-measures so visuals stay in
		/// sync. The ContentView setter adds the content only once.
		/// </summary>
		protected override void OnChildMeasureInvalidated()
		{
			base.OnChildMeasureInvalidated();
			BadgeText = BadgeText;
            State = State; 
            // Reassigning ContentView also reruns the reflection scan, so IControlState views
            // added inside the content since the last set are picked up.
            ContentView = ContentView; 
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x, y, width, height);

			var badgeSize = Badge.Measure(width, height);
			double badgeWidth = badgeSize.Request.Width;
			double badgeHeight = badgeSize.Request.Height;
            
            CornerRadius = CornerRadius;

			// The badge's left edge sits at width - badgeWidth + badgeHeight/2, and it is raised
			// by half its height. For example, width 100 and a 30×20 badge give (80, -10), so the
			// badge overhangs the right edge and the top edge by 10.
			AbsoluteLayout.SetLayoutBounds(Badge, new Rectangle(width - badgeWidth + badgeHeight / 2, -badgeHeight / 2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			AbsoluteLayout.SetLayoutBounds(RoundedBoxView, new Rectangle(0, 0, width, height));
			AbsoluteLayout.SetLayoutBounds(ContentView, new Rectangle(0, 0, width, height));
		}

		public void TouchStateChanged(GUITouchState touchState, bool inside)
		{
			// Touches are ignored while disabled: no state change and no click.
			if (Enabled)
			{
				switch (touchState)
				{
					case GUITouchState.Began:
						if (State == GUIComponentState.Focused) 
							_wasFocused = true;
						State = GUIComponentState.Depressed;
						break;
					case GUITouchState.Cancelled:
					case GUITouchState.Ended:
						if (touchState == GUITouchState.Cancelled)
						{
							if (_wasFocused) State = GUIComponentState.Focused;
							else State = GUIComponentState.Standard;
						}
						else 
						{
							State = GUIComponentState.Standard;
						}
						_wasFocused = false;
						break;
					default:
						break;
				}
				// The click fires after the state has been reset, and only for a touch that Ended
				// inside the bounds; a cancelled touch never clicks.
				if ((touchState == GUITouchState.Ended) & inside && ClickedHandler != null)
					ClickedHandler();
			}
		}

		// Retrieve all IControlState items that are children of the ContentView.
		// Also, subordinate child items representing an instance of IControlState will be captured, allowing to stay in sync.
		private List<IControlState> StateItemsInContentView()
		{
			// Returns an empty list for a null ContentView. If ContentView is itself an
			// IControlState, only it is taken and its descendants are not scanned.
			List<IControlState> controlStateItems = new List<IControlState>();
			if (ContentView == null)
				return controlStateItems;
			if (ContentView is IControlState)
				controlStateItems.Add((IControlState)ContentView);
			else
			{
				PropertyInfo[] propertyInfos = ContentView.GetType().GetRuntimeProperties().ToArray();
				foreach (PropertyInfo propertyInfo in propertyInfos)
				{
					// At this top level the property name must match "Children" exactly, and the
					// first match ends the search.
					if (propertyInfo.Name == "Children")
					{
						object res = propertyInfo.GetMethod.Invoke (ContentView, null);
						if (res is IEnumerable)
						{
							controlStateItems.AddRange (AddStateItemsFromEnumerable ((IEnumerable)res));
						}
						break;
					}
				}
			}
			return controlStateItems;
		}

		private List<IControlState> AddStateItemsFromEnumerable(IEnumerable collection)
		{
			// Walks the children depth-first. An IControlState child is added without descending
			// into it; any other child with a Children-like property is scanned recursively.
			List<IControlState> controlStateItems = new List<IControlState>();
			foreach (object child in collection)
			{
				// Unlike the top-level scan, this lookup ignores case and takes the first matching
				// property.
				PropertyInfo childrenPropertyInfo = child.GetType().GetRuntimeProperties().Where(x => string.Equals(x.Name, "Children", StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
				try
				{
					if (child is IControlState)
						controlStateItems.Add((IControlState)child);
					else if (childrenPropertyInfo != null)
					{
						object res = childrenPropertyInfo.GetMethod.Invoke (child, null);
						if (res is IEnumerable)
						{
							controlStateItems.AddRange (AddStateItemsFromEnumerable ((IEnumerable)res));
						}
					}
				}
				catch (Exception ex)
				{
					// A failure on one child is logged along with that child's property names, and
					// the scan goes on with the next child.
					App.LoggerService.WriteMessage("EXCEPTION: " + ex.Message);
					PropertyInfo[] propertyInfos = child.GetType().GetRuntimeProperties().ToArray();
					foreach (PropertyInfo propertyInfo in propertyInfos)
					{
						App.LoggerService.WriteMessage("EXCEPTION: " + propertyInfo.Name + "  " + propertyInfo.DeclaringType);
					}
				}
			}
			return controlStateItems;
		}
	}
}
