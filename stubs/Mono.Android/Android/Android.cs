// Stands in for the Android runtime: the android.* classes the bindings name, with the few members they call.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : Android.Content.ContextWrapper
	{
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected Activity () {}
	}

	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public class Application : Android.Content.ContextWrapper
	{
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected Application () {}

		static Application context;

		/// <summary>
		/// This stub builds a bare managed Application once, on the first read, and hands back that
		/// same object afterwards; it has no Java peer behind it, unlike the real property, which
		/// returns the running app's context.
		/// </summary>
		public static Android.Content.Context Context {
			get {
				if (context == null)
					context = new Application ();
				return context;
			}
		}
	}

	[Register ("android/app/PendingIntent", DoNotGenerateAcw=true)]
	public sealed class PendingIntent : Java.Lang.Object
	{
		internal PendingIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		internal PendingIntent () {}
	}

	[Register ("android/app/Service", DoNotGenerateAcw=true)]
	public class Service : Android.Content.ContextWrapper
	{
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected Service () {}

		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "")]
		public virtual Android.OS.IBinder OnBind (Android.Content.Intent intent)
		{
			// OnBind is abstract in the real Service binding; this stub makes it virtual and
			// returns null when a subclass does not override it.
			return null;
		}
	}
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected Context () {}
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw=true)]
	public class ContextWrapper : Context
	{
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected ContextWrapper () {}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw=true)]
	public class Intent : Java.Lang.Object
	{
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected Intent () {}
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw=true)]
	public class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected BroadcastReceiver () {}

		/// <summary>
		/// OnReceive is abstract in the real binding; this stub gives it an empty body, so a
		/// subclass need not override it.
		/// </summary>
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
		public virtual void OnReceive (Context context, Intent intent)
		{
		}
	}
}

namespace Android.OS
{
	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public interface IBinder : IJavaObject
	{
	}

	[Register ("android/os/IBinder", DoNotGenerateAcw=true)]
	internal class IBinderInvoker : Java.Lang.Object, IBinder
	{
		public IBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("android/os/AsyncTask", DoNotGenerateAcw=true)]
	public class AsyncTask : Java.Lang.Object
	{
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected AsyncTask () {}

		[Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "")]
		protected virtual Java.Lang.Object DoInBackground (params Java.Lang.Object[] native_parms)
		{
			// DoInBackground is abstract in the real AsyncTask; this stub returns null when it is
			// not overridden.
			return null;
		}
	}

	[Register ("android/os/Binder", DoNotGenerateAcw=true)]
	public class Binder : Java.Lang.Object, IBinder
	{
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected Binder () {}
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw=true)]
	public sealed class Bundle : Java.Lang.Object
	{
		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		internal Bundle () {}
	}

	[Register ("android/os/Handler", DoNotGenerateAcw=true)]
	public class Handler : Java.Lang.Object
	{
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected Handler () {}
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw=true)]
	public class Uri : Java.Lang.Object
	{
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected Uri () {}
	}
}

namespace Android.Locations
{
	[Register ("android/location/Location", DoNotGenerateAcw=true)]
	public class Location : Java.Lang.Object
	{
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected Location () {}
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : Java.Lang.Object
	{
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected View () {}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public class ViewGroup : View
	{
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected ViewGroup () {}
	}
}

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw=true)]
	public class WebView : Android.Views.ViewGroup
	{
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected WebView () {}
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw=true)]
	public class WebViewClient : Java.Lang.Object
	{
		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected WebViewClient () {}
	}

	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw=true)]
	public class WebChromeClient : Java.Lang.Object
	{
		protected WebChromeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected WebChromeClient () {}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw=true)]
	public class TextView : Android.Views.View
	{
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected TextView () {}
	}

	[Register ("android/widget/Button", DoNotGenerateAcw=true)]
	public class Button : TextView
	{
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected Button () {}
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw=true)]
	public class ImageView : Android.Views.View
	{
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected ImageView () {}
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw=true)]
	public class ScrollView : Android.Views.ViewGroup
	{
		protected ScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected ScrollView () {}
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	public class Drawable : Java.Lang.Object
	{
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected Drawable () {}
	}

	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw=true)]
	public class BitmapDrawable : Drawable
	{
		protected BitmapDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected BitmapDrawable () {}
	}

	[Register ("android/graphics/drawable/AnimationDrawable", DoNotGenerateAcw=true)]
	public class AnimationDrawable : Drawable
	{
		protected AnimationDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected AnimationDrawable () {}
	}
}

namespace Android.Gms.Gcm
{
	[Register ("com/google/android/gms/gcm/GcmListenerService", DoNotGenerateAcw=true)]
	public class GcmListenerService : Android.App.Service
	{
		protected GcmListenerService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected GcmListenerService () {}
	}
}

namespace Android.Gms.Iid
{
	[Register ("com/google/android/gms/iid/InstanceIDListenerService", DoNotGenerateAcw=true)]
	public class InstanceIDListenerService : Android.App.Service
	{
		protected InstanceIDListenerService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected InstanceIDListenerService () {}
	}
}

namespace Android.Util
{
	public sealed class Log
	{
		public static int Debug (string tag, string msg)
		{
			// The real Log.Debug writes to logcat at debug priority and returns the bytes written.
			// This stub writes "tag: msg" to the .NET debug listeners and returns the character
			// count of tag plus msg, without the separator: tag "A" and msg "bc" give 3.
			System.Diagnostics.Debug.WriteLine (tag + ": " + msg);
			return (tag + msg).Length;
		}
	}
}
