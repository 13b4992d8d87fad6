/*
 * Answers the app's device contracts with fixed values or with calls into Phone and Xamarin.Forms'
 * Device. The contracts cover device facts, the ID, app state, vibration, text and image sizing,
 * type checks, culture, store rating, web pages and the Facebook and Google logins. Both logins
 * report failure through their error callback and never report success.
 */
using System;
using System.Globalization;
using ElteVan.Domain.DTO.User.V2;
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Services.Implementations;
using ElteVan.Mobile.Localization;
using PhonePlatform;
using Xamarin.Forms;

namespace ElteVan.Start
{
	public class DeviceInfo : IDeviceInfo
	{
		static readonly Version OSVersion = new Version(10, 0);

		/// <summary>
		/// Compares against the fixed 10.0: (9, 3) and (10, 0) give true, and (10, 1) gives false.
		/// </summary>
		public bool IsSystemVersionGreaterThanOrEqualTo(int major, int minor)
		{
			return OSVersion >= new Version(major, minor);
		}

		public string GetOSVersion()
		{
			return OSVersion.ToString();
		}

		public string GetDeviceModel()
		{
			return "Console phone";
		}

		public DeviceType GetDeviceType()
		{
			return DeviceType.Android;
		}

		public string GetAdvertisingID()
		{
			// Guid(string) parses the doubled device ID, so that text must form a valid GUID
			// string or a FormatException is thrown. The same device ID always yields the same
			// result.
			return new Guid(Phone.DeviceID + Phone.DeviceID).ToString();
		}

		public Size GetScaledScreenSize()
		{
			return Device.Info.ScaledScreenSize;
		}

		public Thickness GetScreenInsets()
		{
			// Zero insets on every edge.
			return new Thickness(0);
		}
	}

	public class Identifier : IIdentifier
	{
		public string GetID()
		{
			return Phone.DeviceID;
		}
	}

	public class ApplicationState : IApplicationState
	{
		public ApplicationStatus State
		{
			get
			{
				return ApplicationStatus.Active;
			}
		}
	}

	public class DeviceControl : IDeviceControl
	{
		public void ShortVibrate()
		{
			Phone.Notify("vibrates");
		}

		/// <summary>
		/// Only stored: it starts at 0.5, and setting it changes nothing else here.
		/// </summary>
		public double ScreenBrightness { get; set; } = 0.5;
	}

	public class TextMeasurement : ITextMeasurement
	{
		public Size MeasureTextSize(string text, double width, double fontSize, string fontName = null)
		{
			// fontName is not passed on; width goes to TextSize as its third argument, after
			// fontSize.
			return PhonePlatformServices.TextSize(text, fontSize, width, 0).Request;
		}
	}

	/// <summary>The app's bundled images are not on the stand-in phone; each measures as a standard icon.</summary>
	public class ImageMeasurement : IImageMeasurement
	{
		public Size GetBackgroundPointImageSize()
		{
			return new Size(360, 200);
		}

		/// <summary>
		/// The resource name is ignored, so every image measures 48 by 48.
		/// </summary>
		public Size GetImageSizeForResourceNamed(string resourceName)
		{
			return new Size(48, 48);
		}
	}

	public class TypeMethods : ITypeMethods
	{
		public bool IsAssignableFrom<T>(Type sourceType)
		{
			return typeof(T).IsAssignableFrom(sourceType);
		}
	}

	public class Localize : ILocalize
	{
		public CultureInfo GetCurrentCultureInfo()
		{
			// An empty name is the invariant culture, which is replaced by en-US; any named
			// culture is returned unchanged.
			return CultureInfo.CurrentUICulture.Name == "" ? new CultureInfo("en-US") : CultureInfo.CurrentUICulture;
		}
	}

	public class AppRatingService : IAppRatingService
	{
		public void Rate()
		{
			// Builds a market URI from the bundle ID string and hands it to Device.OpenUri.
			Device.OpenUri(new Uri("market://details?id=" + AppStrings.GetString(Domain.Constants.BundleID)));
		}

		public void RateUsingNativeOS()
		{
			Phone.Notify("shows the store's rating sheet for " + AppStrings.GetString(Domain.Constants.AppName));
		}
	}

	public class SandboxWebViewService : ISandboxWebViewService
	{
		public void PresentUrl(string url)
		{
			// new Uri throws UriFormatException for a relative or malformed url before anything is
			// opened.
			Device.OpenUri(new Uri(url));
		}
	}

	/// <summary>The stand-in phone has no Facebook app and no way to Facebook: a login fails as it would offline.</summary>
	public class Facebook : IFacebook
	{
		public void Initialize()
		{
		}

		public bool IsAuthenticated { get; set; }
		public string ID { get; set; }
		public string AccessToken { get; set; }
		public string UserEmail { get; set; }
		public DateTime Expiration { get; set; }
		public System.Collections.Generic.Dictionary<string, string> UserData { get; set; }
		public string RawUserData { get; set; }

		/// <summary>
		/// onFinish is never called; onError is invoked only if it is not null.
		/// </summary>
		public void LoginFacebook(Action<Domain.DTO.User.V2.Claim> onFinish, Action onError)
		{
			Phone.Notify("Facebook cannot be reached");
			onError?.Invoke();
		}

		public void LogoutFacebook()
		{
			// Only these two properties are reset; ID, UserEmail, UserData and the others keep
			// their values.
			IsAuthenticated = false;
			AccessToken = null;
		}
	}

	/// <summary>The stand-in phone has no way to Google: a login fails as it would offline.</summary>
	public class GoogleSignOn : GoogleSignOnOAuth
	{
		protected override void PresentOAuthLogin()
		{
			Phone.Notify("Google cannot be reached");
			// _onError comes from the base class and is invoked only when it has been set.
			_onError?.Invoke();
		}
	}
}
