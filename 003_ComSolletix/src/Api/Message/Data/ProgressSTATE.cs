/*
 * Exposes a Java enum to .NET through JNI. Each static property looks up one Java static field by
 * name and type signature, caches the field ID, and wraps the object it returns. class_ref
 * resolves the Java class on demand, and every field and method lookup goes through it. ValueOf
 * and Values call the Java static methods of the same names, caching their method IDs the same
 * way. The instance constructor wraps an existing JNI reference, and the two threshold overrides
 * tell the Java.Lang.Object base which Java class and .NET type this wrapper stands for.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Message.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.message.data']/class[@name='Progress.STATE']"
	[Register ("com/solletix/api/message/data/Progress$STATE", DoNotGenerateAcw=true)]
	public sealed class ProgressSTATE : Java.Lang.Enum {

		/// <summary>
		/// Cached field ID for COMPLETED. It stays zero until Completed is first read, and each
		/// later *_jfieldId field works the same way for its own constant.
		/// </summary>
		static IntPtr COMPLETED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.data']/class[@name='Progress.STATE']/field[@name='COMPLETED']"
		[Register ("COMPLETED")]
		public static Com.Solletix.Api.Message.Data.ProgressSTATE Completed {
			get {
				// The lookup runs only while the cached ID is zero, so later reads skip
				// GetStaticFieldID. The signature string must match the Java field's declared type
				// or the lookup fails.
				if (COMPLETED_jfieldId == IntPtr.Zero)
					COMPLETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMPLETED", "Lcom/solletix/api/message/data/Progress$STATE;");
				// GetStaticObjectField yields a local reference. TransferLocalRef passes ownership
				// of that reference to GetObject, so this getter does not delete it itself.
				return Java.Lang.Object.GetObject<Com.Solletix.Api.Message.Data.ProgressSTATE> (JNIEnv.GetStaticObjectField (class_ref, COMPLETED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant has its own cached ID because every Java static field has a distinct field
		/// ID.
		/// </summary>
		static IntPtr IN_PROGRESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.data']/class[@name='Progress.STATE']/field[@name='IN_PROGRESS']"
		[Register ("IN_PROGRESS")]
		public static Com.Solletix.Api.Message.Data.ProgressSTATE InProgress {
			get {
				if (IN_PROGRESS_jfieldId == IntPtr.Zero)
					IN_PROGRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IN_PROGRESS", "Lcom/solletix/api/message/data/Progress$STATE;");
				return Java.Lang.Object.GetObject<Com.Solletix.Api.Message.Data.ProgressSTATE> (JNIEnv.GetStaticObjectField (class_ref, IN_PROGRESS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NOT_QUALIFIED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.data']/class[@name='Progress.STATE']/field[@name='NOT_QUALIFIED']"
		[Register ("NOT_QUALIFIED")]
		public static Com.Solletix.Api.Message.Data.ProgressSTATE NotQualified {
			get {
				if (NOT_QUALIFIED_jfieldId == IntPtr.Zero)
					NOT_QUALIFIED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_QUALIFIED", "Lcom/solletix/api/message/data/Progress$STATE;");
				return Java.Lang.Object.GetObject<Com.Solletix.Api.Message.Data.ProgressSTATE> (JNIEnv.GetStaticObjectField (class_ref, NOT_QUALIFIED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr OPTED_IN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.data']/class[@name='Progress.STATE']/field[@name='OPTED_IN']"
		[Register ("OPTED_IN")]
		public static Com.Solletix.Api.Message.Data.ProgressSTATE OptedIn {
			get {
				if (OPTED_IN_jfieldId == IntPtr.Zero)
					OPTED_IN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTED_IN", "Lcom/solletix/api/message/data/Progress$STATE;");
				return Java.Lang.Object.GetObject<Com.Solletix.Api.Message.Data.ProgressSTATE> (JNIEnv.GetStaticObjectField (class_ref, OPTED_IN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr OPTED_OUT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.data']/class[@name='Progress.STATE']/field[@name='OPTED_OUT']"
		[Register ("OPTED_OUT")]
		public static Com.Solletix.Api.Message.Data.ProgressSTATE OptedOut {
			get {
				if (OPTED_OUT_jfieldId == IntPtr.Zero)
					OPTED_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTED_OUT", "Lcom/solletix/api/message/data/Progress$STATE;");
				return Java.Lang.Object.GetObject<Com.Solletix.Api.Message.Data.ProgressSTATE> (JNIEnv.GetStaticObjectField (class_ref, OPTED_OUT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr QUALIFIED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.data']/class[@name='Progress.STATE']/field[@name='QUALIFIED']"
		[Register ("QUALIFIED")]
		public static Com.Solletix.Api.Message.Data.ProgressSTATE Qualified {
			get {
				if (QUALIFIED_jfieldId == IntPtr.Zero)
					QUALIFIED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUALIFIED", "Lcom/solletix/api/message/data/Progress$STATE;");
				return Java.Lang.Object.GetObject<Com.Solletix.Api.Message.Data.ProgressSTATE> (JNIEnv.GetStaticObjectField (class_ref, QUALIFIED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.data']/class[@name='Progress.STATE']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static Com.Solletix.Api.Message.Data.ProgressSTATE Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/solletix/api/message/data/Progress$STATE;");
				return Java.Lang.Object.GetObject<Com.Solletix.Api.Message.Data.ProgressSTATE> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// FindClass fills this in through its ref argument, so the class lookup result is kept and
		/// reused by class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass reuse an earlier result. All
				// field and method ID lookups here use this class reference.
				return JNIEnv.FindClass ("com/solletix/api/message/data/Progress$STATE", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base dispatch against the Java enum class instead of a
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Pairs the .NET wrapper type with the class in ThresholdClass.
			get { return typeof (ProgressSTATE); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer states whether the wrapper takes
		/// over or copies the handle's ownership.
		/// </summary>
		internal ProgressSTATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.data']/class[@name='Progress.STATE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/message/data/Progress$STATE;", "")]
		public static unsafe Com.Solletix.Api.Message.Data.ProgressSTATE ValueOf (string p0)
		{
			// The method ID is cached on first use, the same way as the field IDs.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/message/data/Progress$STATE;");
			// NewString creates a Java string local reference from p0. The finally block deletes
			// it after the call, whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot argument array on the stack holds the single string argument for the
				// static call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's valueOf matches constant names exactly and throws for any other name. For
				// example, "COMPLETED" gives Completed, but "Completed" fails.
				return Java.Lang.Object.GetObject<Com.Solletix.Api.Message.Data.ProgressSTATE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.data']/class[@name='Progress.STATE']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/solletix/api/message/data/Progress$STATE;", "")]
		public static Com.Solletix.Api.Message.Data.ProgressSTATE[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/api/message/data/Progress$STATE;");
			// GetArray turns the returned Java array into a .NET array of wrappers and takes over
			// the local array reference. Java's values() returns a fresh array on each call.
			return (Com.Solletix.Api.Message.Data.ProgressSTATE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Solletix.Api.Message.Data.ProgressSTATE));
		}
	}
}
