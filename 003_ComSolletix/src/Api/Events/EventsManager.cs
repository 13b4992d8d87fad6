/*
 * Binds a Java events manager class and two enums nested inside it, EventType and WhenToSend, as
 * managed wrapper types. None of the three exposes Java members here. Each one finds its Java
 * class on first use, caches the reference in its own static field, and provides the constructor
 * the runtime calls to wrap an existing Java object.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.events']/class[@name='EventsManager']"
	[global::Android.Runtime.Register ("com/solletix/api/events/EventsManager", DoNotGenerateAcw=true)]
	public partial class EventsManager : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/events/EventsManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EventsManager); }
		}

		protected EventsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.events']/class[@name='EventsManager.EventType']"
		[global::Android.Runtime.Register ("com/solletix/api/events/EventsManager$EventType", DoNotGenerateAcw=true)]
		public sealed partial class EventType : global::Java.Lang.Enum {
			/// <summary>
			/// The nested enums declare their own java_class_handle and class_ref with new, hiding
			/// the outer class's, so each caches the reference for its own Java class name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/api/events/EventsManager$EventType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (EventType); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot construct enum values; it gets
			/// wrappers only from existing Java references.
			/// </summary>
			internal EventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.events']/class[@name='EventsManager.WhenToSend']"
		[global::Android.Runtime.Register ("com/solletix/api/events/EventsManager$WhenToSend", DoNotGenerateAcw=true)]
		public sealed partial class WhenToSend : global::Java.Lang.Enum {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/api/events/EventsManager$WhenToSend", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (WhenToSend); }
			}

			internal WhenToSend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
