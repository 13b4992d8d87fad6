/*
 * Wraps a Java enum nested in a Java Content class so managed code can read its three constants as
 * ContentContentState objects. The Java class is found on first use and cached. Each constant's
 * getter looks up its static field ID once. It then reads the field through JNI on every call and
 * hands the returned local reference to the runtime to wrap.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Content.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.content.data']/class[@name='Content.ContentState']"
	[global::Android.Runtime.Register ("com/solletix/api/content/data/Content$ContentState", DoNotGenerateAcw=true)]
	public sealed partial class ContentContentState : global::Java.Lang.Enum {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass with the ref field does the lookup only while java_class_handle is
				// zero and stores the result there, so later reads reuse it.
				return JNIEnv.FindClass ("com/solletix/api/content/data/Content$ContentState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ContentContentState); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java enum instance; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		internal ContentContentState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr LIVE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.content.data']/class[@name='Content.ContentState']/field[@name='LIVE']"
		[Register ("LIVE")]
		public static ContentContentState Live {
			get {
				// The field ID is fetched once per process, but the object itself is read again on
				// each access; TransferLocalRef lets GetObject release the local reference JNI
				// returned.
				if (LIVE_jfieldId == IntPtr.Zero)
					LIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIVE", "Lcom/solletix/api/content/data/Content$ContentState;");
				return global::Java.Lang.Object.GetObject<ContentContentState> (JNIEnv.GetStaticObjectField (class_ref, LIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PREVIEW_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.content.data']/class[@name='Content.ContentState']/field[@name='PREVIEW']"
		[Register ("PREVIEW")]
		public static ContentContentState Preview {
			get {
				if (PREVIEW_jfieldId == IntPtr.Zero)
					PREVIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREVIEW", "Lcom/solletix/api/content/data/Content$ContentState;");
				return global::Java.Lang.Object.GetObject<ContentContentState> (JNIEnv.GetStaticObjectField (class_ref, PREVIEW_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.content.data']/class[@name='Content.ContentState']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static ContentContentState Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/solletix/api/content/data/Content$ContentState;");
				return global::Java.Lang.Object.GetObject<ContentContentState> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
