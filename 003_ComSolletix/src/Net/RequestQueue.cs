/*
 * Wraps a Java request-queue object together with two enums nested inside that Java class. Each of
 * the three types keeps its own cached class reference, found through its own Java name, so their
 * lookups never share a handle. The enums are sealed and have internal constructors, so managed
 * code obtains their values only by wrapping existing Java constants.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Net {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.net']/class[@name='RequestQueue']"
	[global::Android.Runtime.Register ("com/solletix/net/RequestQueue", DoNotGenerateAcw=true)]
	public partial class RequestQueue : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The outer class's reference is cached separately from the nested enums'
				// references below.
				return JNIEnv.FindClass ("com/solletix/net/RequestQueue", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RequestQueue); }
		}

		protected RequestQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.net']/class[@name='RequestQueue.RequestQueueNetworkState']"
		[global::Android.Runtime.Register ("com/solletix/net/RequestQueue$RequestQueueNetworkState", DoNotGenerateAcw=true)]
		public sealed partial class RequestQueueNetworkState : global::Java.Lang.Enum {
			/// <summary>
			/// This new hides the outer class's static handle, giving the nested enum its own cache
			/// slot.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The Java name joins the outer and inner class names with $.
					return JNIEnv.FindClass ("com/solletix/net/RequestQueue$RequestQueueNetworkState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RequestQueueNetworkState); }
			}

			/// <summary>
			/// Being internal, this constructor keeps code outside the assembly from wrapping
			/// arbitrary handles as this enum.
			/// </summary>
			internal RequestQueueNetworkState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.net']/class[@name='RequestQueue.RequestQueueSendState']"
		[global::Android.Runtime.Register ("com/solletix/net/RequestQueue$RequestQueueSendState", DoNotGenerateAcw=true)]
		public sealed partial class RequestQueueSendState : global::Java.Lang.Enum {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Like the network-state enum, this resolves its own $-qualified Java class
					// and caches it apart from the other two.
					return JNIEnv.FindClass ("com/solletix/net/RequestQueue$RequestQueueSendState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RequestQueueSendState); }
			}

			internal RequestQueueSendState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
