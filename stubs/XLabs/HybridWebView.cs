// Stand-in for XLabs.Forms.Controls.HybridWebView (not served): a web view whose page calls named native callbacks and receives JS calls.
using System;
using System.Collections.Generic;
using System.Text;
using Xamarin.Forms;
using XLabs.Ioc;
using XLabs.Serialization;

namespace XLabs.Forms.Controls
{
	public class HybridWebView : View
	{
		public static readonly BindableProperty UriProperty = BindableProperty.Create(nameof(Uri), typeof(Uri), typeof(HybridWebView), null);

		readonly Dictionary<string, Action<string>> _registeredActions = new Dictionary<string, Action<string>>();

		readonly IJsonSerializer _jsonSerializer;

		/// <summary>
		/// With no resolver set, this stub passes a null serializer and CallJsFunction then wraps
		/// each argument's text in quotes. XLabs resolves the serializer here and throws when no
		/// resolver is set.
		/// </summary>
		public HybridWebView() : this(Resolver.IsSet ? Resolver.Resolve<IJsonSerializer>() : null)
		{
		}

		public HybridWebView(IJsonSerializer jsonSerializer)
		{
			_jsonSerializer = jsonSerializer;
		}

		public Uri Uri
		{
			get { return (Uri)GetValue(UriProperty); }
			set { SetValue(UriProperty, value); }
		}

		// Raised by the host once the page has loaded.
		public event EventHandler LoadFinished;

		// Raised with each script the app sends to the page (CallJsFunction, InjectJavaScript).
		public event EventHandler<string> JavaScriptLoadRequested;

		public void RegisterCallback(string name, Action<string> action)
		{
			_registeredActions[name] = action;
		}

		public bool RemoveCallback(string name)
		{
			return _registeredActions.Remove(name);
		}

		public IEnumerable<string> CallbackNames
		{
			get { return _registeredActions.Keys; }
		}

		public bool TryGetAction(string name, out Action<string> action)
		{
			return _registeredActions.TryGetValue(name, out action);
		}

		public void InjectJavaScript(string script)
		{
			JavaScriptLoadRequested?.Invoke(this, script);
		}

		public void CallJsFunction(string funcName, params object[] parameters)
		{
			var builder = new StringBuilder();
			builder.Append(funcName);
			builder.Append("(");
			for (var n = 0; n < parameters.Length; n++)
			{
				builder.Append(_jsonSerializer != null ? _jsonSerializer.Serialize(parameters[n]) : "\"" + parameters[n] + "\"");
				if (n < parameters.Length - 1)
				{
					builder.Append(", ");
				}
			}

			builder.Append(");");
			InjectJavaScript(builder.ToString());
		}

		public void OnLoadFinished(object sender, EventArgs e)
		{
			LoadFinished?.Invoke(this, e);
		}
	}
}
