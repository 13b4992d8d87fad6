/*
 * Makes four static string fields of the Java class com/solletix/core/DevServerConstant readable
 * and writable from C# as static properties. Every read and write goes through JNI, so a value set
 * here is what Java code then reads, and the reverse. Each property looks up its own field ID on
 * first use and caches it, while class_ref resolves and caches the class handle that all of them
 * share. The class can also be instantiated, either directly or through a managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core']/class[@name='DevServerConstant']"
	[global::Android.Runtime.Register ("com/solletix/core/DevServerConstant", DoNotGenerateAcw=true)]
	public class DevServerConstant : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field IDs, one per property, all zero until the matching accessor first runs;
		/// a getter and its setter share the same slot.
		/// </summary>
		static IntPtr adsUrl_jfieldId;
		static IntPtr apiUrl_jfieldId;
		static IntPtr appKey_jfieldId;
		static IntPtr portalUrl_jfieldId;

		/// <summary>
		/// Filled by FindClass the first time class_ref is read, then reused by every lookup in
		/// this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/DevServerConstant", ref java_class_handle);
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DevServerConstant); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes over ownership
		/// of that reference.
		/// </summary>
		protected DevServerConstant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		[Register (".ctor", "()V", "")]
		public DevServerConstant () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java object, so no second
			// Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through its own Java type, so Java sees the
				// subclass rather than this base class.
				if (GetType () != typeof (DevServerConstant)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands ownership of the new local reference to this peer.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='DevServerConstant']/field[@name='adsUrl']"
		[Register ("adsUrl")]
		public static string AdsUrl {
			get {
				if (adsUrl_jfieldId == IntPtr.Zero)
					adsUrl_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "adsUrl", "Ljava/lang/String;");
				// With TransferLocalRef, ownership of the field's local reference passes to
				// GetString, which converts it to a managed string.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref,  adsUrl_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (adsUrl_jfieldId == IntPtr.Zero)
					adsUrl_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "adsUrl", "Ljava/lang/String;");
				// The Java string is a local reference owned here, and the finally deletes it even
				// if the store throws; the static field keeps its own reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, adsUrl_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='DevServerConstant']/field[@name='apiUrl']"
		[Register ("apiUrl")]
		public static string ApiUrl {
			get {
				if (apiUrl_jfieldId == IntPtr.Zero)
					apiUrl_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "apiUrl", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref,  apiUrl_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (apiUrl_jfieldId == IntPtr.Zero)
					apiUrl_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "apiUrl", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, apiUrl_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='DevServerConstant']/field[@name='appKey']"
		[Register ("appKey")]
		public static string AppKey {
			get {
				if (appKey_jfieldId == IntPtr.Zero)
					appKey_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "appKey", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref,  appKey_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (appKey_jfieldId == IntPtr.Zero)
					appKey_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "appKey", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, appKey_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='DevServerConstant']/field[@name='portalUrl']"
		[Register ("portalUrl")]
		public static string PortalUrl {
			// Both the name and the signature "Ljava/lang/String;" must match the Java field
			// exactly, or the first lookup fails.
			get {
				if (portalUrl_jfieldId == IntPtr.Zero)
					portalUrl_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "portalUrl", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref,  portalUrl_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (portalUrl_jfieldId == IntPtr.Zero)
					portalUrl_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "portalUrl", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, portalUrl_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
