// Stands in for the Java library bindings the SolleTix binding names as types only: OkHttp (Square.OkHttp3) and Gson.
using System;
using Android.Runtime;

namespace Square.OkHttp3
{
	[Register ("okhttp3/Headers", DoNotGenerateAcw=true)]
	public sealed class Headers : Java.Lang.Object
	{
		internal Headers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("okhttp3/Headers$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : Java.Lang.Object
		{
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}

namespace GoogleGson
{
	[Register ("com/google/gson/Gson", DoNotGenerateAcw=true)]
	public sealed class Gson : Java.Lang.Object
	{
		internal Gson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
