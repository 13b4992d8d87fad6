/*
 * Lets managed code build version ranges and test versions against them by forwarding every call
 * through JNI to the Java class com/solletix/webauth/core/appauth/browser/VersionRange. Class,
 * field and method IDs are looked up on first use and kept in static fields, so later calls skip
 * the lookup. The static factories and AnyVersion return wrappers around objects that the Java
 * side creates. The two Matches overloads call the Java method on this instance's handle. The
 * delegate fields and n_ methods carry calls the other way, so Java code that calls matches on a
 * managed subclass reaches its C# override.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Webauth.Core.Appauth.Browser {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/class[@name='VersionRange']"
	[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/browser/VersionRange", DoNotGenerateAcw=true)]
	public class VersionRange : Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID of the static ANY_VERSION field; IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr ANY_VERSION_jfieldId;

		[Register ("ANY_VERSION")]
		public static global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange AnyVersion {
			get {
				// The ID is looked up only on the first read, and every later read of AnyVersion
				// reuses it.
				if (ANY_VERSION_jfieldId == IntPtr.Zero)
					ANY_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANY_VERSION", "Lcom/solletix/webauth/core/appauth/browser/VersionRange;");
				// The static field is read again on each access rather than cached.
				// GetStaticObjectField returns a local reference, and TransferLocalRef hands it to
				// GetObject, so the wrapper takes ownership and no separate DeleteLocalRef is
				// needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange> (JNIEnv.GetStaticObjectField (class_ref, ANY_VERSION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Set by FindClass on the first read of class_ref and reused afterwards; every ID lookup
		/// and static call in this class goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/browser/VersionRange", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java implementation behind this wrapper
		/// lives. Matches compares GetType() with ThresholdType to choose between a virtual and a
		/// non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VersionRange); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as a result of the
		/// static factories. The transfer argument says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected VersionRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/class[@name='VersionRange']/constructor[@name='VersionRange' and count(parameter)=2 and parameter[1][@type='com.solletix.webauth.core.appauth.browser.DelimitedVersion'] and parameter[2][@type='com.solletix.webauth.core.appauth.browser.DelimitedVersion']]"
		[Register (".ctor", "(Lcom/solletix/webauth/core/appauth/browser/DelimitedVersion;Lcom/solletix/webauth/core/appauth/browser/DelimitedVersion;)V", "")]
		public unsafe VersionRange (global::Com.Solletix.Webauth.Core.Appauth.Browser.DelimitedVersion lowerBound, global::Com.Solletix.Webauth.Core.Appauth.Browser.DelimitedVersion upperBound) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side created the object first and this
			// managed peer is being attached to it; building a second Java object at that point
			// would leave two.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/solletix/webauth/core/appauth/browser/DelimitedVersion;Lcom/solletix/webauth/core/appauth/browser/DelimitedVersion;)V";
			// Each bound is passed as its Java object handle. A null bound becomes a null Java
			// reference, and the Java constructor decides whether to accept it.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (lowerBound);
			__args [1] = new JValue (upperBound);
			// A managed subclass needs a Java object of its own peer class, so it is created from
			// GetType() and the constructor signature rather than from class_ref and the cached
			// constructor ID.
			if (GetType () != typeof (VersionRange)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor ID is looked up once and shared by every later construction of a
			// plain VersionRange.
			if (id_ctor_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/webauth/core/appauth/browser/DelimitedVersion;Lcom/solletix/webauth/core/appauth/browser/DelimitedVersion;)V");
			// StartCreateInstance and SetHandle bind the new object to this wrapper before
			// FinishCreateInstance runs the Java constructor. Because of this order, a virtual
			// call made during Java construction can already find this managed peer.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_, __args);
		}

		/// <summary>
		/// Cached static method ID for atLeast taking a DelimitedVersion. The String overload of
		/// the same Java name needs its own ID because JNI tells overloads apart by signature.
		/// </summary>
		static IntPtr id_atLeast_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/class[@name='VersionRange']/method[@name='atLeast' and count(parameter)=1 and parameter[1][@type='com.solletix.webauth.core.appauth.browser.DelimitedVersion']]"
		[Register ("atLeast", "(Lcom/solletix/webauth/core/appauth/browser/DelimitedVersion;)Lcom/solletix/webauth/core/appauth/browser/VersionRange;", "")]
		public static unsafe global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange AtLeast (global::Com.Solletix.Webauth.Core.Appauth.Browser.DelimitedVersion version)
		{
			if (id_atLeast_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_ == IntPtr.Zero)
				id_atLeast_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_ = JNIEnv.GetStaticMethodID (class_ref, "atLeast", "(Lcom/solletix/webauth/core/appauth/browser/DelimitedVersion;)Lcom/solletix/webauth/core/appauth/browser/VersionRange;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (version);
			// The Java call returns a local reference, and TransferLocalRef passes it to the
			// returned wrapper. AtMost follows the same steps with the atMost method.
			global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange> (JNIEnv.CallStaticObjectMethod  (class_ref, id_atLeast_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_atLeast_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/class[@name='VersionRange']/method[@name='atLeast' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("atLeast", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/browser/VersionRange;", "")]
		public static unsafe global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange AtLeast (string version)
		{
			if (id_atLeast_Ljava_lang_String_ == IntPtr.Zero)
				id_atLeast_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "atLeast", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/browser/VersionRange;");
			// The C# string is copied into a new Java string, and this method must free that local
			// reference.
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_version);
				global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange> (JNIEnv.CallStaticObjectMethod  (class_ref, id_atLeast_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs whether the Java call returns or throws, so the temporary Java string never
				// outlives this call.
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

		static IntPtr id_atMost_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/class[@name='VersionRange']/method[@name='atMost' and count(parameter)=1 and parameter[1][@type='com.solletix.webauth.core.appauth.browser.DelimitedVersion']]"
		[Register ("atMost", "(Lcom/solletix/webauth/core/appauth/browser/DelimitedVersion;)Lcom/solletix/webauth/core/appauth/browser/VersionRange;", "")]
		public static unsafe global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange AtMost (global::Com.Solletix.Webauth.Core.Appauth.Browser.DelimitedVersion version)
		{
			// Looked up on the first call and reused afterwards, in the same way as the AtLeast
			// IDs.
			if (id_atMost_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_ == IntPtr.Zero)
				id_atMost_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_ = JNIEnv.GetStaticMethodID (class_ref, "atMost", "(Lcom/solletix/webauth/core/appauth/browser/DelimitedVersion;)Lcom/solletix/webauth/core/appauth/browser/VersionRange;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (version);
			global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange> (JNIEnv.CallStaticObjectMethod  (class_ref, id_atMost_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_atMost_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/class[@name='VersionRange']/method[@name='atMost' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("atMost", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/browser/VersionRange;", "")]
		public static unsafe global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange AtMost (string version)
		{
			if (id_atMost_Ljava_lang_String_ == IntPtr.Zero)
				id_atMost_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "atMost", "(Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/browser/VersionRange;");
			// Copied into a temporary Java string that the finally below deletes.
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_version);
				global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange> (JNIEnv.CallStaticObjectMethod  (class_ref, id_atMost_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

		/// <summary>
		/// Between takes both bounds as strings and passes them to Java's static between(String,
		/// String) in order, lower bound first.
		/// </summary>
		static IntPtr id_between_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/class[@name='VersionRange']/method[@name='between' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("between", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/browser/VersionRange;", "")]
		public static unsafe global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange Between (string lowerBound, string upperBound)
		{
			if (id_between_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_between_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "between", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/webauth/core/appauth/browser/VersionRange;");
			// Both Java strings are created before the try, and the finally deletes both local
			// references after the call.
			IntPtr native_lowerBound = JNIEnv.NewString (lowerBound);
			IntPtr native_upperBound = JNIEnv.NewString (upperBound);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_lowerBound);
				__args [1] = new JValue (native_upperBound);
				global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange> (JNIEnv.CallStaticObjectMethod  (class_ref, id_between_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_lowerBound);
				JNIEnv.DeleteLocalRef (native_upperBound);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of matches(DelimitedVersion). The Register
		/// attribute on that Matches overload names GetMatches_..._Handler, which the runtime calls
		/// to get this delegate when a managed subclass is registered.
		/// </summary>
		static Delegate cb_matches_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_Matches with JNINativeWrapper.CreateDelegate on the first call and returns the
		/// same delegate on later calls.
		/// </summary>
		static Delegate GetMatches_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_Handler ()
		{
			if (cb_matches_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_ == null)
				cb_matches_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_);
			return cb_matches_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_;
		}

		/// <summary>
		/// Entry point that Java calls for matches(DelimitedVersion) on an object with a managed
		/// peer. It receives the JNI environment, the receiver and the argument as raw handles.
		/// </summary>
		static bool n_Matches_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_version)
		{
			// Both incoming handles belong to the JNI caller, so DoNotTransfer leaves them for the
			// caller to release.
			global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.Browser.DelimitedVersion version = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.DelimitedVersion> (native_version, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual Matches, so a managed override receives the wrapped
			// version.
			return __this.Matches (version);
		}
#pragma warning restore 0169

		static IntPtr id_matches_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/class[@name='VersionRange']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='com.solletix.webauth.core.appauth.browser.DelimitedVersion']]"
		[Register ("matches", "(Lcom/solletix/webauth/core/appauth/browser/DelimitedVersion;)Z", "GetMatches_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_Handler")]
		public virtual unsafe bool Matches (global::Com.Solletix.Webauth.Core.Appauth.Browser.DelimitedVersion version)
		{
			// On the managed-to-Java path, the method ID is cached once and the version's handle
			// is passed as the only argument.
			if (id_matches_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_ == IntPtr.Zero)
				id_matches_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lcom/solletix/webauth/core/appauth/browser/DelimitedVersion;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (version);
			bool __ret;
			// Example: when the runtime type is VersionRange itself, an ordinary virtual
			// CallBooleanMethod is made. When a managed subclass overrides Matches and calls
			// base.Matches, the non-virtual call on ThresholdClass runs the Java VersionRange
			// implementation, because a virtual call would dispatch back into the override and
			// recurse. The non-virtual method ID is looked up on every such call rather than
			// cached.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_matches_Lcom_solletix_webauth_core_appauth_browser_DelimitedVersion_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Lcom/solletix/webauth/core/appauth/browser/DelimitedVersion;)Z"), __args);
			return __ret;
		}

		static Delegate cb_matches_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMatches_Ljava_lang_String_Handler ()
		{
			// Creates the wrapping delegate once and returns the cached instance afterwards.
			if (cb_matches_Ljava_lang_String_ == null)
				cb_matches_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Ljava_lang_String_);
			return cb_matches_Ljava_lang_String_;
		}

		/// <summary>
		/// Works like the DelimitedVersion entry point, except that the argument arrives as a Java
		/// string and is copied into a C# string before the override is called.
		/// </summary>
		static bool n_Matches_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_version)
		{
			global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string version = JNIEnv.GetString (native_version, JniHandleOwnership.DoNotTransfer);
			return __this.Matches (version);
		}
#pragma warning restore 0169

		static IntPtr id_matches_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/class[@name='VersionRange']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("matches", "(Ljava/lang/String;)Z", "GetMatches_Ljava_lang_String_Handler")]
		public virtual unsafe bool Matches (string version)
		{
			// Cached separately from the DelimitedVersion overload because the JNI signature
			// differs.
			if (id_matches_Ljava_lang_String_ == IntPtr.Zero)
				id_matches_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "matches", "(Ljava/lang/String;)Z");
			// Copied into a temporary Java string that the finally below deletes.
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_version);
				bool __ret;
				// Makes the same virtual or non-virtual choice as the DelimitedVersion overload,
				// for the same reason.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_matches_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Releases the temporary Java string on both the return path and the exception
				// path.
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

	}
}
