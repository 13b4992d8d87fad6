/*
 * Gives managed code access to the Java class com/solletix/api/SolleTix over JNI, and lets Java
 * call back into managed subclasses. Each property accessor looks up its JNI field or method ID on
 * first use, caches it in a static field and then calls into Java. Object results are wrapped with
 * TransferLocalRef, so the managed wrapper owns the returned local reference. In the other
 * direction, each Get...Handler method builds and caches a delegate around an n_ callback, which
 * finds the managed wrapper for the Java this pointer and forwards to the matching virtual
 * property. All instances share the cached IDs and delegates.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Com.Solletix.Api.Campaign;
using Com.Solletix.Api.Content;
using Com.Solletix.Api.Events;
using Org.Json;
using Com.Solletix.Core;

namespace Com.Solletix.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']"
	[global::Android.Runtime.Register ("com/solletix/api/SolleTix", DoNotGenerateAcw=true)]
	public partial class SolleTix : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/field[@name='SERVER_TYPE_CUSTOM']"
		[Register ("SERVER_TYPE_CUSTOM")]
		public static global::Com.Solletix.Core.Config.ServerType ServerTypeCustom {
			// Reads the Java static field SERVER_TYPE_CUSTOM and wraps the returned object as a
			// managed Config.ServerType.
			get {
				// The field ID is shared with the setter through SERVER_TYPE_CUSTOM_jfieldId.
				// Either accessor may run first, so both check for zero and look the ID up.
				if (SERVER_TYPE_CUSTOM_jfieldId == IntPtr.Zero)
					SERVER_TYPE_CUSTOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_TYPE_CUSTOM", "Lcom/solletix/core/Config$ServerType;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef hands it to
				// the wrapper, so nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config.ServerType> (JNIEnv.GetStaticObjectField (class_ref, SERVER_TYPE_CUSTOM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Writes a managed ServerType into the Java static field, replacing whatever object it
			// held for every caller of the getter.
			set {
				if (SERVER_TYPE_CUSTOM_jfieldId == IntPtr.Zero)
					SERVER_TYPE_CUSTOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_TYPE_CUSTOM", "Lcom/solletix/core/Config$ServerType;");
				// The value is turned into a temporary local reference that JNI can store. It is
				// released in the finally block below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Once stored, the Java field holds the object itself, so the temporary local
					// reference is no longer needed after this call.
					JNIEnv.SetStaticField (class_ref, SERVER_TYPE_CUSTOM_jfieldId, native_value);
				} finally {
					// Runs even if SetStaticField throws, so repeated assignments do not pile up
					// local references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Cached JNI field ID for SERVER_TYPE_CUSTOM. It is zero until the first get or set and is
		/// reused after that, because a field ID stays valid while its class is loaded.
		/// </summary>
		static IntPtr SERVER_TYPE_CUSTOM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/field[@name='FILE_CHOOSER_RESULT_CODE']"
		[Register ("FILE_CHOOSER_RESULT_CODE")]
		public const int FileChooserResultCode = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/field[@name='RECEIPT_UPLOAD_RESULT_CODE']"
		[Register ("RECEIPT_UPLOAD_RESULT_CODE")]
		public const int ReceiptUploadResultCode = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "SolleTix";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/field[@name='USER_DATA_BIRTH_YEAR_KEY']"
		[Register ("USER_DATA_BIRTH_YEAR_KEY")]
		public const string UserDataBirthYearKey = (string) "yob";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/field[@name='USER_DATA_EMAIL_KEY']"
		[Register ("USER_DATA_EMAIL_KEY")]
		public const string UserDataEmailKey = (string) "email";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/field[@name='USER_DATA_GENDER_KEY']"
		[Register ("USER_DATA_GENDER_KEY")]
		public const string UserDataGenderKey = (string) "gender";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/field[@name='USER_DATA_PASSWORD_KEY']"
		[Register ("USER_DATA_PASSWORD_KEY")]
		public const string UserDataPasswordKey = (string) "password";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/field[@name='USER_DATA_ZIP_CODE_KEY']"
		[Register ("USER_DATA_ZIP_CODE_KEY")]
		public const string UserDataZipCodeKey = (string) "zip";

		/// <summary>
		/// Holds the class reference that FindClass stores the first time class_ref is read. Later
		/// reads reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref so that every ID lookup in this class resolves against
		/// com/solletix/api/SolleTix. ThresholdClass returns the same value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle is passed by ref so the lookup result is stored in java_class_handle
				// and reused on later reads.
				return JNIEnv.FindClass ("com/solletix/api/SolleTix", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide whether a call is virtual or
		/// non-virtual. Both must name SolleTix for the check in each accessor to stay correct.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Used as the declaring class for the non-virtual calls that subclass instances make
			// in each accessor below.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Each accessor compares GetType() with this value. An exact SolleTix makes virtual
			// calls; anything else takes the non-virtual branch.
			get { return typeof (SolleTix); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// the wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected SolleTix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor. It is used only when the instance being
		/// built is exactly SolleTix.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/constructor[@name='SolleTix' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected SolleTix () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so a second Java instance
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must be created through its own generated Java type. That way
				// Java-side calls reach the managed overrides through the registered handlers.
				// Only an exact SolleTix is built from the com/solletix/api/SolleTix constructor
				// found below.
				if (GetType () != typeof (SolleTix)) {
					// Builds the Java object from the managed runtime type's own Java peer,
					// calling its no-argument constructor signature ()V.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The handle is set before FinishCreateInstance runs the constructor, so the
					// managed object is already bound to the Java object when construction
					// completes.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is resolved once. Every later construction of an exact
				// SolleTix reuses it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates a plain com/solletix/api/SolleTix object, using the constructor ID
				// cached above.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the cached ()V constructor on the handle that
				// was just set.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed isAutopresentMode callback. It is created on first
		/// request and kept for all later registrations.
		/// </summary>
		static Delegate cb_isAutopresentMode;
#pragma warning disable 0169
		/// <summary>
		/// The name matches the third argument of the getter's Register attribute, which is how the
		/// runtime finds this method and gets the delegate to bind as the native implementation.
		/// </summary>
		static Delegate GetIsAutopresentModeHandler ()
		{
			if (cb_isAutopresentMode == null)
				cb_isAutopresentMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutopresentMode);
			return cb_isAutopresentMode;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java this pointer. DoNotTransfer is
		/// used because that reference belongs to the JNI caller and must not be released here.
		/// </summary>
		static bool n_IsAutopresentMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property sends the call to a managed override when the instance
			// is a subclass.
			return __this.AutopresentMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAutopresentMode(boolean) callback, created once by the
		/// handler below.
		/// </summary>
		static Delegate cb_setAutopresentMode_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the setter's Register attribute. It wraps n_SetAutopresentMode_Z as an Action
		/// taking the environment, this pointer and the boolean argument.
		/// </summary>
		static Delegate GetSetAutopresentMode_ZHandler ()
		{
			if (cb_setAutopresentMode_Z == null)
				cb_setAutopresentMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutopresentMode_Z);
			return cb_setAutopresentMode_Z;
		}

		/// <summary>
		/// The Java boolean arrives as p0 and is assigned through the virtual setter, so a managed
		/// override sees the value Java passed.
		/// </summary>
		static void n_SetAutopresentMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutopresentMode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter keep separate method IDs because they are different Java methods with
		/// different signatures, ()Z and (Z)V.
		/// </summary>
		static IntPtr id_isAutopresentMode;
		static IntPtr id_setAutopresentMode_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='isAutopresentMode' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual unsafe bool AutopresentMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='isAutopresentMode' and count(parameter)=0]"
			[Register ("isAutopresentMode", "()Z", "GetIsAutopresentModeHandler")]
			get {
				if (id_isAutopresentMode == IntPtr.Zero)
					id_isAutopresentMode = JNIEnv.GetMethodID (class_ref, "isAutopresentMode", "()Z");
				// A plain SolleTix calls the Java method virtually. A managed subclass instead
				// calls the base Java method non-virtually on ThresholdClass. A virtual call would
				// dispatch to the subclass's Java wrapper, land back in the managed override, and
				// recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAutopresentMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutopresentMode", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='setAutopresentMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutopresentMode", "(Z)V", "GetSetAutopresentMode_ZHandler")]
			set {
				// The setter ID is looked up on first assignment only. The non-virtual branch
				// below looks up its own ID on ThresholdClass.
				if (id_setAutopresentMode_Z == IntPtr.Zero)
					id_setAutopresentMode_Z = JNIEnv.GetMethodID (class_ref, "setAutopresentMode", "(Z)V");
				// JNI takes arguments as a JValue array. One slot holds the boolean, and the stack
				// memory lasts until the setter returns, which covers the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Uses the same virtual versus non-virtual split as the getter, so a managed
				// subclass that overrides this setter does not recurse through Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAutopresentMode_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutopresentMode", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getCampaignsManager, created lazily and then shared.
		/// </summary>
		static Delegate cb_getCampaignsManager;
#pragma warning disable 0169
		/// <summary>
		/// Named in the CampaignsManager getter's Register attribute so the runtime can bind the
		/// native callback.
		/// </summary>
		static Delegate GetGetCampaignsManagerHandler ()
		{
			if (cb_getCampaignsManager == null)
				cb_getCampaignsManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCampaignsManager);
			return cb_getCampaignsManager;
		}

		/// <summary>
		/// Returns the managed property's result to Java as a raw JNI handle.
		/// </summary>
		static IntPtr n_GetCampaignsManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for the returned manager, which is what
			// a native method must hand back to the JVM as an object result.
			return JNIEnv.ToLocalJniHandle (__this.CampaignsManager);
		}
#pragma warning restore 0169

		static IntPtr id_getCampaignsManager;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getCampaignsManager' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Api.Campaign.CampaignsManager CampaignsManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getCampaignsManager' and count(parameter)=0]"
			[Register ("getCampaignsManager", "()Lcom/solletix/api/campaign/CampaignsManager;", "GetGetCampaignsManagerHandler")]
			get {
				if (id_getCampaignsManager == IntPtr.Zero)
					id_getCampaignsManager = JNIEnv.GetMethodID (class_ref, "getCampaignsManager", "()Lcom/solletix/api/campaign/CampaignsManager;");
				// CallObjectMethod returns a local reference. GetObject with TransferLocalRef
				// wraps it and takes ownership, whichever branch produced it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Campaign.CampaignsManager> (JNIEnv.CallObjectMethod  (Handle, id_getCampaignsManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Campaign.CampaignsManager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCampaignsManager", "()Lcom/solletix/api/campaign/CampaignsManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getConfig callback from Java.
		/// </summary>
		static Delegate cb_getConfig;
#pragma warning disable 0169
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfig);
			return cb_getConfig;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java this pointer, then returns its Config as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}
#pragma warning restore 0169

		static IntPtr id_getConfig;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getConfig' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual unsafe global::Com.Solletix.Core.Config Config {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getConfig' and count(parameter)=0]"
			[Register ("getConfig", "()Lcom/solletix/core/Config;", "GetGetConfigHandler")]
			get {
				// The method ID for getConfig()Lcom/solletix/core/Config; is resolved once, on the
				// first read.
				if (id_getConfig == IntPtr.Zero)
					id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Lcom/solletix/core/Config;");
				// An exact SolleTix calls getConfig virtually. A subclass calls the SolleTix
				// implementation non-virtually, which avoids recursing into its own override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config> (JNIEnv.CallObjectMethod  (Handle, id_getConfig), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfig", "()Lcom/solletix/core/Config;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getContentsManager callbacks, built on first request.
		/// </summary>
		static Delegate cb_getContentsManager;
#pragma warning disable 0169
		static Delegate GetGetContentsManagerHandler ()
		{
			if (cb_getContentsManager == null)
				cb_getContentsManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentsManager);
			return cb_getContentsManager;
		}

		/// <summary>
		/// Runs when Java calls getContentsManager on an object whose managed side overrides the
		/// ContentsManager property.
		/// </summary>
		static IntPtr n_GetContentsManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContentsManager);
		}
#pragma warning restore 0169

		static IntPtr id_getContentsManager;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getContentsManager' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Api.Content.ContentsManager ContentsManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getContentsManager' and count(parameter)=0]"
			[Register ("getContentsManager", "()Lcom/solletix/api/content/ContentsManager;", "GetGetContentsManagerHandler")]
			get {
				// Looks up the getContentsManager method ID the first time the property is read.
				// Later reads reuse it.
				if (id_getContentsManager == IntPtr.Zero)
					id_getContentsManager = JNIEnv.GetMethodID (class_ref, "getContentsManager", "()Lcom/solletix/api/content/ContentsManager;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Content.ContentsManager> (JNIEnv.CallObjectMethod  (Handle, id_getContentsManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Content.ContentsManager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentsManager", "()Lcom/solletix/api/content/ContentsManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getCurrentActivity callbacks.
		/// </summary>
		static Delegate cb_getCurrentActivity;
#pragma warning disable 0169
		static Delegate GetGetCurrentActivityHandler ()
		{
			if (cb_getCurrentActivity == null)
				cb_getCurrentActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentActivity);
			return cb_getCurrentActivity;
		}

		static IntPtr n_GetCurrentActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value is a com/solletix/api/Activity, not an Android activity. The JNI signature
			// names that class.
			return JNIEnv.ToLocalJniHandle (__this.CurrentActivity);
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentActivity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getCurrentActivity' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual unsafe global::Com.Solletix.Api.Activity CurrentActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getCurrentActivity' and count(parameter)=0]"
			[Register ("getCurrentActivity", "()Lcom/solletix/api/Activity;", "GetGetCurrentActivityHandler")]
			get {
				// The descriptor returns Lcom/solletix/api/Activity;, so the result is wrapped as
				// Com.Solletix.Api.Activity.
				if (id_getCurrentActivity == IntPtr.Zero)
					id_getCurrentActivity = JNIEnv.GetMethodID (class_ref, "getCurrentActivity", "()Lcom/solletix/api/Activity;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Activity> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentActivity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Activity> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentActivity", "()Lcom/solletix/api/Activity;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getCustomLocale callback.
		/// </summary>
		static Delegate cb_getCustomLocale;
#pragma warning disable 0169
		static Delegate GetGetCustomLocaleHandler ()
		{
			if (cb_getCustomLocale == null)
				cb_getCustomLocale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomLocale);
			return cb_getCustomLocale;
		}

		/// <summary>
		/// Forwards a Java getCustomLocale call to the managed CustomLocale property and returns
		/// the Locale as a local reference.
		/// </summary>
		static IntPtr n_GetCustomLocale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CustomLocale);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setCustomLocale(Locale). The field name carries the parameter type,
		/// in the same style as the JNI descriptor.
		/// </summary>
		static Delegate cb_setCustomLocale_Ljava_util_Locale_;
#pragma warning disable 0169
		static Delegate GetSetCustomLocale_Ljava_util_Locale_Handler ()
		{
			if (cb_setCustomLocale_Ljava_util_Locale_ == null)
				cb_setCustomLocale_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomLocale_Ljava_util_Locale_);
			return cb_setCustomLocale_Ljava_util_Locale_;
		}

		/// <summary>
		/// Receives the Locale as a raw handle, native_p0, alongside the this pointer.
		/// </summary>
		static void n_SetCustomLocale_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped with DoNotTransfer because the argument reference belongs to the Java caller
			// for the length of the call.
			global::Java.Util.Locale p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CustomLocale = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for getCustomLocale()Ljava/util/Locale; and
		/// setCustomLocale(Ljava/util/Locale;)V.
		/// </summary>
		static IntPtr id_getCustomLocale;
		static IntPtr id_setCustomLocale_Ljava_util_Locale_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getCustomLocale' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Locale CustomLocale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getCustomLocale' and count(parameter)=0]"
			[Register ("getCustomLocale", "()Ljava/util/Locale;", "GetGetCustomLocaleHandler")]
			get {
				// Resolves the getter ID once, then chooses a virtual or non-virtual call by
				// comparing the runtime type with ThresholdType.
				if (id_getCustomLocale == IntPtr.Zero)
					id_getCustomLocale = JNIEnv.GetMethodID (class_ref, "getCustomLocale", "()Ljava/util/Locale;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallObjectMethod  (Handle, id_getCustomLocale), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomLocale", "()Ljava/util/Locale;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='setCustomLocale' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
			[Register ("setCustomLocale", "(Ljava/util/Locale;)V", "GetSetCustomLocale_Ljava_util_Locale_Handler")]
			set {
				// Resolves the setter ID on first assignment.
				if (id_setCustomLocale_Ljava_util_Locale_ == IntPtr.Zero)
					id_setCustomLocale_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "setCustomLocale", "(Ljava/util/Locale;)V");
				// One JValue slot on the stack carries the Locale's JNI handle to the Java setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// An exact SolleTix calls setCustomLocale virtually, and a subclass calls the
				// SolleTix version non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCustomLocale_Ljava_util_Locale_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomLocale", "(Ljava/util/Locale;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getEnrollmentResult callback.
		/// </summary>
		static Delegate cb_getEnrollmentResult;
#pragma warning disable 0169
		static Delegate GetGetEnrollmentResultHandler ()
		{
			if (cb_getEnrollmentResult == null)
				cb_getEnrollmentResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnrollmentResult);
			return cb_getEnrollmentResult;
		}

		/// <summary>
		/// Returns the managed EnrollmentResult to Java as a new local reference of type
		/// SolleTix$EnrollmentResultType.
		/// </summary>
		static IntPtr n_GetEnrollmentResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnrollmentResult);
		}
#pragma warning restore 0169

		static IntPtr id_getEnrollmentResult;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getEnrollmentResult' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual unsafe global::Com.Solletix.Api.SolleTix.EnrollmentResultType EnrollmentResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getEnrollmentResult' and count(parameter)=0]"
			[Register ("getEnrollmentResult", "()Lcom/solletix/api/SolleTix$EnrollmentResultType;", "GetGetEnrollmentResultHandler")]
			get {
				// The getEnrollmentResult ID is looked up on first read and cached for all
				// instances.
				if (id_getEnrollmentResult == IntPtr.Zero)
					id_getEnrollmentResult = JNIEnv.GetMethodID (class_ref, "getEnrollmentResult", "()Lcom/solletix/api/SolleTix$EnrollmentResultType;");
				// The result type is a nested Java class, so its descriptor uses the $ form
				// SolleTix$EnrollmentResultType.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.EnrollmentResultType> (JNIEnv.CallObjectMethod  (Handle, id_getEnrollmentResult), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.EnrollmentResultType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEnrollmentResult", "()Lcom/solletix/api/SolleTix$EnrollmentResultType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getEventsManager callbacks, created on the first handler request.
		/// </summary>
		static Delegate cb_getEventsManager;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_GetEventsManager, with the environment and this pointer as
		/// inputs and a JNI handle as output.
		/// </summary>
		static Delegate GetGetEventsManagerHandler ()
		{
			if (cb_getEventsManager == null)
				cb_getEventsManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventsManager);
			return cb_getEventsManager;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java this pointer without taking ownership of that
		/// reference.
		/// </summary>
		static IntPtr n_GetEventsManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads EventsManager on the managed object and returns it to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.EventsManager);
		}
#pragma warning restore 0169
	}
}
