/*
 * Wraps the Java VersionedBrowserMatcher so managed code can use it as an IBrowserMatcher, with
 * each call forwarded through JNI. Five static properties read preset matchers held in static Java
 * fields. A new matcher is built from a package name, either one signature hash or a collection of
 * hashes, a custom-tab flag and a VersionRange, all handed to the Java constructor. Class, field
 * and method IDs are looked up on first use and cached in static fields. Matches calls the Java
 * method on this instance, and the delegate and n_ method let Java reach a managed override of
 * Matches.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Webauth.Core.Appauth.Browser {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/class[@name='VersionedBrowserMatcher']"
	[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/browser/VersionedBrowserMatcher", DoNotGenerateAcw=true)]
	public class VersionedBrowserMatcher : global::Java.Lang.Object, global::Com.Solletix.Webauth.Core.Appauth.Browser.IBrowserMatcher {

		/// <summary>
		/// Cached field ID for CHROME_BROWSER; each of the other preset properties below keeps its
		/// own ID in the same way.
		/// </summary>
		static IntPtr CHROME_BROWSER_jfieldId;

		[Register ("CHROME_BROWSER")]
		public static global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionedBrowserMatcher ChromeBrowser {
			get {
				if (CHROME_BROWSER_jfieldId == IntPtr.Zero)
					CHROME_BROWSER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHROME_BROWSER", "Lcom/solletix/webauth/core/appauth/browser/VersionedBrowserMatcher;");
				// The static Java field is read on each access and its local reference is handed
				// to the wrapper through TransferLocalRef; none of the five presets is cached on
				// the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionedBrowserMatcher> (JNIEnv.GetStaticObjectField (class_ref, CHROME_BROWSER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CHROME_CUSTOM_TAB_jfieldId;

		[Register ("CHROME_CUSTOM_TAB")]
		public static global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionedBrowserMatcher ChromeCustomTab {
			get {
				if (CHROME_CUSTOM_TAB_jfieldId == IntPtr.Zero)
					CHROME_CUSTOM_TAB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHROME_CUSTOM_TAB", "Lcom/solletix/webauth/core/appauth/browser/VersionedBrowserMatcher;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionedBrowserMatcher> (JNIEnv.GetStaticObjectField (class_ref, CHROME_CUSTOM_TAB_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FIREFOX_BROWSER_jfieldId;

		[Register ("FIREFOX_BROWSER")]
		public static global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionedBrowserMatcher FirefoxBrowser {
			get {
				if (FIREFOX_BROWSER_jfieldId == IntPtr.Zero)
					FIREFOX_BROWSER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIREFOX_BROWSER", "Lcom/solletix/webauth/core/appauth/browser/VersionedBrowserMatcher;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionedBrowserMatcher> (JNIEnv.GetStaticObjectField (class_ref, FIREFOX_BROWSER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SAMSUNG_BROWSER_jfieldId;

		[Register ("SAMSUNG_BROWSER")]
		public static global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionedBrowserMatcher SamsungBrowser {
			get {
				if (SAMSUNG_BROWSER_jfieldId == IntPtr.Zero)
					SAMSUNG_BROWSER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SAMSUNG_BROWSER", "Lcom/solletix/webauth/core/appauth/browser/VersionedBrowserMatcher;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionedBrowserMatcher> (JNIEnv.GetStaticObjectField (class_ref, SAMSUNG_BROWSER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SAMSUNG_CUSTOM_TAB_jfieldId;

		[Register ("SAMSUNG_CUSTOM_TAB")]
		public static global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionedBrowserMatcher SamsungCustomTab {
			get {
				if (SAMSUNG_CUSTOM_TAB_jfieldId == IntPtr.Zero)
					SAMSUNG_CUSTOM_TAB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SAMSUNG_CUSTOM_TAB", "Lcom/solletix/webauth/core/appauth/browser/VersionedBrowserMatcher;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionedBrowserMatcher> (JNIEnv.GetStaticObjectField (class_ref, SAMSUNG_CUSTOM_TAB_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Set by FindClass on the first read of class_ref and used for every field, method and
		/// constructor lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/browser/VersionedBrowserMatcher", ref java_class_handle); }
		}

		/// <summary>
		/// For a managed subclass, Matches makes a non-virtual call on ThresholdClass, so the Java
		/// implementation runs instead of dispatching back into the subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VersionedBrowserMatcher); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, such as a preset read from a static
		/// field.
		/// </summary>
		protected VersionedBrowserMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the constructor that takes a single signature hash string.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_ZLcom_solletix_webauth_core_appauth_browser_VersionRange_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/class[@name='VersionedBrowserMatcher']/constructor[@name='VersionedBrowserMatcher' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='com.solletix.webauth.core.appauth.browser.VersionRange']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ZLcom/solletix/webauth/core/appauth/browser/VersionRange;)V", "")]
		public unsafe VersionedBrowserMatcher (string packageName, string signatureHash, bool usingCustomTab, global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange versionRange) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created the object first and this managed peer
			// is being attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;Ljava/lang/String;ZLcom/solletix/webauth/core/appauth/browser/VersionRange;)V";
			// Both strings become temporary Java strings whose local references are deleted in the
			// finally. The try also covers the subclass branch, so they are freed on that early
			// return too.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			IntPtr native_signatureHash = JNIEnv.NewString (signatureHash);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_packageName);
				__args [1] = new JValue (native_signatureHash);
				// The flag is passed as a JNI boolean to match the Z in the signature. The range
				// is passed as its object handle, and a null range becomes a null Java reference.
				__args [2] = new JValue (usingCustomTab);
				__args [3] = new JValue (versionRange);
				// A managed subclass gets an instance of its own Java peer class, created from
				// GetType() and the signature rather than from class_ref and the cached
				// constructor ID.
				if (GetType () != typeof (VersionedBrowserMatcher)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ZLcom_solletix_webauth_core_appauth_browser_VersionRange_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ZLcom_solletix_webauth_core_appauth_browser_VersionRange_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;ZLcom/solletix/webauth/core/appauth/browser/VersionRange;)V");
				// SetHandle binds the new object to this wrapper before FinishCreateInstance runs
				// the Java constructor, so calls made during construction can find this managed
				// peer.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ZLcom_solletix_webauth_core_appauth_browser_VersionRange_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ZLcom_solletix_webauth_core_appauth_browser_VersionRange_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
				JNIEnv.DeleteLocalRef (native_signatureHash);
			}
		}

		/// <summary>
		/// Cached ID of the constructor that takes a java.util.Set of signature hashes.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_util_Set_ZLcom_solletix_webauth_core_appauth_browser_VersionRange_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/class[@name='VersionedBrowserMatcher']/constructor[@name='VersionedBrowserMatcher' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set'] and parameter[3][@type='boolean'] and parameter[4][@type='com.solletix.webauth.core.appauth.browser.VersionRange']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Set;ZLcom/solletix/webauth/core/appauth/browser/VersionRange;)V", "")]
		public unsafe VersionedBrowserMatcher (string packageName, global::System.Collections.Generic.ICollection<string> signatureHashes, bool usingCustomTab, global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionRange versionRange) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;Ljava/util/Set;ZLcom/solletix/webauth/core/appauth/browser/VersionRange;)V";
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			// Copies the managed collection into a new java.util.Set and returns a local reference
			// to it. Because the result is a Set, a hash that appears twice in the collection is
			// kept once. The finally deletes the reference after the constructor call on either
			// branch.
			IntPtr native_signatureHashes = JavaSet<string>.ToLocalJniHandle (signatureHashes);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_packageName);
				__args [1] = new JValue (native_signatureHashes);
				__args [2] = new JValue (usingCustomTab);
				__args [3] = new JValue (versionRange);
				// Uses the same subclass path as the single-hash constructor.
				if (GetType () != typeof (VersionedBrowserMatcher)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_util_Set_ZLcom_solletix_webauth_core_appauth_browser_VersionRange_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_util_Set_ZLcom_solletix_webauth_core_appauth_browser_VersionRange_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/util/Set;ZLcom/solletix/webauth/core/appauth/browser/VersionRange;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_util_Set_ZLcom_solletix_webauth_core_appauth_browser_VersionRange_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_util_Set_ZLcom_solletix_webauth_core_appauth_browser_VersionRange_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
				JNIEnv.DeleteLocalRef (native_signatureHashes);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of matches(BrowserDescriptor). The runtime
		/// obtains it through the handler named in the Register attribute on Matches when a managed
		/// subclass is registered.
		/// </summary>
		static Delegate cb_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_;
#pragma warning disable 0169
		static Delegate GetMatches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_Handler ()
		{
			// Created on the first request and returned unchanged on later ones.
			if (cb_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_ == null)
				cb_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_);
			return cb_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_;
		}

		/// <summary>
		/// Called from Java when matches is invoked on an object with a managed peer.
		/// </summary>
		static bool n_Matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionedBrowserMatcher __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.VersionedBrowserMatcher> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The receiver and descriptor handles stay owned by the JNI caller, hence
			// DoNotTransfer.
			global::Com.Solletix.Webauth.Core.Appauth.Browser.BrowserDescriptor descriptor = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.BrowserDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual Matches, so a managed override receives the wrapped
			// descriptor.
			return __this.Matches (descriptor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the Java matches(BrowserDescriptor) method, which backs this class's
		/// IBrowserMatcher implementation.
		/// </summary>
		static IntPtr id_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth.browser']/class[@name='VersionedBrowserMatcher']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='com.solletix.webauth.core.appauth.browser.BrowserDescriptor']]"
		[Register ("matches", "(Lcom/solletix/webauth/core/appauth/browser/BrowserDescriptor;)Z", "GetMatches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_Handler")]
		public virtual unsafe bool Matches (global::Com.Solletix.Webauth.Core.Appauth.Browser.BrowserDescriptor descriptor)
		{
			if (id_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_ == IntPtr.Zero)
				id_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lcom/solletix/webauth/core/appauth/browser/BrowserDescriptor;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (descriptor);
			bool __ret;
			// Example: on a plain VersionedBrowserMatcher this is an ordinary virtual call. On a
			// managed subclass calling base.Matches it is a non-virtual call on ThresholdClass,
			// because a virtual call would land in the override again. The non-virtual method ID
			// is looked up on each such call.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_matches_Lcom_solletix_webauth_core_appauth_browser_BrowserDescriptor_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Lcom/solletix/webauth/core/appauth/browser/BrowserDescriptor;)Z"), __args);
			return __ret;
		}

	}
}
