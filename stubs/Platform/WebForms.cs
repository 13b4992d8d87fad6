// Stands in for the phone's web engine behind the app's hybrid web views: loads the page, shows its form, posts it and calls back the app.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace PhonePlatform
{
	public class WebForms
	{
		class Field
		{
			public string Name;
			public string Type;
			public string Value;
			public string Placeholder;
			public bool Checked;
			public List<string> Options;
		}

		class Button
		{
			public string Text;
			public string Callback;
		}

		class WebPage
		{
			public Uri Uri;
			public string Error;
			public string Body;
			public JObject OnLoad;
			public JObject JsFunctions;
			public List<object> Parts = new List<object>();
		}

		static readonly HttpClient _http = new HttpClient();

		readonly ConditionalWeakTable<object, WebPage> _pages = new ConditionalWeakTable<object, WebPage>();
		readonly HashSet<object> _hooked = new HashSet<object>();
		bool _loaded;

		public bool IsWebView(Element element)
		{
			for (var type = element.GetType(); type != null; type = type.BaseType)
			{
				if (type.Name == "HybridWebView")
				{
					return true;
				}
			}
			return false;
		}

		public void BeginRender()
		{
			_loaded = false;
		}

		/// <summary>True when a web view loaded a page during the last print, so the app has its load event to handle.</summary>
		public bool LoadPending()
		{
			return _loaded;
		}

		static Uri UriOf(object view)
		{
			var property = view.GetType().GetProperty("Uri");
			var value = property?.GetValue(view);
			if (value is Uri uri)
			{
				return uri;
			}
			if (value is string text && Uri.TryCreate(text, UriKind.Absolute, out uri))
			{
				return uri;
			}
			return ((view as WebView)?.Source as UrlWebViewSource)?.Url is string url ? new Uri(url) : null;
		}

		public void Render(View view, Action<string> line, Func<Action, Action<string>, string> number)
		{
			var uri = UriOf(view);
			if (uri == null)
			{
				line("(web view, nothing loaded)");
				return;
			}

			if (!_pages.TryGetValue(view, out WebPage page) || page.Uri != uri)
			{
				page = Load(uri, null);
				_pages.AddOrUpdate(view, page);
				_loaded = true;
				Loaded(view, page);
			}

			line("(web page " + uri + ")");
			if (page.Error != null)
			{
				line("(the page could not be loaded: " + page.Error + ")");
				// On an HTTP error status only the error is shown, although a web engine would
				// display the body the server sent.
				return;
			}

			foreach (var part in page.Parts)
			{
				switch (part)
				{
					case string text:
						line(text);
						break;
					case Field field when field.Type == "hidden":
						break;
					case Field field when field.Type == "checkbox":
						line(number(() => field.Checked = !field.Checked, null) + " [" + (field.Checked ? "x" : " ") + "] " + field.Placeholder);
						break;
					case Field field when field.Options != null:
						line(number(null, text => field.Value = text) + " " + field.Name + ": " + field.Value + " (one of: " + string.Join(", ", field.Options) + ")");
						break;
					case Field field:
						line(number(null, text => field.Value = text) + " " + field.Name + ": [" + (string.IsNullOrEmpty(field.Value) ? "_" + field.Placeholder + "_" : field.Type == "password" ? new string('*', field.Value.Length) : field.Value) + "]");
						break;
					case Button button:
						line(number(() => Post(view, page, button), null) + " (" + button.Text + ")");
						break;
				}
			}
		}

		static WebPage Load(Uri uri, HttpContent form)
		{
			var page = new WebPage { Uri = uri };
			try
			{
				// The page is fetched synchronously on a pool thread and blocks the caller until
				// the answer arrives, where a web engine loads asynchronously.
				var response = Task.Run(() => form == null ? _http.GetAsync(uri) : _http.PostAsync(uri, form)).Result;
				var body = Task.Run(() => response.Content.ReadAsStringAsync()).Result;
				if (!response.IsSuccessStatusCode)
				{
					page.Error = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
				page.Parts = Parse(body);
				page.Body = body;
				// Scripts on the page are not run: only the JSON in the script blocks with ids
				// onload and js-functions is read, whereas a web engine executes the page's
				// JavaScript.
				page.OnLoad = Script(body, "onload");
				page.JsFunctions = Script(body, "js-functions");
			}
			catch (Exception e)
			{
				page.Error = (e.InnerException ?? e).Message;
			}
			return page;
		}

		/// <summary>
		/// Only these tags become parts, and any text outside them is dropped; a web engine renders
		/// the whole document.
		/// </summary>
		static readonly Regex Tags = new Regex(@"<(?<tag>input|button|textarea|select|h[1-6]|p|label|li)\b(?<attrs>[^>]*)>(?:(?<inner>.*?)</\k<tag>>)?", RegexOptions.Singleline | RegexOptions.IgnoreCase);
		static readonly Regex Attrs = new Regex(@"(?<name>[\w-]+)\s*=\s*(?:""(?<value>[^""]*)""|'(?<value>[^']*)'|(?<value>[^\s>]+))", RegexOptions.Singleline);
		static readonly Regex Options = new Regex(@"<option\b(?<attrs>[^>]*)>(?<inner>.*?)</option>", RegexOptions.Singleline | RegexOptions.IgnoreCase);

		static JObject Script(string html, string id)
		{
			var m = Regex.Match(html ?? "", @"<script[^>]*\bid=[""']?" + id + @"[""']?[^>]*>(?<json>.*?)</script>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			try
			{
				return m.Success ? JObject.Parse(m.Groups["json"].Value) : null;
			}
			catch (Exception)
			{
				return null;
			}
		}

		static string Text(string html)
		{
			return WebUtility.HtmlDecode(Regex.Replace(html ?? "", "<[^>]*>", " ")).Trim();
		}

		static Dictionary<string, string> AttributesOf(string attrs)
		{
			var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (Match m in Attrs.Matches(attrs))
			{
				result[m.Groups["name"].Value] = WebUtility.HtmlDecode(m.Groups["value"].Value);
			}
			return result;
		}

		static List<object> Parse(string html)
		{
			var parts = new List<object>();
			foreach (Match m in Tags.Matches(html ?? ""))
			{
				var tag = m.Groups["tag"].Value.ToLowerInvariant();
				var attrs = AttributesOf(m.Groups["attrs"].Value);
				attrs.TryGetValue("name", out string name);
				attrs.TryGetValue("type", out string type);
				attrs.TryGetValue("value", out string value);
				attrs.TryGetValue("placeholder", out string placeholder);
				switch (tag)
				{
					case "input":
						if (string.Equals(type, "submit", StringComparison.OrdinalIgnoreCase) || string.Equals(type, "button", StringComparison.OrdinalIgnoreCase))
						{
							attrs.TryGetValue("data-callback", out string inputCallback);
							parts.Add(new Button { Text = value, Callback = inputCallback });
						}
						else
						{
							parts.Add(new Field { Name = name, Type = (type ?? "text").ToLowerInvariant(), Value = value, Placeholder = placeholder ?? name, Checked = attrs.ContainsKey("checked") });
						}
						break;
					case "textarea":
						parts.Add(new Field { Name = name, Type = "textarea", Value = WebUtility.HtmlDecode(m.Groups["inner"].Value), Placeholder = placeholder ?? name });
						break;
					case "select":
						var options = Options.Matches(m.Groups["inner"].Value).Cast<Match>().Select(o => AttributesOf(o.Groups["attrs"].Value).TryGetValue("value", out string v) ? v : Text(o.Groups["inner"].Value)).ToList();
						// The first option is chosen even when another carries the selected
						// attribute, which a browser would honour.
						parts.Add(new Field { Name = name, Type = "select", Value = options.FirstOrDefault(), Options = options });
						break;
					case "button":
						attrs.TryGetValue("data-callback", out string callback);
						parts.Add(new Button { Text = Text(m.Groups["inner"].Value), Callback = callback });
						break;
					default:
						var text = Text(m.Groups["inner"].Value);
						if (text.Length > 0)
						{
							parts.Add(tag.StartsWith("h") ? "== " + text + " ==" : text);
						}
						break;
				}
			}
			return parts;
		}

		/// <summary>Posts the form to the page's address; the answer names the app's callback to call and its data, or is the next page.</summary>
		void Post(View view, WebPage page, Button button)
		{
			var values = new List<KeyValuePair<string, string>>();
			foreach (var field in page.Parts.OfType<Field>().Where(f => !string.IsNullOrEmpty(f.Name)))
			{
				if (field.Type == "checkbox")
				{
					if (field.Checked)
					{
						values.Add(new KeyValuePair<string, string>(field.Name, field.Value ?? "on"));
					}
				}
				else
				{
					values.Add(new KeyValuePair<string, string>(field.Name, field.Value ?? ""));
				}
			}
			if (button.Callback != null)
			{
				values.Add(new KeyValuePair<string, string>("callback", button.Callback));
			}

			// The form goes to the page's own address and the form's action and method attributes
			// are ignored, while a browser sends it to the action it names.
			var answer = Load(page.Uri, new FormUrlEncodedContent(values));
			JObject json = null;
			try
			{
				json = answer.Error == null ? JObject.Parse(answer.Body) : null;
			}
			catch (Exception)
			{
			}

			if (json != null && json.ContainsKey("callback"))
			{
				Answer(view, json);
			}
			else if (answer.Error != null)
			{
				Phone.Notify("the web page answered: " + answer.Error);
			}
			else
			{
				_pages.AddOrUpdate(view, answer);
				Loaded(view, answer);
			}
		}

		/// <summary>Runs what the page does once loaded: the app's load event, then the page's own onload call.</summary>
		void Loaded(View view, WebPage page)
		{
			if (_hooked.Add(view))
			{
				var scriptEvent = view.GetType().GetEvent("JavaScriptLoadRequested");
				if (scriptEvent != null)
				{
					scriptEvent.AddEventHandler(view, new EventHandler<string>((sender, script) => RunScript(view, script)));
				}
			}
			RaiseLoadFinished(view);
			if (page.OnLoad != null)
			{
				Answer(view, page.OnLoad);
			}
		}

		/// <summary>The app calls a function of the page: the page answers as its js-functions list says.</summary>
		void RunScript(View view, string script)
		{
			// The script is not executed: only its leading dotted name is looked up in the page's
			// js-functions block, and any other script does nothing.
			var name = Regex.Match(script ?? "", @"^\s*([\w\.]+)").Groups[1].Value;
			if (_pages.TryGetValue(view, out WebPage page) && page.JsFunctions?[name] is JObject answer)
			{
				MainThread.Current.BeginInvoke(() => Answer(view, answer));
			}
		}

		static void Answer(object view, JObject json)
		{
			var callback = json["callback"];
			if (callback == null || callback.Type != JTokenType.String)
			{
				return;
			}
			var data = json["data"];
			var text = data == null || data.Type == JTokenType.Null ? "" : data.Type == JTokenType.String ? (string)data : data.ToString(Newtonsoft.Json.Formatting.None);
			Invoke(view, (string)callback, text);
		}

		static void Invoke(object view, string name, string data)
		{
			Action<string> action = null;
			var tryGet = view.GetType().GetMethod("TryGetAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (tryGet != null)
			{
				var args = new object[] { name, null };
				if ((bool)tryGet.Invoke(view, args))
				{
					action = (Action<string>)args[1];
				}
			}
			else
			{
				for (var type = view.GetType(); type != null && action == null; type = type.BaseType)
				{
					foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (field.GetValue(view) is IDictionary callbacks && callbacks.Contains(name) && callbacks[name] is Action<string> found)
						{
							action = found;
							break;
						}
					}
				}
			}

			if (action == null)
			{
				Phone.Notify("the web page called " + name + ", which the app did not register");
				return;
			}
			action(data);
		}

		static void RaiseLoadFinished(object view)
		{
			var method = view.GetType().GetMethod("OnLoadFinished", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
			{
				method.Invoke(view, method.GetParameters().Length == 2 ? new object[] { view, EventArgs.Empty } : new object[0]);
				return;
			}
			for (var type = view.GetType(); type != null; type = type.BaseType)
			{
				var field = type.GetField("LoadFinished", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				if (field != null)
				{
					(field.GetValue(view) as Delegate)?.DynamicInvoke(view, EventArgs.Empty);
					return;
				}
			}
		}
	}
}
