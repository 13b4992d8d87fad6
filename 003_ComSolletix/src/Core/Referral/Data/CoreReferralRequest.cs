/*
 * Wraps a Java referral request class and its nested builder so C# code can create, configure and
 * build requests over JNI. Each managed method fetches and caches a Java method ID, then calls
 * into Java virtually or nonvirtually depending on whether the runtime type is exactly the bound
 * type. The static n_ methods carry calls the other way: the handler getters named in each
 * Register attribute give Java a delegate, so managed overrides of a method are reached from Java.
 * A request is constructed from a Builder, whose Referrer and Referrals calls return a builder and
 * whose Build call returns the finished request.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Solletix.Core.Referral.Data {
    [Register("com/solletix/core/referral/data/CoreReferralRequest", DoNotGenerateAcw = true)]
    public class CoreReferralRequest : Java.Lang.Object, Com.Solletix.Api.Referral.Data.IReferralRequest {

        // Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferralRequest']"
        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass resolves the Java class on first use and stores it through the ref field, so
        /// later reads reuse the cached class handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("com/solletix/core/referral/data/CoreReferralRequest", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType drive the dispatch choice in CheckRequest, telling an
        /// exact instance of this type apart from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof(CoreReferralRequest); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer states whether this wrapper takes
        /// ownership of that reference.
        /// </summary>
        protected CoreReferralRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Constructor method ID, zero until the first direct construction resolves and caches it.
        /// </summary>
        static IntPtr id_ctor_Lcom_solletix_core_referral_data_CoreReferralRequest_Builder_;

        [Register(".ctor", "(Lcom/solletix/core/referral/data/CoreReferralRequest$Builder;)V", "")]
        public unsafe CoreReferralRequest(CoreReferralRequest.Builder p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already attached means the Java object exists, so creating a second one is
            // skipped.
            if (Handle != IntPtr.Zero)
                return;

            // One stack slot holds the builder argument; it lives only for this constructor call.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // For a managed subclass the instance is created from the runtime type and signature,
            // so the subclass's own Java counterpart is instantiated rather than the base class.
            if (GetType() != typeof(CoreReferralRequest)) {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(Lcom/solletix/core/referral/data/CoreReferralRequest$Builder;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lcom/solletix/core/referral/data/CoreReferralRequest$Builder;)V", __args);
                return;
            }

            if (id_ctor_Lcom_solletix_core_referral_data_CoreReferralRequest_Builder_ == IntPtr.Zero)
                id_ctor_Lcom_solletix_core_referral_data_CoreReferralRequest_Builder_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/solletix/core/referral/data/CoreReferralRequest$Builder;)V");
            // Creation is split in two and the handle is attached in between, so the Java object
            // is bound to this wrapper before its Java constructor runs.
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_solletix_core_referral_data_CoreReferralRequest_Builder_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_solletix_core_referral_data_CoreReferralRequest_Builder_, __args);
        }

        /// <summary>
        /// Cached delegate, created once by GetCheckRequestHandler and reused afterwards.
        /// </summary>
        static Delegate cb_checkRequest;
        /// <summary>
        /// Named in the Register attribute of CheckRequest, this lets Java route checkRequest to
        /// n_CheckRequest when a managed subclass overrides it.
        /// </summary>
        static Delegate GetCheckRequestHandler()
        {
            if (cb_checkRequest == null)
                cb_checkRequest = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_CheckRequest);
            return cb_checkRequest;
        }

        /// <summary>
        /// Looks up the managed wrapper without taking ownership of the incoming reference, runs
        /// the possibly overridden CheckRequest, and returns its result to Java as a new string
        /// reference.
        /// </summary>
        static IntPtr n_CheckRequest(IntPtr jnienv, IntPtr native__this)
        {
            CoreReferralRequest __this = Java.Lang.Object.GetObject<CoreReferralRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.CheckRequest());
        }

        static IntPtr id_checkRequest;
        [Register("checkRequest", "()Ljava/lang/String;", "GetCheckRequestHandler")]
        public virtual string CheckRequest()
        {
            // The method ID is resolved once and kept in a static field for later calls.
            if (id_checkRequest == IntPtr.Zero)
                id_checkRequest = JNIEnv.GetMethodID(class_ref, "checkRequest", "()Ljava/lang/String;");

            // An exact instance gets a normal virtual call; for a subclass a nonvirtual call pins
            // the bound Java implementation, so a managed override that calls base does not bounce
            // back through Java dispatch into itself. The nonvirtual branch looks up its method ID
            // on every call.
            if (GetType() == ThresholdType)
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_checkRequest), JniHandleOwnership.TransferLocalRef);
            else
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "checkRequest", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Managed wrapper for the Java builder; configure it with Referrer and Referrals, then
        /// call Build to obtain an IReferralRequest.
        /// </summary>
        [Register("com/solletix/core/referral/data/CoreReferralRequest$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object, Com.Solletix.Api.Referral.Data.IReferralRequestBuilder {

            // Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferralRequest']/class[@name='Builder']"
            internal static new IntPtr java_class_handle;
            /// <summary>
            /// Resolves and caches the Builder's own Java class, separately from the enclosing
            /// class's handle.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass("com/solletix/core/referral/data/CoreReferralRequest$Builder", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof(CoreReferralRequest.Builder); }
            }

            /// <summary>
            /// Attaches an existing Java builder reference, with transfer deciding ownership.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            static IntPtr id_ctor;

            [Register(".ctor", "()V", "")]
            public Builder()
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java builder is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                // Subclasses are instantiated through their runtime type; the no-argument
                // constructor passes an empty argument array.
                if (GetType() != typeof(CoreReferralRequest.Builder)) {
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                    return;
                }

                // The no-argument constructor ID is cached after the first lookup.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                // Same two-step creation as the request constructor, with the handle attached
                // before the Java constructor runs.
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
            }

            static Delegate cb_build;
            static Delegate GetBuildHandler()
            {
                // The Build delegate is created lazily on the first request for it and cached.
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_Build);
                return cb_build;
            }

            /// <summary>
            /// Java-to-managed entry for build; the returned request is turned into a local JNI
            /// reference for the Java caller.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                CoreReferralRequest.Builder __this = Java.Lang.Object.GetObject<CoreReferralRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Build());
            }

            static IntPtr id_build;
            [Register("build", "()Lcom/solletix/api/referral/data/ReferralRequest;", "GetBuildHandler")]
            public virtual Com.Solletix.Api.Referral.Data.IReferralRequest Build()
            {
                // Build's method ID is resolved once and cached.
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/solletix/api/referral/data/ReferralRequest;");

                // The returned Java object is wrapped as IReferralRequest and the local reference
                // is handed over to that wrapper; subclasses take the nonvirtual path, as in
                // CheckRequest.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Com.Solletix.Api.Referral.Data.IReferralRequest>(JNIEnv.CallObjectMethod(Handle, id_build), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<Com.Solletix.Api.Referral.Data.IReferralRequest>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "build", "()Lcom/solletix/api/referral/data/ReferralRequest;")), JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_referrals_Ljava_util_List_;
            static Delegate GetReferrals_Ljava_util_List_Handler()
            {
                // Caches the delegate for the single-argument referrals callback.
                if (cb_referrals_Ljava_util_List_ == null)
                    cb_referrals_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Referrals_Ljava_util_List_);
                return cb_referrals_Ljava_util_List_;
            }

            /// <summary>
            /// The Java list handle is presented as an IList of IReferral without taking ownership,
            /// so the Java caller keeps its reference.
            /// </summary>
            static IntPtr n_Referrals_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                CoreReferralRequest.Builder __this = Java.Lang.Object.GetObject<CoreReferralRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                IList<Com.Solletix.Api.Referral.Data.IReferral> p0 = JavaList<Com.Solletix.Api.Referral.Data.IReferral>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
                // The builder returned by the managed call becomes a local reference that Java
                // receives.
                return JNIEnv.ToLocalJniHandle(__this.Referrals(p0));
            }

            static IntPtr id_referrals_Ljava_util_List_;
            [Register("referrals", "(Ljava/util/List;)Lcom/solletix/api/referral/data/ReferralRequest$Builder;", "GetReferrals_Ljava_util_List_Handler")]
            public virtual unsafe Com.Solletix.Api.Referral.Data.IReferralRequestBuilder Referrals(IList<Com.Solletix.Api.Referral.Data.IReferral> p0)
            {
                // Method ID for referrals(List), cached after the first lookup.
                if (id_referrals_Ljava_util_List_ == IntPtr.Zero)
                    id_referrals_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "referrals", "(Ljava/util/List;)Lcom/solletix/api/referral/data/ReferralRequest$Builder;");
                // The managed list becomes a Java list reference that this method owns until the
                // finally block.
                IntPtr native_p0 = JavaList<Com.Solletix.Api.Referral.Data.IReferral>.ToLocalJniHandle(p0);
                try {
                    // Single stack argument holding the list reference for the JNI call.
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_p0);

                    Com.Solletix.Api.Referral.Data.IReferralRequestBuilder __ret;
                    // Exact instances call virtually and subclasses nonvirtually; either way the
                    // returned builder wrapper takes the local reference.
                    if (GetType() == ThresholdType)
                        __ret = Java.Lang.Object.GetObject<Com.Solletix.Api.Referral.Data.IReferralRequestBuilder>(JNIEnv.CallObjectMethod(Handle, id_referrals_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = Java.Lang.Object.GetObject<Com.Solletix.Api.Referral.Data.IReferralRequestBuilder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "referrals", "(Ljava/util/List;)Lcom/solletix/api/referral/data/ReferralRequest$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    // Deleting the local reference in finally releases it even when the Java call
                    // throws.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            static Delegate cb_referrer_Ljava_lang_String_;
            static Delegate GetReferrer_Ljava_lang_String_Handler()
            {
                // Caches the delegate for the referrer callback on first use.
                if (cb_referrer_Ljava_lang_String_ == null)
                    cb_referrer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Referrer_Ljava_lang_String_);
                return cb_referrer_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed entry for referrer: reads the Java string without taking ownership,
            /// calls the managed Referrer, and returns the builder as a local reference.
            /// </summary>
            static IntPtr n_Referrer_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                CoreReferralRequest.Builder __this = Java.Lang.Object.GetObject<CoreReferralRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Referrer(p0));
            }

            static IntPtr id_referrer_Ljava_lang_String_;
            [Register("referrer", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/ReferralRequest$Builder;", "GetReferrer_Ljava_lang_String_Handler")]
            public virtual unsafe Com.Solletix.Api.Referral.Data.IReferralRequestBuilder Referrer(string p0)
            {
                // Method ID for referrer(String), cached once resolved.
                if (id_referrer_Ljava_lang_String_ == IntPtr.Zero)
                    id_referrer_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "referrer", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/ReferralRequest$Builder;");
                // Creates a Java string from the argument; the local reference is released in the
                // finally block.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_p0);

                    Com.Solletix.Api.Referral.Data.IReferralRequestBuilder __ret;
                    // Dispatch mirrors Referrals, choosing a virtual call for exact instances and
                    // a nonvirtual call for subclasses.
                    if (GetType() == ThresholdType)
                        __ret = Java.Lang.Object.GetObject<Com.Solletix.Api.Referral.Data.IReferralRequestBuilder>(JNIEnv.CallObjectMethod(Handle, id_referrer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = Java.Lang.Object.GetObject<Com.Solletix.Api.Referral.Data.IReferralRequestBuilder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "referrer", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/ReferralRequest$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    // Releases the temporary string reference whether or not the call succeeded.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }
    }
}
