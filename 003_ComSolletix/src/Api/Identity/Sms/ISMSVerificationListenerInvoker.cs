/*
 * Lets .NET code call a Java object that implements the SMS verification listener, through JNI,
 * and lets Java call back into managed listeners. Construction checks that the handle is an
 * instance of the Java listener interface. It then pins that object's concrete class as a global
 * reference. Each outgoing method looks up its Java method ID against that class on first use and
 * caches it per instance. For the reverse direction, each of the four callbacks has a static
 * native entry point that rebuilds managed objects from raw JNI pointers and forwards to the
 * managed listener.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Identity.Sms
{
    /// <summary>
    /// Maps this wrapper to the Java listener interface. DoNotGenerateAcw tells the Android build
    /// to emit no Java callable wrapper, because an instance wraps an object that already exists on
    /// the Java side.
    /// </summary>
    [Register ("com/solletix/api/identity/sms/SMSVerificationListener", DoNotGenerateAcw=true)]
    internal class ISMSVerificationListenerInvoker : global::Java.Lang.Object, global::Com.Solletix.Api.Identity.Sms.ISMSVerificationListener, global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager {

        /// <summary>
        /// Resolved once, when the type is first initialized, and shared by every instance. It
        /// refers to the interface, so Validate accepts any Java class that implements it.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/identity/sms/SMSVerificationListener");

        /// <summary>
        /// Global reference to the wrapped object's concrete class, held per instance because two
        /// wrappers can wrap different implementing classes. Method IDs below are resolved against
        /// it, and Dispose releases it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the per-instance concrete class captured in the constructor; after Dispose it is
        /// zero.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ISMSVerificationListenerInvoker); }
        }

        /// <summary>
        /// Returns the managed peer already registered for the handle, or wraps the handle;
        /// transfer decides whether the wrapper takes over releasing the JNI reference.
        /// </summary>
        public static global::Com.Solletix.Api.Identity.Sms.ISMSVerificationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Sms.ISMSVerificationListener> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, so a handle of the wrong type throws before
        /// the base class takes ownership of it. The message names the object's real Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.identity.sms.SMSVerificationListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the class reference and zeroes it, so a second Dispose call does not delete it
        /// twice; the base object is disposed last.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference that lives only for the current JNI frame. It
        /// is promoted to a global reference for the lifetime of this wrapper, and the local one is
        /// deleted at once so the local reference table does not fill.
        /// </summary>
        public ISMSVerificationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr jobjectRef = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (jobjectRef);
            JNIEnv.DeleteLocalRef (jobjectRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Shared by all instances, created on the first call to the getter below and reused after
        /// that. JNINativeWrapper wraps the method with the runtime's exception handling around the
        /// native call.
        /// </summary>
        static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
        static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
        {
            if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
                cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
            return cb_onFailure_Lcom_solletix_api_SolleTixError_;
        }

        /// <summary>
        /// Entry point for Java calling onFailure on a managed implementation. Both pointers are
        /// borrowed from the caller, hence DoNotTransfer, and are turned back into managed objects
        /// before the call is forwarded.
        /// </summary>
        static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Api.Identity.Sms.ISMSVerificationListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Sms.ISMSVerificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnFailure (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Kept per instance rather than static because it is looked up against this instance's
        /// class_ref. It is zero until the first call fills it.
        /// </summary>
        IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
        public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
        {
            if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
                id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
            // The argument array lives on the stack and is valid only during this call; its single
            // slot carries p0's Java handle.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // An ordinary virtual JNI call, so the Java object's own implementation of onFailure
            // runs.
            JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Same lazy, shared delegate pattern as for onFailure, here for the code-checked callback.
        /// </summary>
        static Delegate cb_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_;
        static Delegate GetOnSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_Handler ()
        {
            if (cb_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ == null)
                cb_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_);
            return cb_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_;
        }

        static void n_OnSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Api.Identity.Sms.ISMSVerificationListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Sms.ISMSVerificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The verification argument is rebuilt as the ISMSVerification interface, so the
            // runtime finds or creates a wrapper for whichever Java class was passed.
            global::Com.Solletix.Api.Identity.Data.ISMSVerification p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMSVerification> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSMSVerificationCodeChecked (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID for onSMSVerificationCodeChecked, resolved lazily against class_ref with
        /// its one-argument signature.
        /// </summary>
        IntPtr id_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_;
        public unsafe void OnSMSVerificationCodeChecked (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0)
        {
            if (id_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ == IntPtr.Zero)
                id_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_ = JNIEnv.GetMethodID (class_ref, "onSMSVerificationCodeChecked", "(Lcom/solletix/api/identity/data/SMSVerification;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the fetched callback, built on first request.
        /// </summary>
        static Delegate cb_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_;
        static Delegate GetOnSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_Handler ()
        {
            if (cb_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ == null)
                cb_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_);
            return cb_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_;
        }

        /// <summary>
        /// Forwards a Java call of onSMSVerificationFetched to the managed listener, borrowing both
        /// references.
        /// </summary>
        static void n_OnSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Api.Identity.Sms.ISMSVerificationListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Sms.ISMSVerificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solletix.Api.Identity.Data.ISMSVerification p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMSVerification> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSMSVerificationFetched (p0);
        }
#pragma warning restore 0169

        IntPtr id_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_;
        public unsafe void OnSMSVerificationFetched (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0)
        {
            // Looked up once per wrapper; later calls on the same wrapper reuse the ID.
            if (id_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ == IntPtr.Zero)
                id_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_ = JNIEnv.GetMethodID (class_ref, "onSMSVerificationFetched", "(Lcom/solletix/api/identity/data/SMSVerification;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the message-sent callback, built once and then returned unchanged.
        /// </summary>
        static Delegate cb_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_;
        static Delegate GetOnSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_Handler ()
        {
            if (cb_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ == null)
                cb_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_);
            return cb_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_;
        }

        static void n_OnSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Api.Identity.Sms.ISMSVerificationListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Sms.ISMSVerificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solletix.Api.Identity.Data.ISMSVerification p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMSVerification> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSMSVerificationMessageSent (p0);
        }
#pragma warning restore 0169

        IntPtr id_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_;
        public unsafe void OnSMSVerificationMessageSent (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0)
        {
            // The ID lookup depends on class_ref, so this must be called before Dispose zeroes it.
            if (id_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ == IntPtr.Zero)
                id_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_ = JNIEnv.GetMethodID (class_ref, "onSMSVerificationMessageSent", "(Lcom/solletix/api/identity/data/SMSVerification;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Dispatches virtually to the Java object's onSMSVerificationMessageSent, passing the
            // verification's handle.
            JNIEnv.CallVoidMethod (Handle, id_onSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_, __args);
        }
    }
}
