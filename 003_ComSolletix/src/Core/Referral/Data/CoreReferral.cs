/*
 * Lets managed code create, configure and read the Java referral class
 * com/solletix/core/referral/data/CoreReferral and its nested Builder through JNI. Every call
 * follows the same path: resolve the Java class once through class_ref, look up and cache a method
 * ID in a static field on first use, turn arguments into JNI local references, call the Java
 * method, then wrap or convert the returned reference and release the temporary ones. Calls from
 * Java into managed overrides come back through the static n_ methods, whose delegates are built
 * lazily by the handler methods named in each Register attribute. Builder setters return a builder
 * for chaining and Build yields an IReferral, while CoreReferral itself exposes only getters
 * besides its Map-based constructor and the static Make factory.
 */
#nullable enable
using System;
using Android.Runtime;
using Com.Solletix.Api.Referral.Data;

namespace Com.Solletix.Core.Referral.Data
{
    /// <summary>
    /// Register ties this managed type to the Java class name used in every JNI lookup below.
    /// DoNotGenerateAcw marks it as a view over an existing Java class, so no Java wrapper class is
    /// produced for CoreReferral itself.
    /// </summary>
    [Register("com/solletix/core/referral/data/CoreReferral", DoNotGenerateAcw = true)]
    public class CoreReferral : Java.Lang.Object, IReferral
    {
        /// <summary>
        /// The $ in the registered name is the JNI spelling of a nested Java class, so the Builder
        /// must be looked up under CoreReferral$Builder and not as a separate top-level class.
        /// </summary>
        [Register("com/solletix/core/referral/data/CoreReferral$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object, IReferralBuilder
        {
            /// <summary>
            /// Cached class reference for the Builder's Java class, filled in by FindClass on the
            /// first read of class_ref. It is kept apart from the outer class's field of the same
            /// name, because each class resolves its own Java class.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Every method ID lookup and constructor call in Builder goes through this property,
            /// so the class is found once and reused afterwards.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    // Passing java_class_handle by ref lets FindClass skip the search when the
                    // handle is already set and store it when it isn't.
                    return JNIEnv.FindClass ("com/solletix/core/referral/data/CoreReferral$Builder", ref java_class_handle);
                }
            }

            /// <summary>
            /// The Java class that Builder wraps. The nonvirtual call branches use it to run the
            /// Java Builder's own method instead of letting Java dispatch to a subclass.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Compared with GetType() in each method: equal means the object is exactly this
            /// wrapper and a plain virtual JNI call is enough, while unequal means a managed
            /// subclass whose overrides need the nonvirtual path.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (CoreReferral.Builder); }
            }

            /// <summary>
            /// Wraps a Java Builder that already exists, for example one returned by a setter.
            /// transfer says whether the new peer takes over the incoming reference or leaves it to
            /// the caller.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Cached method ID of the no-argument Java constructor. Zero means it has not been
            /// looked up yet.
            /// </summary>
            static IntPtr id_ctor;
            /// <summary>
            /// The empty third argument means no connector, so this constructor is only ever called
            /// from managed code and never overridden from Java.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A nonzero Handle means a Java object is already attached to this peer, for
                // instance when Java created it first. Returning here avoids making a second Java
                // instance.
                if (Handle != IntPtr.Zero)
                    return;

                // For a managed subclass, the Java object has to be an instance of the subclass's
                // own Java type so that Java calls can reach its overrides. The type-based
                // overload finds that class and the ()V constructor. The return keeps the plain
                // Builder path below from running as well.
                if (GetType () != typeof (Builder)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
                            JniHandleOwnership.TransferLocalRef);
                    // FinishCreateInstance runs the Java constructor on the object that
                    // StartCreateInstance allocated, so both calls are needed and must come in
                    // this order.
                    JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                    return;
                }

