// Stands in for the phone's display and touch screen: prints the page shown, numbers what can be touched, and takes typed commands.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhonePlatform
{
	public class ConsoleScreen
	{
		class Control
		{
			public Action Tap;
			public Action<string> Type;
		}

		class Dialog
		{
			public string Title;
			public string Message;
			public List<KeyValuePair<string, Action>> Choices = new List<KeyValuePair<string, Action>>();
			public Action Cancel;
			public Action<string> Type;
			public string Typed;
		}

		readonly Application _app;
		readonly TextWriter _output;
		readonly BlockingCollection<string> _lines = new BlockingCollection<string>();
		readonly List<Dialog> _dialogs = new List<Dialog>();
		readonly HashSet<Cell> _appeared = new HashSet<Cell>();
		/// <summary>
		/// Views built from an items view's templates, kept per item so each render reuses them and
		/// their state; a phone instead recycles row views as they scroll.
		/// </summary>
		readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> _itemViews = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();
		List<Control> _controls = new List<Control>();
		Page _shownPage;
		StringBuilder _text;
		int _depth;

		public TimeSpan IdleLimit { get; set; } = TimeSpan.FromSeconds(10);
		public bool Quit { get; private set; }
		public WebForms Web { get; } = new WebForms();

		/// <summary>What the app's head does first with the phone's back button; true when the app handled it.</summary>
		public Func<bool> BackButton { get; set; }

		public ConsoleScreen(Application app, TextWriter output)
		{
			_app = app;
			_output = output;

			app.DescendantAdded += (sender, e) => EnablePlatform(e.Element);

			// Alerts, action sheets and prompts become queued dialogs instead of platform windows;
			// each waits in _dialogs until a numbered choice is tapped, or until back runs its
			// Cancel.
			MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) =>
			{
				var dialog = new Dialog { Title = args.Title, Message = args.Message, Cancel = () => args.SetResult(false) };
				if (args.Accept != null)
				{
					dialog.Choices.Add(new KeyValuePair<string, Action>(args.Accept, () => args.SetResult(true)));
				}
				if (args.Cancel != null)
				{
					dialog.Choices.Add(new KeyValuePair<string, Action>(args.Cancel, () => args.SetResult(false)));
				}
				_dialogs.Add(dialog);
			});
			MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, args) =>
			{
				var dialog = new Dialog { Title = args.Title, Cancel = () => args.SetResult(args.Cancel) };
				foreach (var choice in (args.Buttons ?? new string[0]).Concat(new[] { args.Destruction, args.Cancel }).Where(c => c != null))
				{
					dialog.Choices.Add(new KeyValuePair<string, Action>(choice, () => args.SetResult(choice)));
				}
				_dialogs.Add(dialog);
			});
			MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (page, args) =>
			{
				var dialog = new Dialog { Title = args.Title, Message = args.Message, Typed = args.InitialValue, Cancel = () => args.SetResult(null) };
				dialog.Type = text => dialog.Typed = text;
				dialog.Choices.Add(new KeyValuePair<string, Action>(args.Accept, () => args.SetResult(dialog.Typed)));
				dialog.Choices.Add(new KeyValuePair<string, Action>(args.Cancel, () => args.SetResult(null)));
				_dialogs.Add(dialog);
			});
		}

		/// <summary>Prints the page, then takes commands from input until quit or the input ends.</summary>
		public void Run(TextReader input)
		{
			var reader = new Thread(() =>
			{
				string line;
				while ((line = input.ReadLine()) != null)
				{
					_lines.Add(line);
				}
				_lines.CompleteAdding();
			});
			reader.IsBackground = true;
			reader.Start();

			Settle();
			_output.Write(Render());

			while (!Quit)
			{
				string line;
				// Waits 20 ms at a time for a command while running the app's main thread, so
				// timers and posted work go on between commands; it returns once input has ended
				// and no line is left.
				while (!_lines.TryTake(out line, 20))
				{
					if (_lines.IsCompleted)
					{
						return;
					}
					MainThread.Current.RunOnce(TimeSpan.FromMilliseconds(20));
				}

				_output.WriteLine("> " + line);
				Execute(line);
				if (!Quit)
				{
					Settle();
					_output.Write(Render());
				}
			}
		}

		public Page TopPage()
		{
			var page = _app.MainPage;
			if (page == null)
			{
				return null;
			}
			var modal = page.Navigation.ModalStack.LastOrDefault();
			return modal ?? page;
		}

		static Page Shown(Page page)
		{
			switch (page)
			{
				case NavigationPage navigation:
					return navigation.CurrentPage == null ? page : Shown(navigation.CurrentPage);
				case FlyoutPage flyout:
					return flyout.IsPresented ? flyout.Flyout : Shown(flyout.Detail);
				case TabbedPage tabbed:
					return tabbed.CurrentPage == null ? page : Shown(tabbed.CurrentPage);
				case CarouselPage carousel:
					return carousel.CurrentPage == null ? page : Shown(carousel.CurrentPage);
				default:
					return page;
			}
		}

		/// <summary>Marks the elements as shown by the platform, children before their parent, as renderers are made.</summary>
		static void EnablePlatform(Element element)
		{
			foreach (var child in ((IElementController)element).LogicalChildren.ToList())
			{
				EnablePlatform(child);
			}
			if (element is VisualElement visual && !visual.IsPlatformEnabled)
			{
				visual.IsPlatformEnabled = true;
			}
		}

		/// <summary>A laid-out layout that got a view after its last layout lays its children out again, as a phone does on its next frame.</summary>
		static void LayOutNewViews(Element element)
		{
			var children = ((IElementController)element).LogicalChildren.ToList();
			if (element is Layout layout && layout.Width > 0 && children.OfType<VisualElement>().Any(child => child.IsVisible && child.Width < 0))
			{
				layout.ForceLayout();
			}
			foreach (var child in children)
			{
				LayOutNewViews(child);
			}
		}

		/// <summary>The page on the screen appears; the one it replaced disappears.</summary>
		void ShowTopPage()
		{
			var top = TopPage();
			if (top != _shownPage)
			{
				_shownPage?.SendDisappearing();
				_shownPage = top;
				top?.SendAppearing();
			}
		}

		/// <summary>Lets the app run until idle, laying out the pages on the screen and loading the web views shown.</summary>
		public void Settle()
		{
			// At most five rounds; it stops early once no web view is loading and the main thread
			// has nothing due.
			for (int round = 0; round < 5; round++)
			{
				MainThread.Current.RunUntilIdle(IdleLimit);

				var size = Device.Info.ScaledScreenSize;
				if (_app.MainPage != null)
				{
					EnablePlatform(_app.MainPage);
					_app.MainPage.Layout(new Rectangle(0, 0, size.Width, size.Height));
					foreach (var modal in _app.MainPage.Navigation.ModalStack)
					{
						EnablePlatform(modal);
						modal.Layout(new Rectangle(0, 0, size.Width, size.Height));
					}
				}

				if (_app.MainPage != null)
				{
					LayOutNewViews(_app.MainPage);
				}
				ShowTopPage();
				// What the phone did is kept for the screen the user sees.
				List<string> notices;
				lock (Phone.Notices)
				{
					notices = Phone.Notices.ToList();
				}
				// This render only triggers side effects, such as rows appearing and web views
				// being rendered, and its text is dropped; it clears Phone.Notices, so the copy is
				// put back ahead of any notice added since.
				Render();
				lock (Phone.Notices)
				{
					Phone.Notices.InsertRange(0, notices);
				}
				if (!Web.LoadPending() && !MainThread.Current.IsBusy(TimeSpan.Zero))
				{
					MainThread.Current.RunUntilIdle(IdleLimit);
					return;
				}
			}
		}

		public void Execute(string line)
		{
			var parts = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0)
			{
				return;
			}
			var rest = parts.Length > 1 ? parts[1] : "";

			// A failing command, such as gps with one number, is printed and added to
			// MainThread.Current.Errors instead of ending the run.
			try
			{
				switch (parts[0].ToLowerInvariant())
				{
					case "tap":
						Find(rest, out string unused)?.Tap?.Invoke();
						break;
					case "type":
						var control = Find(rest, out string text);
						if (control?.Type != null)
						{
							control.Type(text);
						}
						else
						{
							_output.WriteLine("(that cannot be typed into)");
						}
						break;
					case "back":
						Back();
						break;
					case "scan":
						Scan(rest);
						break;
					case "push":
						Phone.Push(rest);
						break;
					case "beacon":
						var beacon = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
						if (beacon.Length == 3)
						{
							Phone.BeaconInRange(beacon[0], int.Parse(beacon[1]), int.Parse(beacon[2]));
						}
						else
						{
							Phone.ClearBeacons();
						}
						break;
					case "gps":
						var position = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
						Phone.SetPosition(double.Parse(position[0], System.Globalization.CultureInfo.InvariantCulture), double.Parse(position[1], System.Globalization.CultureInfo.InvariantCulture));
						break;
					case "quit":
						Quit = true;
						break;
					default:
						_output.WriteLine("commands: tap N, type N text, back, scan CODE, push JSON, beacon UUID MAJOR MINOR, gps LAT LON, quit");
						break;
				}
			}
			catch (Exception e)
			{
				MainThread.Current.Errors.Add(e);
				_output.WriteLine("[app error] " + e);
			}
		}

		Control Find(string rest, out string text)
		{
			var parts = rest.Split(new[] { ' ' }, 2);
			text = parts.Length > 1 ? parts[1] : "";
			// Numbers are 1-based and belong to the last Render, which rebuilds _controls: "tap 3"
			// runs _controls[2].
			if (int.TryParse(parts[0], out int number) && number >= 1 && number <= _controls.Count)
			{
				return _controls[number - 1];
			}
			_output.WriteLine("(no element " + parts[0] + ")");
			return null;
		}

		void Back()
		{
			// Back goes first to the newest dialog, then to BackButton, then to the page, then
			// pops a modal; on the first page it only posts a notice.
			if (_dialogs.Count > 0)
			{
				var dialog = _dialogs[_dialogs.Count - 1];
				_dialogs.Remove(dialog);
				dialog.Cancel();
				return;
			}

			if (BackButton != null && BackButton())
			{
				return;
			}

			var top = TopPage();
			if (top == null || top.SendBackButtonPressed())
			{
				return;
			}
			if (_app.MainPage.Navigation.ModalStack.Count > 0)
			{
				_app.MainPage.Navigation.PopModalAsync();
				return;
			}
			Phone.Notify("back on the app's first page: the app goes to the background");
		}

		/// <summary>The camera sees a code: the scanner view shown on the page gets it, in the first format it reads.</summary>
		void Scan(string code)
		{
			var scanner = Elements(TopPage()).FirstOrDefault(e => e.GetType().GetMethod("RaiseScanResult") != null);
			if (scanner == null)
			{
				Phone.Notify("the camera is not open: nothing scanned");
				return;
			}
			var raise = scanner.GetType().GetMethod("RaiseScanResult");
			foreach (var format in new[] { ZXing.BarcodeFormat.QR_CODE, ZXing.BarcodeFormat.CODE_128, ZXing.BarcodeFormat.ITF })
			{
				// A true result, or anything that is not a bool, ends the tries; false moves on to
				// the next format in the order QR code, Code 128, ITF.
				if (!(raise.Invoke(scanner, new object[] { new ZXing.Result(code, null, null, format) }) is bool taken) || taken)
				{
					return;
				}
			}
			Phone.Notify("the scanner did not take the code");
		}

		static IEnumerable<Element> Elements(Element element)
		{
			if (element == null)
			{
				yield break;
			}
			yield return element;
			foreach (var child in ((IElementController)element).LogicalChildren.ToList())
			{
				foreach (var e in Elements(child))
				{
					yield return e;
				}
			}
		}

		#region Printing

		public string Render()
		{
			_controls = new List<Control>();
			_text = new StringBuilder();
			Web.BeginRender();

			var top = TopPage();
			var shown = top == null ? null : Shown(top);
			_text.AppendLine();
			_text.AppendLine("==================== " + (string.IsNullOrEmpty(shown?.Title) ? shown?.GetType().Name : shown.Title) + " ====================");

			if (top is TabbedPage tabbed)
			{
				foreach (var tab in tabbed.Children)
				{
					var page = tab;
					Line(Number(() => tabbed.CurrentPage = page) + " tab: " + page.Title + (tabbed.CurrentPage == page ? " (shown)" : ""));
				}
			}

			if (shown != null)
			{
				foreach (var item in shown.ToolbarItems)
				{
					var toolbarItem = item;
					Line(Number(() => ((IMenuItemController)toolbarItem).Activate()) + " (" + toolbarItem.Text + ")");
				}
				Walk(shown, false, false);
			}

			lock (Phone.Notices)
			{
				foreach (var notice in Phone.Notices)
				{
					_text.AppendLine("[phone] " + notice);
				}
				Phone.Notices.Clear();
			}

			if (_dialogs.Count > 0)
			{
				// With a dialog open, the page's numbers are dropped, so only the dialog can be
				// touched, as if it covered the page.
				_controls = new List<Control>();
				var dialog = _dialogs[_dialogs.Count - 1];
				_text.AppendLine("+------------------------------------------");
				_text.AppendLine("| " + dialog.Title);
				if (!string.IsNullOrEmpty(dialog.Message))
				{
					_text.AppendLine("| " + dialog.Message);
				}
				if (dialog.Type != null)
				{
					_text.AppendLine("| " + Number(null, dialog.Type) + " [" + dialog.Typed + "]");
				}
				foreach (var choice in dialog.Choices)
				{
					var act = choice.Value;
					_text.AppendLine("| " + Number(() =>
					{
						_dialogs.Remove(dialog);
						act();
					}) + " " + choice.Key);
				}
				_text.AppendLine("+------------------------------------------");
			}

			return _text.ToString();
		}

		string Number(Action tap, Action<string> type = null)
		{
			_controls.Add(new Control { Tap = tap, Type = type });
			return "[" + _controls.Count + "]";
		}

		void Line(string text)
		{
			if (!string.IsNullOrWhiteSpace(text))
			{
				_text.Append(new string(' ', _depth * 2)).AppendLine(text.Replace("\n", " ").Replace("\r", ""));
			}
		}

		static bool Hidden(VisualElement visual)
		{
			return !visual.IsVisible || visual.Opacity <= 0;
		}

		/// <summary>True when the element has been laid out entirely outside the screen (a page pushed aside, a closed drawer).</summary>
		static bool OffScreen(VisualElement visual, bool scrolled)
		{
			// -1 is the Width Xamarin.Forms gives an element that has never been laid out.
			if (visual.Width < 0 && visual.Parent is VisualElement parent && parent.Width >= 0)
			{
				// Its parent was laid out without it: the page does not show it.
				return true;
			}
			if (visual.Width <= 0 || visual.Height <= 0)
			{
				return false;
			}
			double x = 0, y = 0;
			for (Element e = visual; e is VisualElement v && !(e is Page); e = e.Parent)
			{
				x += v.X + v.TranslationX;
				y += v.Y + v.TranslationY;
			}
			var screen = Device.Info.ScaledScreenSize;
			// x adds each ancestor's X and TranslationX below the page: a view at X 0 inside
			// content translated by 360 on a 360-wide screen gives x 360, off screen. Inside a
			// scroll view only this horizontal test applies.
			if (x + visual.Width <= 0 || x >= screen.Width)
			{
				return true;
			}
			return !scrolled && (y + visual.Height <= 0 || y >= screen.Height);
		}

		/// <summary>True when a later sibling with a solid background lies over the whole of this child.</summary>
		static bool Covered(VisualElement child, Element parent)
		{
			if (!(parent is Layout) || child.Width <= 0)
			{
				return false;
			}
			var siblings = ((IElementController)parent).LogicalChildren.OfType<VisualElement>().ToList();
			foreach (var later in siblings.Skip(siblings.IndexOf(child) + 1))
			{
				if (!Hidden(later) && later.BackgroundColor.A > 0 && later.BackgroundColor != Color.Default && !later.InputTransparent && later.Bounds.Contains(child.Bounds))
				{
					return true;
				}
			}
			return false;
		}

		static string TextOf(Element element)
		{
			var texts = new List<string>();
			foreach (var e in Elements(element))
			{
				if (e is VisualElement v && Hidden(v))
				{
					continue;
				}
				if (e is Label label)
				{
					var text = label.FormattedText?.ToString() ?? label.Text;
					if (!string.IsNullOrWhiteSpace(text))
					{
						texts.Add(text.Trim());
					}
				}
				else if (e is Button button && !string.IsNullOrWhiteSpace(button.Text))
				{
					texts.Add(button.Text.Trim());
				}
			}
			return string.Join(" | ", texts);
		}

		/// <summary>
		/// A view that follows the finger itself (TouchStateChanged(state, inside), fed by its renderer on a phone) is touched
		/// as a finger would: down, then up inside it. One whose ClickedHandler is empty does nothing when touched.
		/// </summary>
		static Action Touch(Element element)
		{
			var method = element.GetType().GetMethod("TouchStateChanged");
			var parameters = method?.GetParameters();
			if (parameters == null || parameters.Length != 2 || !parameters[0].ParameterType.IsEnum || parameters[1].ParameterType != typeof(bool))
			{
				return null;
			}
			var handler = element.GetType().GetProperty("ClickedHandler");
			if (handler != null && handler.GetValue(element) == null)
			{
				return null;
			}
			var states = parameters[0].ParameterType;
			// Began is used when the enum defines it, else Started; Enum.Parse throws when the
			// enum lacks the name it is given.
			var down = Enum.IsDefined(states, "Began") ? Enum.Parse(states, "Began") : Enum.Parse(states, "Started");
			var up = Enum.Parse(states, "Ended");
			return () =>
			{
				method.Invoke(element, new[] { down, true });
				method.Invoke(element, new[] { up, true });
			};
		}

		/// <summary>Names a control that shows no text by the image it shows, else by its kind.</summary>
		static string Describe(Element element)
		{
			foreach (var e in Elements(element))
			{
				var sources = e is Image image && image.Source != null ? new object[] { image.Source } : e.GetType().GetProperties().Where(p => p.PropertyType == typeof(ImageSource) && p.GetIndexParameters().Length == 0).Select(p => p.GetValue(e));
				var file = sources.OfType<FileImageSource>().FirstOrDefault()?.File;
				if (file != null)
				{
					return "image " + file;
				}
			}
			return element.GetType().Name;
		}

		static IList<TapGestureRecognizer> Taps(Element element)
		{
			return (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().ToList() ?? new List<TapGestureRecognizer>();
		}

		/// <summary>A web view loads its page while it (or what holds it) is still transparent.</summary>
		void LoadWebViews(Element element)
		{
			if (Web.IsWebView(element))
			{
				Web.Render((View)element, text => { }, (tap, type) => "");
				return;
			}
			foreach (var child in ((IElementController)element).LogicalChildren.ToList())
			{
				if (!(child is VisualElement visual) || visual.IsVisible)
				{
					LoadWebViews(child);
				}
			}
		}

		/// <summary>Prints an element and what it holds. summarized: the texts were already printed with a tappable parent.</summary>
		void Walk(Element element, bool summarized, bool scrolled)
		{
			if (element is VisualElement visual)
			{
				if (Hidden(visual) || OffScreen(visual, scrolled) || Covered(visual, element.Parent))
				{
					// An element that is skipped still has its web views passed to Web.Render,
					// with output discarded, when only cover, position or zero opacity hides it.
					if (visual.IsVisible)
					{
						LoadWebViews(element);
					}
					return;
				}
			}

			var touch = Touch(element);
			if (touch != null)
			{
				var text = TextOf(element);
				Line(Number(touch) + " (" + (string.IsNullOrEmpty(text) ? Describe(element) : text) + ")");
				summarized = true;
			}

			var taps = Taps(element);
			if (taps.Count > 0)
			{
				var view = (View)element;
				var text = TextOf(element);
				if (string.IsNullOrEmpty(text))
				{
					text = Describe(element);
				}
				Line(Number(() =>
				{
					foreach (var tap in taps)
					{
						tap.SendTapped(view);
					}
				}) + " > " + text);
				summarized = true;
			}

			switch (element)
			{
				case Label label:
					if (!summarized)
					{
						Line(label.FormattedText?.ToString() ?? label.Text);
					}
					return;
				case Button button:
					Line(Number(() =>
					{
						if (button.IsEnabled)
						{
							button.SendPressed();
							button.SendReleased();
							button.SendClicked();
						}
					}) + " (" + button.Text + ")" + (button.IsEnabled ? "" : " disabled"));
					return;
				case ImageButton imageButton:
					Line(Number(() =>
					{
						imageButton.SendPressed();
						imageButton.SendReleased();
						imageButton.SendClicked();
					}) + " (image " + imageButton.Source + ")");
					return;
				case SearchBar searchBar:
					Line(Number(null, text =>
					{
						searchBar.Text = text;
						searchBar.OnSearchButtonPressed();
					}) + " search: " + (string.IsNullOrEmpty(searchBar.Text) ? "_" + searchBar.Placeholder + "_" : searchBar.Text));
					return;
				case Entry entry:
					Line(Number(null, text =>
					{
						entry.Text = text;
						entry.SendCompleted();
					}) + " [" + (string.IsNullOrEmpty(entry.Text) ? "_" + entry.Placeholder + "_" : entry.IsPassword ? new string('*', entry.Text.Length) : entry.Text) + "]");
					return;
				case Editor editor:
					Line(Number(null, text =>
					{
						editor.Text = text;
						editor.SendCompleted();
					}) + " [" + (string.IsNullOrEmpty(editor.Text) ? "_" + editor.Placeholder + "_" : editor.Text) + "]");
					return;
				case Switch toggle:
					Line(Number(() => toggle.IsToggled = !toggle.IsToggled) + " switch " + (toggle.IsToggled ? "on" : "off"));
					return;
				case CheckBox checkBox:
					Line(Number(() => checkBox.IsChecked = !checkBox.IsChecked) + " [" + (checkBox.IsChecked ? "x" : " ") + "]");
					return;
				case Picker picker:
					Line(Number(() => ChoosePicker(picker)) + " " + picker.Title + ": " + (picker.SelectedIndex >= 0 ? picker.Items[picker.SelectedIndex] : "(none)"));
					return;
				case DatePicker datePicker:
					Line(Number(null, text => datePicker.Date = DateTime.Parse(text)) + " date: " + datePicker.Date.ToString(datePicker.Format ?? "d"));
					return;
				case TimePicker timePicker:
					Line(Number(null, text => timePicker.Time = TimeSpan.Parse(text)) + " time: " + timePicker.Time);
					return;
				case Slider slider:
					Line(Number(null, text => slider.Value = double.Parse(text)) + " slider: " + slider.Value);
					return;
				case Stepper stepper:
					Line(Number(null, text => stepper.Value = double.Parse(text)) + " stepper: " + stepper.Value);
					return;
				case ActivityIndicator indicator:
					if (indicator.IsRunning)
					{
						Line("(busy...)");
					}
					return;
				case ProgressBar progress:
					Line("[progress " + (int)(progress.Progress * 100) + "%]");
					return;
				case ListView list:
					WalkList(list);
					return;
				case ItemsView items:
					WalkItems(items);
					return;
				case TableView table:
					WalkTable(table);
					return;
				case WebView webView:
					Web.Render(webView, Line, Number);
					return;
				case BoxView box when box.WidthRequest > 0 && box.WidthRequest == box.HeightRequest && box.CornerRadius.TopLeft * 2 >= box.WidthRequest:
					// A round box of its own size is a dot (an unread mark, a badge).
					Line("(dot)");
					return;
			}

			if (Web.IsWebView(element))
			{
				Web.Render((View)element, Line, Number);
				return;
			}

			// A map (Xamarin.Forms.Maps, named here as the web views are) shows its pins.
			if (element.GetType().GetProperty("Pins")?.GetValue(element) is System.Collections.IEnumerable pins)
			{
				foreach (var pin in pins)
				{
					Line("(map pin " + pin.GetType().GetProperty("Label").GetValue(pin) + " at " + pin.GetType().GetProperty("Position").GetValue(pin) + ")");
				}
				return;
			}

			var inScroll = scrolled || element is ScrollView;
			foreach (var child in ((IElementController)element).LogicalChildren.ToList())
			{
				Walk(child, summarized, inScroll);
			}
		}

		void ChoosePicker(Picker picker)
		{
			var dialog = new Dialog { Title = picker.Title, Cancel = () => { } };
			for (int i = 0; i < picker.Items.Count; i++)
			{
				var index = i;
				dialog.Choices.Add(new KeyValuePair<string, Action>(picker.Items[i], () => picker.SelectedIndex = index));
			}
			_dialogs.Add(dialog);
		}

		void Row(Cell cell, Action tap)
		{
			string text;
			switch (cell)
			{
				case TextCell textCell:
					text = textCell.Text + (string.IsNullOrEmpty(textCell.Detail) ? "" : " | " + textCell.Detail);
					break;
				case SwitchCell switchCell:
					Line(Number(() => switchCell.On = !switchCell.On) + " " + switchCell.Text + ": switch " + (switchCell.On ? "on" : "off"));
					return;
				case EntryCell entryCell:
					Line(Number(null, t =>
					{
						entryCell.Text = t;
						entryCell.SendCompleted();
					}) + " " + entryCell.Label + " [" + (string.IsNullOrEmpty(entryCell.Text) ? "_" + entryCell.Placeholder + "_" : entryCell.Text) + "]");
					return;
				case ViewCell viewCell:
					if (viewCell.View != null)
					{
						// Row height comes from the cell, else from the ListView's RowHeight, else
						// LayOutRow measures the view and falls back to 44.
						LayOutRow(viewCell.View, cell.Height > 0 ? cell.Height : (cell.Parent as ListView)?.RowHeight ?? -1);
					}
					text = viewCell.View == null ? "" : TextOf(viewCell.View);
					break;
				default:
					text = cell.ToString();
					break;
			}

			Line(Number(tap) + " * " + text);
			if (cell is ViewCell withView && withView.View != null)
			{
				_depth++;
				Walk(withView.View, true, true);
				_depth--;
			}
		}

		/// <summary>Lays a row's view out across the screen at its row height, as a list does on a phone.</summary>
		static void LayOutRow(View view, double height)
		{
			EnablePlatform(view);
			var width = Device.Info.ScaledScreenSize.Width;
			if (height <= 0)
			{
				height = view.Measure(width, double.PositiveInfinity).Request.Height;
			}
			if (height <= 0)
			{
				height = 44;
			}
			view.Layout(new Rectangle(0, 0, width, height));
		}

		/// <summary>
		/// At most this many rows of one list or items view are printed; rows past it get no
		/// number.
		/// </summary>
		const int MaxRows = 40;

		void WalkList(ListView list)
		{
			if (list.Header is View header)
			{
				Walk(header, false, true);
			}

			var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
			int shown = 0;
			_depth++;
			if (list.IsGroupingEnabled)
			{
				for (int g = 0; g < items.Count && shown < MaxRows; g++)
				{
					var headerCell = items[g];
					if (headerCell is TextCell textHeader)
					{
						Line("-- " + textHeader.Text);
					}
					else if (headerCell is ViewCell viewHeader && viewHeader.View != null)
					{
						Line("-- " + TextOf(viewHeader.View));
					}
					var group = items.GetGroup(g);
					for (int i = 0; i < group.Count && shown < MaxRows; i++, shown++)
					{
						var cell = group[i];
						int groupIndex = g, index = i;
						Row(cell, () => list.NotifyRowTapped(groupIndex, index, cell));
						Appear(list, cell, shown);
					}
				}
			}
			else
			{
				for (int i = 0; i < items.Count && shown < MaxRows; i++, shown++)
				{
					var cell = items[i];
					int index = i;
					Row(cell, () => list.NotifyRowTapped(index, cell));
					Appear(list, cell, shown);
				}
			}
			if (shown >= MaxRows)
			{
				Line("(more rows below)");
			}
			if (list.IsRefreshing)
			{
				Line("(refreshing...)");
			}
			_depth--;

			if (list.Footer is View footer)
			{
				Walk(footer, false, true);
			}
		}

		/// <summary>The rows on the first screenful appear, as they would to a person (lists load more pages on it).</summary>
		void Appear(ListView list, Cell cell, int shown)
		{
			// Only rows among the first 12 printed are sent appearing, and each cell at most once
			// while this screen exists, since _appeared is never cleared.
			if (shown < 12 && _appeared.Add(cell))
			{
				list.SendCellAppearing(cell);
			}
		}

		void WalkItems(ItemsView items)
		{
			var source = items.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
			var views = _itemViews.GetOrCreateValue(items);
			var selectable = items as SelectableItemsView;
			if (items is CarouselView carousel && carousel.CurrentItem != null)
			{
				// A carousel shows only its current item.
				source = new List<object> { carousel.CurrentItem };
			}

			_depth++;
			int shown = 0;
			foreach (var group in source)
			{
				var groupable = items as GroupableItemsView;
				var rows = groupable != null && groupable.IsGrouped && group is IEnumerable enumerable && !(group is string) ? enumerable.Cast<object>() : new[] { group };
				if (groupable != null && groupable.IsGrouped)
				{
					Line("-- " + (groupable.GroupHeaderTemplate == null ? group.ToString() : TextOf(ItemView(items, views, group, groupable.GroupHeaderTemplate))));
				}
				foreach (var item in rows)
				{
					if (shown++ >= MaxRows)
					{
						break;
					}
					var row = item;
					Action tap = null;
					if (selectable != null && selectable.SelectionMode != SelectionMode.None)
					{
						tap = () =>
						{
							if (selectable.SelectionMode == SelectionMode.Multiple)
							{
								selectable.SelectedItems.Add(row);
							}
							else
							{
								selectable.SelectedItem = row;
							}
						};
					}
					if (items.ItemTemplate == null)
					{
						Line((tap == null ? "" : Number(tap) + " ") + "* " + row);
						continue;
					}
					var view = ItemView(items, views, row, items.ItemTemplate);
					if (tap != null)
					{
						Line(Number(tap) + " * " + TextOf(view));
						_depth++;
						Walk(view, true, true);
						_depth--;
					}
					else
					{
						Walk(view, false, true);
					}
				}
			}
			_depth--;
		}

		View ItemView(ItemsView items, Dictionary<object, View> views, object item, DataTemplate template)
		{
			if (!views.TryGetValue(item, out View view))
			{
				if (template is DataTemplateSelector selector)
				{
					template = selector.SelectTemplate(item, items);
				}
				var content = template.CreateContent();
				view = content as View ?? (content as ViewCell)?.View;
				view.BindingContext = item;
				views[item] = view;
				LayOutRow(view, -1);
			}
			return view;
		}

		static readonly System.Reflection.MethodInfo CellTapped = typeof(Cell).GetMethod("OnTapped", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);

		void WalkTable(TableView table)
		{
			_depth++;
			foreach (var section in table.Root)
			{
				Line("-- " + section.Title);
				foreach (var cell in section)
				{
					var tapped = cell;
					Row(cell, () => CellTapped.Invoke(tapped, null));
				}
			}
			_depth--;
		}

		#endregion
	}
}
