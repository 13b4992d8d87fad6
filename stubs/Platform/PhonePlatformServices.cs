// Stands in for the phone platform's Xamarin.Forms services (what Forms.Init installs on a phone): threads, timers, sizes, storage, links.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhonePlatform
{
	public class PhonePlatformServices : IPlatformServices
	{
		static readonly HttpClient _http = new HttpClient();

		readonly string _dataDirectory;

		public PhonePlatformServices(string dataDirectory)
		{
			_dataDirectory = dataDirectory;
		}

		public bool QuitRequested { get; private set; }

		public bool IsInvokeRequired
		{
			get
			{
				return MainThread.Current.IsInvokeRequired;
			}
		}

		/// <summary>
		/// Always light in this stub, unlike Xamarin.Forms on Android, which reads the system's
		/// night mode.
		/// </summary>
		public OSAppTheme RequestedTheme
		{
			get
			{
				return OSAppTheme.Light;
			}
		}

		public string RuntimePlatform
		{
			get
			{
				return Device.Android;
			}
		}

		public void BeginInvokeOnMainThread(Action action)
		{
			MainThread.Current.BeginInvoke(action);
		}

		public Ticker CreateTicker()
		{
			return new PhoneTicker();
		}

		public Assembly[] GetAssemblies()
		{
			return AppDomain.CurrentDomain.GetAssemblies();
		}

		public string GetHash(string input)
		{
			return GetMD5Hash(input);
		}

		public string GetMD5Hash(string input)
		{
			using (var md5 = MD5.Create())
			{
				return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
			}
		}

		public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size)
			{
				case NamedSize.Micro:
					return 10;
				case NamedSize.Small:
				case NamedSize.Caption:
					return 12;
				case NamedSize.Medium:
				case NamedSize.Body:
				case NamedSize.Subtitle:
					return 16;
				case NamedSize.Large:
					return 22;
				case NamedSize.Header:
				case NamedSize.Title:
					return 24;
				default:
					return 14;
			}
		}

		public Color GetNamedColor(string name)
		{
			return Color.Default;
		}

		/// <summary>
		/// The cancellation token is ignored here, so cancelling does not stop the download, unlike
		/// Xamarin.Forms on Android, which passes the token on to HttpClient.
		/// </summary>
		public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
		{
			return _http.GetStreamAsync(uri);
		}

		public IIsolatedStorageFile GetUserStoreForApplication()
		{
			return new PhoneStorage(Path.Combine(_dataDirectory ?? Path.GetTempPath(), "files"));
		}

		/// <summary>
		/// Only records a notice, where Xamarin.Forms on Android starts an activity to open the
		/// link.
		/// </summary>
		public void OpenUriAction(Uri uri)
		{
			Phone.Notify("opens " + uri);
		}

		public void StartTimer(TimeSpan interval, Func<bool> callback)
		{
			MainThread.Current.StartTimer(interval, callback);
		}

		public void QuitApplication()
		{
			QuitRequested = true;
		}

		/// <summary>Sizes native views the way a phone with a 14pt system font roughly would.</summary>
		public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
		{
			// Estimates sizes from character counts instead of measuring a native view, as
			// Xamarin.Forms on Android does.
			switch (view)
			{
				case Label label:
					return TextSize(label.FormattedText?.ToString() ?? label.Text, label.FontSize, widthConstraint, 0);
				case Button button:
					return TextSize(button.Text, button.FontSize, widthConstraint, 16);
				case Entry entry:
					return new SizeRequest(new Size(Constrain(200, widthConstraint), entry.FontSize * 1.25 + 20));
				case Editor editor:
					return new SizeRequest(new Size(Constrain(200, widthConstraint), 100));
				case SearchBar _:
					return new SizeRequest(new Size(Constrain(200, widthConstraint), 44));
				case Switch _:
					return new SizeRequest(new Size(51, 31));
				default:
					return new SizeRequest(new Size(Constrain(40, widthConstraint), Constrain(40, heightConstraint)));
			}
		}

		public static SizeRequest TextSize(string text, double fontSize, double widthConstraint, double padding)
		{
			text = text ?? "";
			if (fontSize <= 0)
			{
				fontSize = 14;
			}
			var charWidth = fontSize * 0.55;
			var width = text.Length * charWidth + padding * 2;
			var lines = 1.0;
			if (!double.IsInfinity(widthConstraint) && widthConstraint > padding * 2 && width > widthConstraint)
			{
				lines = Math.Ceiling((width - padding * 2) / (widthConstraint - padding * 2));
				width = widthConstraint;
			}
			return new SizeRequest(new Size(width, lines * fontSize * 1.25 + padding));
		}

		static double Constrain(double value, double constraint)
		{
			return double.IsInfinity(constraint) || constraint <= 0 ? value : Math.Min(value, constraint);
		}
	}

	public class PhoneDeviceInfo : DeviceInfo
	{
		public override Size PixelScreenSize
		{
			get
			{
				return new Size(ScaledScreenSize.Width * ScalingFactor, ScaledScreenSize.Height * ScalingFactor);
			}
		}

		public override Size ScaledScreenSize
		{
			get
			{
				return new Size(360, 640);
			}
		}

		public override double ScalingFactor
		{
			get
			{
				return 3;
			}
		}
	}

	public class PhoneSystemResources : ISystemResourcesProvider
	{
		/// <summary>
		/// An empty dictionary, so the Device.Styles keys that Xamarin.Forms on Android provides
		/// are missing here.
		/// </summary>
		public IResourceDictionary GetSystemResources()
		{
			return new ResourceDictionary();
		}
	}

	public class PhoneStorage : IIsolatedStorageFile
	{
		readonly string _root;

		public PhoneStorage(string root)
		{
			_root = root;
			Directory.CreateDirectory(root);
		}

		string Full(string path)
		{
			return Path.Combine(_root, path);
		}

		public Task CreateDirectoryAsync(string path)
		{
			Directory.CreateDirectory(Full(path));
			return Task.CompletedTask;
		}

		public Task<bool> GetDirectoryExistsAsync(string path)
		{
			return Task.FromResult(Directory.Exists(Full(path)));
		}

		public Task<bool> GetFileExistsAsync(string path)
		{
			return Task.FromResult(File.Exists(Full(path)));
		}

		public Task<DateTimeOffset> GetLastWriteTimeAsync(string path)
		{
			return Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
		}

		public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access)
		{
			return Task.FromResult<Stream>(new FileStream(Full(path), mode, access));
		}

		public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
		{
			return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
		}
	}
}
