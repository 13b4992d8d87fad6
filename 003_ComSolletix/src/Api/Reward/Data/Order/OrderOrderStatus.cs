/*
 * Wraps the nested Java enum Order$OrderStatus as a sealed Java.Lang.Enum subclass whose JNI class
 * handle is looked up lazily and cached.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Reward.Data.Order {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.reward.data.order']/class[@name='Order.OrderStatus']"
	[global::Android.Runtime.Register ("com/solletix/api/reward/data/order/Order$OrderStatus", DoNotGenerateAcw=true)]
	public sealed partial class OrderOrderStatus : global::Java.Lang.Enum {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/reward/data/order/Order$OrderStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OrderOrderStatus); }
		}

		/// <summary>
		/// Only wraps an existing Java enum object; transfer decides whether this wrapper takes
		/// over the reference.
		/// </summary>
		internal OrderOrderStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
