/*
 * Lets C# code drive a Java SMS verification manager through JNI and lets Java call back into C#
 * subclasses of it. Callers get the shared Java object from Instance, then call
 * SendSMSVerificationMessage, FetchSMSVerification or CheckSMSVerificationCode, each of which
 * forwards to the Java method of the same name and wraps the returned Java object as a
 * SolleTixError. The OnFailure and On...SMSVerification... methods forward the same way; each
 * static n_ method is the path Java takes into a C# override, and each Get...Handler builds and
 * caches the delegate for one n_ method. Class, method and delegate handles are looked up once and
 * kept in static fields shared by all instances.
 */
using System;
using Android.Runtime;
using Com.Solletix.Core.Base;
using Com.Solletix.Core.Identity;

namespace Com.Solletix.Api.Identity.Sms
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.identity.sms']/class[@name='SMSVerificationManager']"
	[global::Android.Runtime.Register ("com/solletix/api/identity/sms/SMSVerificationManager", DoNotGenerateAcw=true)]
	public class SMSVerificationManager : global::Com.Solletix.Core.Base.BaseManager, global::Com.Solletix.Core.Identity.SMSVerificationController.IFromSMSVerificationController {
		/// <summary>
		/// Holds the Java class handle once it has been found; it hides the base class field of the
		/// same name so this type keeps its own class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref so FindClass can store the found class and reuse it on
		/// later reads.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/identity/sms/SMSVerificationManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every instance method compares against ThresholdClass and ThresholdType to choose
		/// between virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Equals GetType() only for plain wrappers of this class; a C# subclass gives a different
		/// type and takes the nonvirtual call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SMSVerificationManager); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the wrapper whether it takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected SMSVerificationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static method ID for getInstance, zero until the first read of Instance.
		/// </summary>
		static IntPtr id_getInstance;
		public static unsafe new global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.sms']/class[@name='SMSVerificationManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/solletix/api/identity/sms/SMSVerificationManager;", "GetGetInstanceHandler")]
			get {
				// A zero ID means the method has not been looked up yet, so the lookup runs once
				// and later reads reuse the stored ID.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/identity/sms/SMSVerificationManager;");
				// TransferLocalRef gives the local reference from the static call to the wrapper,
				// which then owns it, so no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate that Java uses to reach a C# override of CheckSMSVerificationCode;
		/// the ID below caches the Java method.
		/// </summary>
		static Delegate cb_checkSMSVerificationCode_Ljava_lang_String_;
        /// <summary>
        /// Zero until CheckSMSVerificationCode first runs.
        /// </summary>
        static IntPtr id_checkSMSVerificationCode_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Its name is the third argument of the Register attribute on CheckSMSVerificationCode,
        /// which is how this handler is found.
        /// </summary>
        static Delegate GetCheckSMSVerificationCode_Ljava_lang_String_Handler () {
			// The delegate is created on the first request only; later requests return the same
			// object.
			if (cb_checkSMSVerificationCode_Ljava_lang_String_ == null)
				cb_checkSMSVerificationCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckSMSVerificationCode_Ljava_lang_String_);
			return cb_checkSMSVerificationCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls checkSMSVerificationCode on an object backed by a C# subclass; it
		/// turns the raw handles into managed values and dispatches to the virtual method so the
		/// override runs.
		/// </summary>
		static IntPtr n_CheckSMSVerificationCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves both incoming references with the JNI call, because Java still
			// owns them for the duration of the call.
			global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here reaches the C# override; a subclass that calls base ends up in
			// the nonvirtual branch of CheckSMSVerificationCode.
			global::Com.Solletix.Api.SolleTixError __ret = __this.CheckSMSVerificationCode (p0);
			// Hands the managed result back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.sms']/class[@name='SMSVerificationManager']/method[@name='checkSMSVerificationCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkSMSVerificationCode", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetCheckSMSVerificationCode_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Solletix.Api.SolleTixError CheckSMSVerificationCode (string p0)
		{
			// Caches the Java method ID on first use, in the same way as id_getInstance.
			if (id_checkSMSVerificationCode_Ljava_lang_String_ == IntPtr.Zero)
				id_checkSMSVerificationCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkSMSVerificationCode", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// NewString creates a Java string local reference that must be released, which the
			// finally block below does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot for the single string argument, on the stack so nothing has to
				// be freed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// When the object's type is exactly this class, the call is an ordinary virtual
				// Java call. For a C# subclass it calls the Java implementation of ThresholdClass
				// nonvirtually, so a base call from a C# override does not come back through the
				// n_ handler and recurse.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_checkSMSVerificationCode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkSMSVerificationCode", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string reference is released on
				// every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-C# path of FetchSMSVerification.
		/// </summary>
		static Delegate cb_fetchSMSVerification;
        /// <summary>
        /// Method ID cache for fetchSMSVerification, zero until first use.
        /// </summary>
        static IntPtr id_fetchSMSVerification;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of FetchSMSVerification; it builds its delegate once and
        /// reuses it.
        /// </summary>
        static Delegate GetFetchSMSVerificationHandler () {
			if (cb_fetchSMSVerification == null)
				cb_fetchSMSVerification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchSMSVerification);
			return cb_fetchSMSVerification;
		}

		/// <summary>
		/// Java's entry into a C# override of FetchSMSVerification; it takes no argument beyond the
		/// object itself.
		/// </summary>
		static IntPtr n_FetchSMSVerification (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's result goes back to Java as a new local reference on the next line.
			global::Com.Solletix.Api.SolleTixError __ret = __this.FetchSMSVerification ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.sms']/class[@name='SMSVerificationManager']/method[@name='fetchSMSVerification' and count(parameter)=0]"
		[Register ("fetchSMSVerification", "()Lcom/solletix/api/SolleTixError;", "GetFetchSMSVerificationHandler")]
		public virtual global::Com.Solletix.Api.SolleTixError FetchSMSVerification ()
		{
			// Same lazy lookup as the other method IDs; the method takes no arguments, so there is
			// no string to free and no try block.
			if (id_fetchSMSVerification == IntPtr.Zero)
				id_fetchSMSVerification = JNIEnv.GetMethodID (class_ref, "fetchSMSVerification", "()Lcom/solletix/api/SolleTixError;");
			// Same exact-type check as CheckSMSVerificationCode, choosing between a virtual call
			// and a nonvirtual call on ThresholdClass.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_fetchSMSVerification), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchSMSVerification", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate and ID caches for the failure callback, which returns nothing, hence an Action
		/// rather than a Func below.
		/// </summary>
		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
        static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the void-returning delegate once for Java to reach a C# override of OnFailure.
        /// </summary>
        static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler () {
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Java calls this when the failure callback reaches a C# override; the error object stays
		/// owned by the JNI call.
		/// </summary>
		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming error handle without taking ownership of it.
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually so a subclass override of OnFailure receives the error.
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.sms']/class[@name='SMSVerificationManager']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public unsafe override void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			// Declared as an override, unlike the other callbacks; the Java method ID is still
			// looked up and cached here.
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			// The error argument goes through its existing handle, so no new local reference is
			// made and none needs deleting.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule: a plain instance calls Java virtually, a C# subclass calls the
			// Java implementation nonvirtually.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		/// <summary>
		/// Delegate and ID caches for the callback that receives the result of a code check.
		/// </summary>
		static Delegate cb_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_;
        static IntPtr id_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for OnSMSVerificationCodeChecked once and returns the cached copy
        /// afterwards.
        /// </summary>
        static Delegate GetOnSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_Handler () {
			if (cb_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ == null)
				cb_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_);
			return cb_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_;
		}

		/// <summary>
		/// Java's path into a C# override; the argument is wrapped as the ISMSVerification
		/// interface, not as a concrete class.
		/// </summary>
		static void n_OnSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the verification object reference belongs to the JNI call.
			global::Com.Solletix.Api.Identity.Data.ISMSVerification p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMSVerification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSMSVerificationCodeChecked (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.sms']/class[@name='SMSVerificationManager']/method[@name='onSMSVerificationCodeChecked' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.data.SMSVerification']]"
		[Register ("onSMSVerificationCodeChecked", "(Lcom/solletix/api/identity/data/SMSVerification;)V", "GetOnSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_Handler")]
		public unsafe virtual void OnSMSVerificationCodeChecked (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0)
		{
			// Lazy method ID lookup; the signature takes a Java SMSVerification and returns void.
			if (id_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ == IntPtr.Zero)
				id_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ = JNIEnv.GetMethodID (class_ref, "onSMSVerificationCodeChecked", "(Lcom/solletix/api/identity/data/SMSVerification;)V");
			// The single argument is passed by its existing handle, so nothing is released
			// afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact-type check picks a virtual call for plain wrappers and a nonvirtual call for
			// C# subclasses.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSMSVerificationCodeChecked", "(Lcom/solletix/api/identity/data/SMSVerification;)V"), __args);
		}

		/// <summary>
		/// Delegate and ID caches for the callback that receives a fetched verification.
		/// </summary>
		static Delegate cb_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_;
        static IntPtr id_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the handler once and returns the same cached delegate on later requests.
        /// </summary>
        static Delegate GetOnSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_Handler () {
			if (cb_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ == null)
				cb_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_);
			return cb_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_;
		}

		/// <summary>
		/// Entry point Java uses when the fetched callback reaches a C# override.
		/// </summary>
		static void n_OnSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the handle as ISMSVerification without taking ownership.
			global::Com.Solletix.Api.Identity.Data.ISMSVerification p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMSVerification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSMSVerificationFetched (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.sms']/class[@name='SMSVerificationManager']/method[@name='onSMSVerificationFetched' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.data.SMSVerification']]"
		[Register ("onSMSVerificationFetched", "(Lcom/solletix/api/identity/data/SMSVerification;)V", "GetOnSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_Handler")]
		public unsafe virtual void OnSMSVerificationFetched (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0)
		{
			// Cached on first call, like the other method IDs.
			if (id_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ == IntPtr.Zero)
				id_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ = JNIEnv.GetMethodID (class_ref, "onSMSVerificationFetched", "(Lcom/solletix/api/identity/data/SMSVerification;)V");
			// No local reference is created for the argument, so this method needs no try block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Nonvirtual dispatch for subclasses keeps a base call from re-entering the C#
			// override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSMSVerificationFetched", "(Lcom/solletix/api/identity/data/SMSVerification;)V"), __args);
		}

		/// <summary>
		/// Delegate and ID caches for the callback that follows a sent verification message.
		/// </summary>
		static Delegate cb_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_;
        static IntPtr id_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for OnSMSVerificationMessageSent once for Java to call into C#.
        /// </summary>
        static Delegate GetOnSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_Handler () {
			if (cb_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ == null)
				cb_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_);
			return cb_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_;
		}

		/// <summary>
		/// Java's path into a C# override of the message-sent callback.
		/// </summary>
		static void n_OnSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The verification handle stays owned by the JNI call.
			global::Com.Solletix.Api.Identity.Data.ISMSVerification p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMSVerification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSMSVerificationMessageSent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.sms']/class[@name='SMSVerificationManager']/method[@name='onSMSVerificationMessageSent' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.data.SMSVerification']]"
		[Register ("onSMSVerificationMessageSent", "(Lcom/solletix/api/identity/data/SMSVerification;)V", "GetOnSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_Handler")]
		public unsafe virtual void OnSMSVerificationMessageSent (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0)
		{
			// Lazy lookup of the void Java method taking an SMSVerification.
			if (id_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ == IntPtr.Zero)
				id_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ = JNIEnv.GetMethodID (class_ref, "onSMSVerificationMessageSent", "(Lcom/solletix/api/identity/data/SMSVerification;)V");
			// Argument passed by its existing handle; nothing to release.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same virtual or nonvirtual choice as every other instance method here.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSMSVerificationMessageSent", "(Lcom/solletix/api/identity/data/SMSVerification;)V"), __args);
		}

		/// <summary>
		/// Delegate and ID caches for the send operation, which takes a string and returns an error
		/// object.
		/// </summary>
		static Delegate cb_sendSMSVerificationMessage_Ljava_lang_String_;
        static IntPtr id_sendSMSVerificationMessage_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the Func delegate once, because this Java method returns an object handle.
        /// </summary>
        static Delegate GetSendSMSVerificationMessage_Ljava_lang_String_Handler () {
			if (cb_sendSMSVerificationMessage_Ljava_lang_String_ == null)
				cb_sendSMSVerificationMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendSMSVerificationMessage_Ljava_lang_String_);
			return cb_sendSMSVerificationMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java to a C# override of SendSMSVerificationMessage; the string is copied
		/// into a managed string.
		/// </summary>
		static IntPtr n_SendSMSVerificationMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Sms.SMSVerificationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java string reference with the JNI call.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a subclass override handles the send.
			global::Com.Solletix.Api.SolleTixError __ret = __this.SendSMSVerificationMessage (p0);
			// Returns the managed result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.sms']/class[@name='SMSVerificationManager']/method[@name='sendSMSVerificationMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sendSMSVerificationMessage", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetSendSMSVerificationMessage_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Solletix.Api.SolleTixError SendSMSVerificationMessage (string p0)
		{
			// Lazy lookup of the send method's ID on first call.
			if (id_sendSMSVerificationMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_sendSMSVerificationMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendSMSVerificationMessage", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// Creates a Java string local reference that the finally block must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot holds the string argument for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A plain wrapper calls Java virtually; a C# subclass calls ThresholdClass's
				// implementation nonvirtually.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_sendSMSVerificationMessage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendSMSVerificationMessage", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference whether the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
