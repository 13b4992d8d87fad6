/*
 * Wraps the Java enum for an inbox message's state and exposes its four constants as static
 * properties. The Java class is resolved lazily through class_ref and cached in java_class_handle.
 * Each constant property caches its static field ID on first use and, on every read, fetches the
 * field value and wraps it. Instances come only from existing Java references, through the
 * internal constructor.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Inbox.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.inbox.data']/class[@name='InboxMessage.STATE_TYPES']"
	[global::Android.Runtime.Register ("com/solletix/api/inbox/data/InboxMessage$STATE_TYPES", DoNotGenerateAcw=true)]
	public sealed partial class InboxMessageSTATE_TYPES : global::Java.Lang.Enum {
		/// <summary>
		/// Starts at zero; FindClass sees the zero, performs the lookup and stores the class
		/// reference here, and later reads of class_ref reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/inbox/data/InboxMessage$STATE_TYPES", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InboxMessageSTATE_TYPES); }
		}

		/// <summary>
		/// Only wraps an existing Java enum instance; the transfer argument says whether the
		/// wrapper takes over that reference.
		/// </summary>
		internal InboxMessageSTATE_TYPES (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, because the enum class is the same for every caller, so one resolved field ID
		/// serves them all.
		/// </summary>
		static IntPtr DELETED_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.inbox.data']/class[@name='InboxMessage.STATE_TYPES']/field[@name='DELETED']"
		[Register ("DELETED")]
		public static InboxMessageSTATE_TYPES Deleted {
			get {
				if (DELETED_jfieldId == IntPtr.Zero)
					DELETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DELETED", "Lcom/solletix/api/inbox/data/InboxMessage$STATE_TYPES;");
				// The field is read on every access, and TransferLocalRef hands the returned local
				// reference to the wrapper.
				return global::Java.Lang.Object.GetObject<InboxMessageSTATE_TYPES> (JNIEnv.GetStaticObjectField (class_ref, DELETED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NEW_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.inbox.data']/class[@name='InboxMessage.STATE_TYPES']/field[@name='NEW']"
		[Register ("NEW")]
		public static InboxMessageSTATE_TYPES New {
			get {
				if (NEW_jfieldId == IntPtr.Zero)
					NEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEW", "Lcom/solletix/api/inbox/data/InboxMessage$STATE_TYPES;");
				return global::Java.Lang.Object.GetObject<InboxMessageSTATE_TYPES> (JNIEnv.GetStaticObjectField (class_ref, NEW_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr READ_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.inbox.data']/class[@name='InboxMessage.STATE_TYPES']/field[@name='READ']"
		[Register ("READ")]
		public static InboxMessageSTATE_TYPES Read {
			get {
				if (READ_jfieldId == IntPtr.Zero)
					READ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READ", "Lcom/solletix/api/inbox/data/InboxMessage$STATE_TYPES;");
				return global::Java.Lang.Object.GetObject<InboxMessageSTATE_TYPES> (JNIEnv.GetStaticObjectField (class_ref, READ_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.inbox.data']/class[@name='InboxMessage.STATE_TYPES']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static InboxMessageSTATE_TYPES Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/solletix/api/inbox/data/InboxMessage$STATE_TYPES;");
				return global::Java.Lang.Object.GetObject<InboxMessageSTATE_TYPES> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
