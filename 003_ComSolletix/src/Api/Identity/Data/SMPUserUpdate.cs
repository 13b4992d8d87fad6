/*
 * Wraps the Java SMPUserUpdate class and its nested Builder. A caller creates a Builder, sets
 * fields with chained calls such as Email and ExternalID, and then calls Build to get an
 * SMPUserUpdate wrapper. Each setter calls the matching Java method and returns the builder Java
 * hands back. Both classes cache their Java class in a static handle. The builder also caches its
 * constructor and method IDs statically, because they resolve against that one fixed class.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Identity.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.identity.data']/class[@name='SMPUserUpdate']"
	[global::Android.Runtime.Register ("com/solletix/api/identity/data/SMPUserUpdate", DoNotGenerateAcw=true)]
	public partial class SMPUserUpdate : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The class is found on first access and kept in java_class_handle, so every later access
		/// returns the same cached reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/identity/data/SMPUserUpdate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SMPUserUpdate); }
		}

		/// <summary>
		/// Adopts a Java object that already exists, such as the one Build returns; transfer
		/// decides whether this wrapper takes over the reference.
		/// </summary>
		protected SMPUserUpdate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.identity.data']/class[@name='SMPUserUpdate.Builder']"
		[global::Android.Runtime.Register ("com/solletix/api/identity/data/SMPUserUpdate$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/api/identity/data/SMPUserUpdate$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.api.identity.data']/class[@name='SMPUserUpdate.Builder']/constructor[@name='SMPUserUpdate.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Java object may already be attached during base construction. Creating another
				// one here would leave two Java objects behind one wrapper, so the constructor
				// stops.
				if (Handle != IntPtr.Zero)
					return;

				// A .NET subclass of Builder is instantiated through its own registered Java class
				// with the no-argument signature, so the Java object matches the subclass rather
				// than plain Builder.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle has already tied the wrapper to the allocated object before
					// FinishCreateInstance runs the Java constructor, so the wrapper is linked
					// while that constructor executes.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Plain Builder path: <init>()V is resolved once, and the same start, set-handle,
				// finish order creates the Java object.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/class[@name='SMPUserUpdate.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/solletix/api/identity/data/SMPUserUpdate;", "")]
			public unsafe global::Com.Solletix.Api.Identity.Data.SMPUserUpdate Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/solletix/api/identity/data/SMPUserUpdate;");
				// The built Java object arrives as a local reference and is handed to the
				// SMPUserUpdate wrapper with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserUpdate> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_email_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/class[@name='SMPUserUpdate.Builder']/method[@name='email' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("email", "(Ljava/lang/String;)Lcom/solletix/api/identity/data/SMPUserUpdate$Builder;", "")]
			public unsafe global::Com.Solletix.Api.Identity.Data.SMPUserUpdate.Builder Email (string p0)
			{
				if (id_email_Ljava_lang_String_ == IntPtr.Zero)
					id_email_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "email", "(Ljava/lang/String;)Lcom/solletix/api/identity/data/SMPUserUpdate$Builder;");
				// NewString creates a Java string local reference from the argument. The finally
				// block frees it even if the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The single argument lives in a stack buffer that is valid only for this
					// call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserUpdate.Builder> (JNIEnv.CallObjectMethod  (Handle, id_email_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_externalID_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/class[@name='SMPUserUpdate.Builder']/method[@name='externalID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("externalID", "(Ljava/lang/String;)Lcom/solletix/api/identity/data/SMPUserUpdate$Builder;", "")]
			public unsafe global::Com.Solletix.Api.Identity.Data.SMPUserUpdate.Builder ExternalID (string p0)
			{
				if (id_externalID_Ljava_lang_String_ == IntPtr.Zero)
					id_externalID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "externalID", "(Ljava/lang/String;)Lcom/solletix/api/identity/data/SMPUserUpdate$Builder;");
				// Same steps as Email, targeting the Java externalID method. Returning the builder
				// allows chains such as new Builder().Email(a).ExternalID(b).Build().
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserUpdate.Builder> (JNIEnv.CallObjectMethod  (Handle, id_externalID_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