                // This is the plain Builder case: the constructor ID is resolved once and reused
                // by every later instance.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // TransferLocalRef lets SetHandle take over the new local reference and keep its
                // own, so the local one is not left behind.
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
            }

            /// <summary>
            /// Holds the delegate Java uses to reach a managed override of build. It stays null
            /// until GetBuildHandler first runs.
            /// </summary>
            static Delegate? cb_build;
            /// <summary>
            /// Cached ID of Java build(). Zero until the first call to Build.
            /// </summary>
            static IntPtr id_build;
            [Register ("build", "()Lcom/solletix/api/referral/data/Referral;", "GetBuildHandler")]
            public virtual IReferral Build ()
            {
                // The ID is resolved against class_ref, the Builder class, so it is valid for
                // subclasses too.
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/solletix/api/referral/data/Referral;");
                IReferral result;
                // If a subclass overrides Build and calls base.Build(), a virtual JNI call would
                // dispatch to the subclass's Java method, land in n_Build, reach the override
                // again and loop forever. The nonvirtual call on ThresholdClass runs the Java
                // Builder.build directly. That branch looks up the method ID on every call instead
                // of using id_build.
                if (GetType () == ThresholdType)
                    result = Java.Lang.Object.GetObject<IReferral> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef)!;
                else
                    result = Java.Lang.Object.GetObject<IReferral> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/solletix/api/referral/data/Referral;")), JniHandleOwnership.TransferLocalRef)!;
                // GetObject, called with TransferLocalRef, takes over the returned local reference
                // and gives back a managed IReferral for the Java referral built.
                return result;
            }

            /// <summary>
            /// The connector named in Build's Register attribute. The runtime calls it when a
            /// managed subclass overriding Build is registered, and the delegate is created only
            /// once and kept in cb_build.
            /// </summary>
            private static Delegate? GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_Build));
                return cb_build;
            }

            /// <summary>
            /// Entry point when Java calls build on an object backed by a managed subclass.
            /// native__this belongs to the Java caller, hence DoNotTransfer. Calling the virtual
            /// Build runs the override, and ToLocalJniHandle turns its result into the local
            /// reference Java receives.
            /// </summary>
            private static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<CoreReferral.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }

            /// <summary>
            /// Delegate and cached method ID for Java clientData(String), filled lazily like the
            /// ones for build.
            /// </summary>
            static Delegate? cb_clientData_Ljava_lang_String_;
            static IntPtr id_clientData_Ljava_lang_String_;
            [Register ("clientData", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;", "GetClientData_Ljava_lang_String_Handler")]
            public virtual unsafe IReferralBuilder? ClientData (string? p0)
            {
                // The ID is resolved once against the Builder class and used for every later
                // ClientData call in the virtual branch.
                if (id_clientData_Ljava_lang_String_ == IntPtr.Zero)
                    id_clientData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "clientData", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;");
                // Creates a Java string local reference from p0 to pass as the single argument.
                // The finally block releases it whether the Java call returns or throws.
                IntPtr native_p0 = JNIEnv.NewString ((string?)p0);
                try {
                    // A one-slot argument array on the stack, valid only during this call. It
                    // matches the single String parameter in the method signature.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    global::Com.Solletix.Api.Referral.Data.IReferralBuilder __result;
                    // Same split as in Build: a plain Builder makes a virtual call, and a managed
                    // subclass calls the Java Builder's clientData nonvirtually so a base call
                    // from an override does not come back into managed code.
                    if (((object) this).GetType () == ThresholdType)
                        __result = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralBuilder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_clientData_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
                    else
                        __result = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralBuilder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clientData", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
                    // The result is whatever builder Java returns, wrapped as a managed
                    // IReferralBuilder so calls can be chained. The returned local reference is
                    // taken over by GetObject.
                    return __result;
                } finally {
                    // Only the argument string is released here. The returned reference was
                    // already passed to GetObject with TransferLocalRef.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Connector for clientData overrides. It wraps n_ClientData_Ljava_lang_String_ once
            /// and caches the delegate.
            /// </summary>
            private static Delegate? GetClientData_Ljava_lang_String_Handler ()
            {
                if (cb_clientData_Ljava_lang_String_ == null)
                    cb_clientData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_ClientData_Ljava_lang_String_));
                return cb_clientData_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed path for clientData: the this reference and the string argument both
            /// stay owned by Java (DoNotTransfer). The string is converted before the virtual
            /// ClientData call so an override receives a managed string.
            /// </summary>
            private static IntPtr n_ClientData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<CoreReferral.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                // The builder returned by the managed method is handed back to Java as a new local
                // reference.
                return JNIEnv.ToLocalJniHandle (__this.ClientData (p0));
            }

            /// <summary>
            /// Delegate and method ID for Java email(String), which uses the same marshalling as
            /// clientData.
            /// </summary>
            static Delegate? cb_email_Ljava_lang_String_;
            static IntPtr id_email_Ljava_lang_String_;
            [Register ("email", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;", "GetEmail_Ljava_lang_String_Handler")]
            public virtual unsafe IReferralBuilder? Email (string? p0)
            {
                // Lazy lookup of the email method ID, done once per process for the virtual
                // branch.
                if (id_email_Ljava_lang_String_ == IntPtr.Zero)
                    id_email_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "email", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;");
                // A local reference to the Java string for p0. It is released in the finally block
                // even when the call throws.
                IntPtr native_p0 = JNIEnv.NewString ((string?)p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    global::Com.Solletix.Api.Referral.Data.IReferralBuilder __result;
                    // Plain instances dispatch virtually. Managed subclasses call Builder.email
                    // nonvirtually so a base.Email from an override reaches Java instead of
                    // looping.
                    if (((object) this).GetType () == ThresholdType)
                        __result = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralBuilder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_email_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
                    else
                        __result = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralBuilder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "email", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
                    return __result;
                } finally {
                    // Releases only the argument reference. The result reference was handed to
                    // GetObject.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Connector named in Email's Register attribute, used when a subclass overrides Email.
            /// The delegate is created lazily and cached.
            /// </summary>
            private static Delegate? GetEmail_Ljava_lang_String_Handler ()
            {
                if (cb_email_Ljava_lang_String_ == null)
                    cb_email_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Email_Ljava_lang_String_));
                return cb_email_Ljava_lang_String_;
            }

            /// <summary>
            /// Called by Java for an overridden email. It wraps the Java this and argument without
            /// taking ownership, then returns the chained builder to Java as a local reference.
            /// </summary>
            private static IntPtr n_Email_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<CoreReferral.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Email (p0));
            }

            /// <summary>
            /// Delegate and cached method ID for Java origin(String).
            /// </summary>
            static Delegate? cb_origin_Ljava_lang_String_;
            static IntPtr id_origin_Ljava_lang_String_;
            [Register ("origin", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;", "GetOrigin_Ljava_lang_String_Handler")]
            public virtual unsafe IReferralBuilder? Origin (string? p0)
            {
                // Resolved on first use. The ID comes from the Builder class, so it also fits
                // subclass instances in the virtual branch.
                if (id_origin_Ljava_lang_String_ == IntPtr.Zero)
                    id_origin_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "origin", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;");
                // The Java string built from p0 lives until the finally block, so it stays valid
                // for the whole Java call.
                IntPtr native_p0 = JNIEnv.NewString ((string?)p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    global::Com.Solletix.Api.Referral.Data.IReferralBuilder __result;
                    // The type check chooses a virtual call for Builder itself and a nonvirtual
                    // one on ThresholdClass for subclasses, as in the other setters.
                    if (((object) this).GetType () == ThresholdType)
                        __result = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralBuilder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_origin_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
                    else
                        __result = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralBuilder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "origin", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
                    return __result;
                } finally {
                    // Frees the temporary argument string once the call is done.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Lazily builds and caches the delegate that connects Java origin overrides to
            /// n_Origin_Ljava_lang_String_.
            /// </summary>
            private static Delegate? GetOrigin_Ljava_lang_String_Handler ()
            {
                if (cb_origin_Ljava_lang_String_ == null)
                    cb_origin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Origin_Ljava_lang_String_));
                return cb_origin_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-side entry for an overridden origin. It converts the Java string, calls the
            /// managed Origin virtually, and returns its builder as a local reference.
            /// </summary>
            private static IntPtr n_Origin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<CoreReferral.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Origin (p0));
            }

            /// <summary>
            /// Delegate and cached method ID for Java phoneNumber(String).
            /// </summary>
            static Delegate? cb_phoneNumber_Ljava_lang_String_;
            static IntPtr id_phoneNumber_Ljava_lang_String_;
            [Register ("phoneNumber", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;", "GetPhoneNumber_Ljava_lang_String_Handler")]
            public virtual unsafe IReferralBuilder? PhoneNumber (string? p0)
            {
                // Method ID lookup happens only while the cached value is still zero.
                if (id_phoneNumber_Ljava_lang_String_ == IntPtr.Zero)
                    id_phoneNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "phoneNumber", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;");
                // The argument string reference is created before the try, so the finally block
                // always has a reference to release.
                IntPtr native_p0 = JNIEnv.NewString ((string?)p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    global::Com.Solletix.Api.Referral.Data.IReferralBuilder __result;
                    // Subclass instances use the nonvirtual branch, which looks the ID up again on
                    // ThresholdClass on every call.
                    if (((object) this).GetType () == ThresholdType)
                        __result = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralBuilder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_phoneNumber_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
                    else
                        __result = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralBuilder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "phoneNumber", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
                    return __result;
                } finally {
                    // Releases the Java string made for p0.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Connector for overrides of phoneNumber. The delegate is created on the first request
            /// and reused after that.
            /// </summary>
            private static Delegate? GetPhoneNumber_Ljava_lang_String_Handler ()
            {
                if (cb_phoneNumber_Ljava_lang_String_ == null)
                    cb_phoneNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_PhoneNumber_Ljava_lang_String_));
                return cb_phoneNumber_Ljava_lang_String_;
            }

            /// <summary>
            /// Java calls this when phoneNumber is overridden in managed code. Both incoming
            /// references stay owned by Java, and the returned builder goes back as a new local
            /// reference.
            /// </summary>
            private static IntPtr n_PhoneNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<CoreReferral.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.PhoneNumber (p0));
            }

            /// <summary>
            /// Delegate and method ID cache for Java referee(String).
            /// </summary>
            static Delegate? cb_referee_Ljava_lang_String_;
            static IntPtr id_referee_Ljava_lang_String_;
            [Register ("referee", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;", "GetReferee_Ljava_lang_String_Handler")]
            public virtual unsafe IReferralBuilder? Referee (string? p0)
            {
                // One-time method ID resolution against the Builder class.
                if (id_referee_Ljava_lang_String_ == IntPtr.Zero)
                    id_referee_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "referee", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;");
                // Turns p0 into a Java string local reference for the call's only argument.
                IntPtr native_p0 = JNIEnv.NewString ((string?)p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    global::Com.Solletix.Api.Referral.Data.IReferralBuilder __result;
                    // Virtual call for plain Builder objects and nonvirtual call for managed
                    // subclasses, so overrides that call the base setter reach the Java
                    // implementation.
                    if (((object) this).GetType () == ThresholdType)
                        __result = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralBuilder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_referee_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
                    else
                        __result = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralBuilder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "referee", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
                    return __result;
                } finally {
                    // The temporary argument reference is deleted after the call whatever its
                    // outcome.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Builds the delegate for referee overrides once and caches it in
            /// cb_referee_Ljava_lang_String_.
            /// </summary>
            private static Delegate? GetReferee_Ljava_lang_String_Handler ()
            {
                if (cb_referee_Ljava_lang_String_ == null)
                    cb_referee_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Referee_Ljava_lang_String_));
                return cb_referee_Ljava_lang_String_;
            }

            /// <summary>
            /// Entry from Java for an overridden referee: it wraps this and converts the string
            /// argument without taking ownership, then returns the managed result as a local
            /// reference.
            /// </summary>
            private static IntPtr n_Referee_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<CoreReferral.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Referee (p0));
            }

            /// <summary>
            /// Delegate and cached method ID for Java source(String), the last setter, marshalled
            /// like the others.
            /// </summary>
            static Delegate? cb_source_Ljava_lang_String_;
            static IntPtr id_source_Ljava_lang_String_;
            [Register ("source", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;", "GetSource_Ljava_lang_String_Handler")]
            public virtual unsafe IReferralBuilder? Source (string? p0)
            {
                // Cached after the first lookup. Zero means the lookup has not happened yet.
                if (id_source_Ljava_lang_String_ == IntPtr.Zero)
                    id_source_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "source", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;");
                // A local reference to the argument string, released in the finally block below.
                IntPtr native_p0 = JNIEnv.NewString ((string?)p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    global::Com.Solletix.Api.Referral.Data.IReferralBuilder __result;
                    // The same virtual/nonvirtual choice as every other Builder method, based on
                    // whether this is exactly Builder.
                    if (((object) this).GetType () == ThresholdType)
                        __result = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralBuilder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_source_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
                    else
                        __result = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralBuilder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "source", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
                    return __result;
                } finally {
                    // Deletes the argument string reference. The result reference was taken over
                    // by GetObject.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Connector for source overrides. It creates the delegate lazily and caches it.
            /// </summary>
            private static Delegate? GetSource_Ljava_lang_String_Handler ()
            {
                if (cb_source_Ljava_lang_String_ == null)
                    cb_source_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Source_Ljava_lang_String_));
                return cb_source_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed path for an overridden source. It converts the incoming string,
            /// calls the managed Source virtually, and hands the chained builder back to Java.
            /// </summary>
            private static IntPtr n_Source_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<CoreReferral.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Source (p0));
            }

        }

        /// <summary>
        /// The outer class's own cached class reference, separate from Builder's, filled by
        /// FindClass on the first read of class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Used for every CoreReferral method ID lookup and for the static Make call.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/solletix/core/referral/data/CoreReferral", ref java_class_handle);
            }
        }

        /// <summary>
        /// The nonvirtual getter branches use this class so that a subclass calling a base getter
        /// runs the Java CoreReferral method.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every getter to choose between a virtual and a nonvirtual JNI
        /// call.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (CoreReferral); }
        }

        /// <summary>
        /// Wraps an existing Java CoreReferral, for example the one returned by Make. transfer
        /// decides whether the incoming reference is taken over or left to the caller.
        /// </summary>
        protected CoreReferral (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached ID of the Java constructor that takes a java.util.Map. Zero until the first plain
        /// CoreReferral is constructed.
        /// </summary>
        static IntPtr id_ctor_Ljava_util_Map_;
        [Register (".ctor", "(Ljava/util/Map;)V", "")]
        public unsafe CoreReferral (global::System.Collections.IDictionary? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already attached, so construction stops here
            // and no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // Converts the managed dictionary into a java.util.Map local reference for the
            // constructor's only argument. The finally block releases it after construction.
            IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // A managed subclass needs a Java object of its own Java type so that its
                // overrides can be reached. This path creates one by type using the same Map
                // signature and returns before the plain path runs.
                if (GetType () != typeof (CoreReferral)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
                    return;
                }

                // The plain CoreReferral case resolves <init>(Map) once and reuses the cached ID
                // after that.
                if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
                    id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
                // SetHandle takes over the new local reference (TransferLocalRef) and keeps its
                // own reference to the Java object.
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
            } finally {
                // Only the temporary Map argument reference is released here. The object's handle
                // was already taken over by SetHandle.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate through which Java reaches a managed override of getClientData. The handler and
        /// n_ method below are reached only through the name in the Register attribute.
        /// </summary>
        static Delegate? cb_getClientData;
        #pragma warning disable 0169
        static Delegate GetGetClientDataHandler ()
        {
            if (cb_getClientData == null)
                cb_getClientData = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetClientData));
            return cb_getClientData;
        }

        /// <summary>
        /// Java calls this when getClientData is overridden in managed code. It wraps this without
        /// taking ownership, reads the managed ClientData, and NewString returns it to Java as a
        /// new Java string.
        /// </summary>
        static IntPtr n_GetClientData (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CoreReferral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ClientData);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached ID of getClientData(), filled on the first read of ClientData.
        /// </summary>
        static IntPtr id_getClientData;
        public virtual unsafe string? ClientData {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferral']/method[@name='getClientData' and count(parameter)=0]"
            [Register ("getClientData", "()Ljava/lang/String;", "GetGetClientDataHandler")]
            get {
                if (id_getClientData == IntPtr.Zero)
                    id_getClientData = JNIEnv.GetMethodID (class_ref, "getClientData", "()Ljava/lang/String;");
                // Exact CoreReferral instances call virtually. Subclasses call the Java getter
                // nonvirtually so an override that reads base.ClientData does not come back
                // through n_GetClientData. GetString converts the result and, with
                // TransferLocalRef, frees the returned reference.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getClientData), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClientData", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for managed overrides of getConversionPoints. Its signature returns a plain int
        /// because the Java method returns a primitive.
        /// </summary>
        static Delegate? cb_getConversionPoints;
        #pragma warning disable 0169
        static Delegate GetGetConversionPointsHandler ()
        {
            if (cb_getConversionPoints == null)
                cb_getConversionPoints = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetConversionPoints));
            return cb_getConversionPoints;
        }

        /// <summary>
        /// The int value of the managed ConversionPoints property goes straight back to Java, with
        /// no reference to create.
        /// </summary>
        static int n_GetConversionPoints (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CoreReferral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ConversionPoints;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached ID of getConversionPoints(), resolved on first use.
        /// </summary>
        static IntPtr id_getConversionPoints;
        public virtual unsafe int ConversionPoints {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferral']/method[@name='getConversionPoints' and count(parameter)=0]"
            [Register ("getConversionPoints", "()I", "GetGetConversionPointsHandler")]
            get {
                if (id_getConversionPoints == IntPtr.Zero)
                    id_getConversionPoints = JNIEnv.GetMethodID (class_ref, "getConversionPoints", "()I");
                // CallIntMethod returns the Java int directly, so unlike the string getters there
                // is no local reference to convert or free.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getConversionPoints);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConversionPoints", "()I"));
            }
        }

        /// <summary>
        /// Delegate used by Java to reach an overridden ConvertedTime getter.
        /// </summary>
        static Delegate? cb_getConvertedTime;
        #pragma warning disable 0169
        static Delegate GetGetConvertedTimeHandler ()
        {
            if (cb_getConvertedTime == null)
                cb_getConvertedTime = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetConvertedTime));
            return cb_getConvertedTime;
        }

        /// <summary>
        /// Returns the managed ConvertedTime value to Java as a freshly created Java string.
        /// </summary>
        static IntPtr n_GetConvertedTime (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CoreReferral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ConvertedTime);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached ID of getConvertedTime(). The value comes back from Java as a string, not as a
        /// parsed date type.
        /// </summary>
        static IntPtr id_getConvertedTime;
        public virtual unsafe string? ConvertedTime {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferral']/method[@name='getConvertedTime' and count(parameter)=0]"
            [Register ("getConvertedTime", "()Ljava/lang/String;", "GetGetConvertedTimeHandler")]
            get {
                if (id_getConvertedTime == IntPtr.Zero)
                    id_getConvertedTime = JNIEnv.GetMethodID (class_ref, "getConvertedTime", "()Ljava/lang/String;");
                // The same virtual/nonvirtual choice as the other getters. GetString takes over
                // the returned reference and produces a managed string.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConvertedTime), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConvertedTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for managed overrides of getEmail, created on the first request from the
        /// runtime.
        /// </summary>
        static Delegate? cb_getEmail;
        #pragma warning disable 0169
        static Delegate GetGetEmailHandler ()
        {
            if (cb_getEmail == null)
                cb_getEmail = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetEmail));
            return cb_getEmail;
        }

        /// <summary>
        /// Java-side entry for an overridden Email getter. The managed string is turned into a new
        /// Java string for the return.
        /// </summary>
        static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CoreReferral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Email);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached ID of getEmail(), looked up once against class_ref.
        /// </summary>
        static IntPtr id_getEmail;
        public virtual unsafe string? Email {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferral']/method[@name='getEmail' and count(parameter)=0]"
            [Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
            get {
                if (id_getEmail == IntPtr.Zero)
                    id_getEmail = JNIEnv.GetMethodID (class_ref, "getEmail", "()Ljava/lang/String;");
                // Subclass instances go through the nonvirtual branch, which repeats the method
                // lookup on ThresholdClass on each call.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEmail), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEmail", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate connecting Java getEngagedTime calls to a managed override.
        /// </summary>
        static Delegate? cb_getEngagedTime;
        #pragma warning disable 0169
        static Delegate GetGetEngagedTimeHandler ()
        {
            if (cb_getEngagedTime == null)
                cb_getEngagedTime = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetEngagedTime));
            return cb_getEngagedTime;
        }

        /// <summary>
        /// Converts the managed EngagedTime value into a Java string for the caller.
        /// </summary>
        static IntPtr n_GetEngagedTime (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CoreReferral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.EngagedTime);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached ID of getEngagedTime(). Like the other time getters, it returns a string.
        /// </summary>
        static IntPtr id_getEngagedTime;
        public virtual unsafe string? EngagedTime {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferral']/method[@name='getEngagedTime' and count(parameter)=0]"
            [Register ("getEngagedTime", "()Ljava/lang/String;", "GetGetEngagedTimeHandler")]
            get {
                if (id_getEngagedTime == IntPtr.Zero)
                    id_getEngagedTime = JNIEnv.GetMethodID (class_ref, "getEngagedTime", "()Ljava/lang/String;");
                // Converts the returned Java string and releases its local reference in one step
                // through TransferLocalRef.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEngagedTime), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEngagedTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for managed overrides of getID.
        /// </summary>
        static Delegate? cb_getID;
        #pragma warning disable 0169
        static Delegate GetGetIDHandler ()
        {
            if (cb_getID == null)
                cb_getID = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetID));
            return cb_getID;
        }

        /// <summary>
        /// Returns the managed ID to Java as a new Java string.
        /// </summary>
        static IntPtr n_GetID (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CoreReferral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ID);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached ID of getID(), filled on the first read of ID.
        /// </summary>
        static IntPtr id_getID;
        public virtual unsafe string? ID {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferral']/method[@name='getID' and count(parameter)=0]"
            [Register ("getID", "()Ljava/lang/String;", "GetGetIDHandler")]
            get {
                if (id_getID == IntPtr.Zero)
                    id_getID = JNIEnv.GetMethodID (class_ref, "getID", "()Ljava/lang/String;");
                // Plain instances call getID virtually. Subclasses call the Java CoreReferral
                // implementation nonvirtually.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getID), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for managed overrides of getOrigin, built lazily by the handler below.
        /// </summary>
        static Delegate? cb_getOrigin;
        #pragma warning disable 0169
        static Delegate GetGetOriginHandler ()
        {
            if (cb_getOrigin == null)
                cb_getOrigin = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetOrigin));
            return cb_getOrigin;
        }

        /// <summary>
        /// Entry from Java for an overridden Origin getter. It reads the managed value and returns
        /// it as a Java string.
        /// </summary>
        static IntPtr n_GetOrigin (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CoreReferral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Origin);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached ID of getOrigin(). Zero means it has not been looked up yet.
        /// </summary>
        static IntPtr id_getOrigin;
        public virtual unsafe string? Origin {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferral']/method[@name='getOrigin' and count(parameter)=0]"
            [Register ("getOrigin", "()Ljava/lang/String;", "GetGetOriginHandler")]
            get {
                if (id_getOrigin == IntPtr.Zero)
                    id_getOrigin = JNIEnv.GetMethodID (class_ref, "getOrigin", "()Ljava/lang/String;");
                // The same dispatch split as every getter, with GetString taking over the returned
                // reference.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOrigin), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrigin", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for managed overrides of getPendingTime.
        /// </summary>
        static Delegate? cb_getPendingTime;
        #pragma warning disable 0169
        static Delegate GetGetPendingTimeHandler ()
        {
            if (cb_getPendingTime == null)
                cb_getPendingTime = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPendingTime));
            return cb_getPendingTime;
        }

        /// <summary>
        /// Returns the managed PendingTime string to Java as a new Java string.
        /// </summary>
        static IntPtr n_GetPendingTime (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CoreReferral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.PendingTime);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached ID of getPendingTime(), resolved once.
        /// </summary>
        static IntPtr id_getPendingTime;
        public virtual unsafe string? PendingTime {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferral']/method[@name='getPendingTime' and count(parameter)=0]"
            [Register ("getPendingTime", "()Ljava/lang/String;", "GetGetPendingTimeHandler")]
            get {
                if (id_getPendingTime == IntPtr.Zero)
                    id_getPendingTime = JNIEnv.GetMethodID (class_ref, "getPendingTime", "()Ljava/lang/String;");
                // Virtual call for CoreReferral itself and nonvirtual call for managed subclasses.
                // The result converts to a managed string.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPendingTime), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPendingTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for managed overrides of getPhoneNumber.
        /// </summary>
        static Delegate? cb_getPhoneNumber;
        #pragma warning disable 0169
        static Delegate GetGetPhoneNumberHandler ()
        {
            if (cb_getPhoneNumber == null)
                cb_getPhoneNumber = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPhoneNumber));
            return cb_getPhoneNumber;
        }

        /// <summary>
        /// Java-to-managed path for an overridden PhoneNumber getter. The this reference stays
        /// owned by Java.
        /// </summary>
        static IntPtr n_GetPhoneNumber (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CoreReferral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.PhoneNumber);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached ID of getPhoneNumber(), filled on the first read.
        /// </summary>
        static IntPtr id_getPhoneNumber;
        public virtual unsafe string? PhoneNumber {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferral']/method[@name='getPhoneNumber' and count(parameter)=0]"
            [Register ("getPhoneNumber", "()Ljava/lang/String;", "GetGetPhoneNumberHandler")]
            get {
                if (id_getPhoneNumber == IntPtr.Zero)
                    id_getPhoneNumber = JNIEnv.GetMethodID (class_ref, "getPhoneNumber", "()Ljava/lang/String;");
                // GetString with TransferLocalRef consumes the reference Java returned, so
                // repeated reads do not pile up local references.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPhoneNumber), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhoneNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for managed overrides of getReferee.
        /// </summary>
        static Delegate? cb_getReferee;
        #pragma warning disable 0169
        static Delegate GetGetRefereeHandler ()
        {
            if (cb_getReferee == null)
                cb_getReferee = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetReferee));
            return cb_getReferee;
        }

        /// <summary>
        /// Returns the managed Referee value to Java as a new Java string.
        /// </summary>
        static IntPtr n_GetReferee (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CoreReferral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Referee);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached ID of getReferee(), looked up against the CoreReferral class.
        /// </summary>
        static IntPtr id_getReferee;
        public virtual unsafe string? Referee {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferral']/method[@name='getReferee' and count(parameter)=0]"
            [Register ("getReferee", "()Ljava/lang/String;", "GetGetRefereeHandler")]
            get {
                if (id_getReferee == IntPtr.Zero)
                    id_getReferee = JNIEnv.GetMethodID (class_ref, "getReferee", "()Ljava/lang/String;");
                // The same virtual/nonvirtual selection, keyed on whether this is exactly
                // CoreReferral.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReferee), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferee", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for managed overrides of getRegisteredTime.
        /// </summary>
        static Delegate? cb_getRegisteredTime;
        #pragma warning disable 0169
        static Delegate GetGetRegisteredTimeHandler ()
        {
            if (cb_getRegisteredTime == null)
                cb_getRegisteredTime = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetRegisteredTime));
            return cb_getRegisteredTime;
        }

        /// <summary>
        /// Returns the managed RegisteredTime string to the Java caller.
        /// </summary>
        static IntPtr n_GetRegisteredTime (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CoreReferral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.RegisteredTime);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached ID of getRegisteredTime(), resolved on first use.
        /// </summary>
        static IntPtr id_getRegisteredTime;
        public virtual unsafe string? RegisteredTime {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferral']/method[@name='getRegisteredTime' and count(parameter)=0]"
            [Register ("getRegisteredTime", "()Ljava/lang/String;", "GetGetRegisteredTimeHandler")]
            get {
                if (id_getRegisteredTime == IntPtr.Zero)
                    id_getRegisteredTime = JNIEnv.GetMethodID (class_ref, "getRegisteredTime", "()Ljava/lang/String;");
                // Converts the Java result to a managed string and frees the returned local
                // reference.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRegisteredTime), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRegisteredTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for managed overrides of getSource.
        /// </summary>
        static Delegate? cb_getSource;
        #pragma warning disable 0169
        static Delegate GetGetSourceHandler ()
        {
            if (cb_getSource == null)
                cb_getSource = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetSource));
            return cb_getSource;
        }

        /// <summary>
        /// Java-side entry for an overridden Source getter, returning its value as a new Java
        /// string.
        /// </summary>
        static IntPtr n_GetSource (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CoreReferral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Source);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached ID of getSource(). Zero until the first read.
        /// </summary>
        static IntPtr id_getSource;
        public virtual unsafe string? Source {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferral']/method[@name='getSource' and count(parameter)=0]"
            [Register ("getSource", "()Ljava/lang/String;", "GetGetSourceHandler")]
            get {
                if (id_getSource == IntPtr.Zero)
                    id_getSource = JNIEnv.GetMethodID (class_ref, "getSource", "()Ljava/lang/String;");
                // Subclasses call the Java getter nonvirtually so an override reading base.Source
                // reaches Java and not itself.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSource), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSource", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for managed overrides of getStatus. Unlike the string getters, its result is a
        /// Java object reference.
        /// </summary>
        static Delegate? cb_getStatus;
        #pragma warning disable 0169
        static Delegate GetGetStatusHandler ()
        {
            if (cb_getStatus == null)
                cb_getStatus = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetStatus));
            return cb_getStatus;
        }

        /// <summary>
        /// Status is a wrapped Java object, not a string, so ToLocalJniHandle hands Java a local
        /// reference to the object behind it instead of building a new string.
        /// </summary>
        static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CoreReferral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Status);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached ID of getStatus(), whose JNI signature returns the nested Referral$ReferralStatus
        /// type.
        /// </summary>
        static IntPtr id_getStatus;
        public virtual unsafe global::Com.Solletix.Api.Referral.Data.ReferralReferralStatus Status {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferral']/method[@name='getStatus' and count(parameter)=0]"
            [Register ("getStatus", "()Lcom/solletix/api/referral/data/Referral$ReferralStatus;", "GetGetStatusHandler")]
            get {
                if (id_getStatus == IntPtr.Zero)
                    id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/solletix/api/referral/data/Referral$ReferralStatus;");
                // GetObject wraps the returned status reference as a managed
                // ReferralReferralStatus and takes over the local reference.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.ReferralReferralStatus> (JNIEnv.CallObjectMethod  (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef)!;
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.ReferralReferralStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()Lcom/solletix/api/referral/data/Referral$ReferralStatus;")), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Delegate for managed overrides of getVoidedTime.
        /// </summary>
        static Delegate? cb_getVoidedTime;
        #pragma warning disable 0169
        static Delegate GetGetVoidedTimeHandler ()
        {
            if (cb_getVoidedTime == null)
                cb_getVoidedTime = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetVoidedTime));
            return cb_getVoidedTime;
        }

        /// <summary>
        /// Returns the managed VoidedTime value to Java as a new Java string.
        /// </summary>
        static IntPtr n_GetVoidedTime (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CoreReferral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.VoidedTime);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached ID of getVoidedTime(), looked up once.
        /// </summary>
        static IntPtr id_getVoidedTime;
        public virtual unsafe string? VoidedTime {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral.data']/class[@name='CoreReferral']/method[@name='getVoidedTime' and count(parameter)=0]"
            [Register ("getVoidedTime", "()Ljava/lang/String;", "GetGetVoidedTimeHandler")]
            get {
                if (id_getVoidedTime == IntPtr.Zero)
                    id_getVoidedTime = JNIEnv.GetMethodID (class_ref, "getVoidedTime", "()Ljava/lang/String;");
                // The last getter uses the same dispatch split and string conversion as the
                // others.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVoidedTime), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVoidedTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached ID of the static Java method make(Map), resolved with GetStaticMethodID and not
        /// GetMethodID.
        /// </summary>
        static IntPtr id_make_Ljava_util_Map_;
        /// <summary>
        /// The empty connector means Make cannot be overridden from Java. As a static call, it
        /// needs no check between virtual and nonvirtual dispatch.
        /// </summary>
        [Register ("make", "(Ljava/util/Map;)Lcom/solletix/core/referral/data/CoreReferral;", "")]
        public static unsafe CoreReferral? Make (global::System.Collections.IDictionary? p0)
        {
            // The static method is resolved against class_ref, which also triggers the class
            // lookup on the first call.
            if (id_make_Ljava_util_Map_ == IntPtr.Zero)
                id_make_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "make", "(Ljava/util/Map;)Lcom/solletix/core/referral/data/CoreReferral;");
            // Converts the dictionary into a java.util.Map local reference for the single
            // argument. The finally block releases it once make returns or throws.
            IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // CallStaticObjectMethod runs make on the class itself. GetObject takes over the
                // returned reference and wraps it as a CoreReferral, using the activation
                // constructor when no peer exists yet. The result is declared nullable and is not
                // checked here.
                return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.Data.CoreReferral> (JNIEnv.CallStaticObjectMethod (class_ref, id_make_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

    }
}
