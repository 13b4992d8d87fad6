/*
 * Binds a Java builder class so its instances can be handled as EventBuilder objects. It exposes
 * no Java members, only the class lookup, which is cached on first use, and the protected
 * constructor that wraps an existing Java reference with transfer deciding ownership.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Events.Data.Builders.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.events.data.builders.base']/class[@name='EventBuilder']"
	[global::Android.Runtime.Register ("com/solletix/api/events/data/builders/base/EventBuilder", DoNotGenerateAcw=true)]
	public partial class EventBuilder : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/events/data/builders/base/EventBuilder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EventBuilder); }
		}

		protected EventBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
