/*
 * Managed peer for the Java SessionListenerManager class with no members of its own; it only maps
 * existing Java objects to a managed type and caches the JNI class handle after the first
 * class_ref read.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Listeners {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.listeners']/class[@name='SessionListenerManager']"
	[global::Android.Runtime.Register ("com/solletix/core/listeners/SessionListenerManager", DoNotGenerateAcw=true)]
	public partial class SessionListenerManager : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/listeners/SessionListenerManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SessionListenerManager); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer sets ownership.
		/// </summary>
		protected SessionListenerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
