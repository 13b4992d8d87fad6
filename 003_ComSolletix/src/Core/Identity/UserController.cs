/*
 * Exposes a Java controller that holds, fetches and updates a current user, plus its nested error,
 * result, request-kind and callback types, to C# through JNI. Most members work the same way: a
 * method or field ID is looked up once and cached, arguments go into a stack-allocated JValue
 * array, and the call runs through JNIEnv; any local references made while converting arguments
 * are released afterwards. Calls from Java into C# arrive through the cb_ delegates: each
 * Get…Handler named in a Register attribute wraps an n_ method that turns raw handles back into
 * managed objects and calls the virtual member, so a managed subclass's override runs. Class
 * references, IDs and delegates are filled lazily on first use, and zero or null means not yet
 * looked up.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solletix.Api;
using Com.Solletix.Api.Identity.Data;
using Com.Solletix.Core.Base;
using Com.Solletix.Core.Identity.Data;
using Com.Solletix.Net.Http;
using Com.Solletix.Net.S2s;

namespace Com.Solletix.Core.Identity
{
    /// <summary>
    /// Wraps the existing Java class named in the attribute; DoNotGenerateAcw keeps the build from
    /// emitting a second Java class for it, since the Java side already defines it. Instances
    /// either own a Java object created by the public constructor or wrap one handed over from
    /// Java.
    /// </summary>
    [Register ("com/solletix/core/identity/UserController", DoNotGenerateAcw = true)]
    public class UserController : global::Com.Solletix.Core.Base.BaseController
    {
        /// <summary>
        /// Holds the JNI reference to the Java class once class_ref has resolved it; zero until the
        /// first lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass fills java_class_handle on the first call through the ref parameter and
        /// returns the stored value afterwards, so every method-ID lookup below shares one class
        /// reference.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/solletix/core/identity/UserController", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class whose own implementation is called when the managed object is an instance
        /// of a subclass; see the GetType() == ThresholdType checks below.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared against GetType() in every instance call: equal means the object is exactly
        /// UserController and a normal virtual JNI call is used, otherwise the call is made
        /// non-virtually on ThresholdClass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (UserController); }
        }

        /// <summary>
        /// Used when an existing Java object has to be wrapped; transfer says whether this wrapper
        /// takes over the given reference or leaves it with the caller.
        /// </summary>
        protected UserController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached JNI ID of the Java constructor taking the callback; looked up on the first
        /// construction of an exact UserController and reused afterwards.
        /// </summary>
        static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserController']/constructor[@name='UserController' and count(parameter)=1 and parameter[1][@type='com.solletix.core.base.BaseController.CallbackFromController']]"
        [Register (".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
        public unsafe UserController (global::Com.Solletix.Core.Base.BaseController.ICallbackFromController p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means this managed object is already bound to a Java
            // object, so creating another one here would leave two Java objects for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The single slot carries the callback's Java reference as the constructor argument.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // For a managed subclass, the Java object must be an instance of the subclass's own
            // Java class, so creation goes by GetType() and a signature string instead of the
            // cached ID on class_ref. Example: new UserController(cb) skips this branch, while a
            // subclass derived from it takes it.
            if (GetType () != typeof (UserController)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args);
                return;
            }

            // The ID is fetched only once; it stays valid as long as the class reference in
            // class_ref is held.
            if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
                id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V");
            // TransferLocalRef hands the new object's local reference to the wrapper, which keeps
            // it from then on; FinishCreateInstance then runs the Java constructor with the same
            // arguments.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args);
        }

        /// <summary>
        /// Cached delegate for Java calls to getCurrentUser on a managed subclass; built on first
        /// request by the handler below.
        /// </summary>
        static Delegate cb_getCurrentUser;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on CurrentUser, so the runtime calls it by name when
        /// wiring a Java override to managed code; the delegate is created once and reused.
        /// </summary>
        static Delegate GetGetCurrentUserHandler ()
        {
            if (cb_getCurrentUser == null)
                cb_getCurrentUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentUser);
            return cb_getCurrentUser;
        }

        /// <summary>
        /// Entry point from Java: unwraps the Java "this" into its managed wrapper, reads
        /// CurrentUser (which may be a managed override) and returns the result to Java as a new
        /// local reference.
        /// </summary>
        static IntPtr n_GetCurrentUser (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the incoming reference belongs to the Java caller's frame and
            // must not be released by the wrapper.
            global::Com.Solletix.Core.Identity.UserController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CurrentUser);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached JNI ID of getCurrentUser; zero until the property is first read.
        /// </summary>
        static IntPtr id_getCurrentUser;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserController']/method[@name='getCurrentUser' and count(parameter)=0]"
        public virtual ISMPUser CurrentUser
        {
            // The third argument names the handler used when Java invokes this getter on a managed
            // subclass.
            [Register ("getCurrentUser", "()Lcom/solletix/api/identity/data/SMPUser;", "GetGetCurrentUserHandler")]
            get {
                if (id_getCurrentUser == IntPtr.Zero)
                    id_getCurrentUser = JNIEnv.GetMethodID (class_ref, "getCurrentUser", "()Lcom/solletix/api/identity/data/SMPUser;");

                // The non-virtual branch prevents a loop: if a subclass overrides CurrentUser and
                // calls base.CurrentUser, a virtual JNI call would go to the subclass's Java
                // override, back into n_GetCurrentUser and into the same override again. Calling
                // the ThresholdClass method directly runs the Java implementation instead.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMPUser> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentUser), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMPUser> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentUser", "()Lcom/solletix/api/identity/data/SMPUser;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached JNI ID of the static getInstance method.
        /// </summary>
        static IntPtr id_getInstance;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserController']/method[@name='getInstance' and count(parameter)=0]"
        public static UserController Instance
        {
            // The handler named here is not declared in this class, and a static member cannot be
            // overridden from a subclass anyway.
            [Register ("getInstance", "()Lcom/solletix/core/identity/UserController;", "GetGetInstanceHandler")]
            get {
                // Static methods are looked up with GetStaticMethodID and called on the class, so
                // there is no GetType() branch here.
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/core/identity/UserController;");
                // Each read calls Java again and wraps the returned reference; TransferLocalRef
                // lets the wrapper take over and release the local reference from the call.
                return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserController> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to baseURL on a managed subclass.
        /// </summary>
        static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
#pragma warning disable 0169
        /// <summary>
        /// Built once from n_BaseURL…; the Action signature matches the JNI environment, the "this"
        /// reference and the two arguments.
        /// </summary>
        static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
        {
            if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
                cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
            return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
        }

        /// <summary>
        /// Converts both arguments to managed objects and forwards them to the BaseURL override.
        /// </summary>
        static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Solletix.Core.Identity.UserController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The Java map is presented through the non-generic IDictionary wrapper, matching the
            // parameter type of BaseURL.
            global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.BaseURL (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached JNI ID of baseURL with a URLBuilder and a map.
        /// </summary>
        static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserController']/method[@name='baseURL' and count(parameter)=2 and parameter[1][@type='com.solletix.net.s2s.URLBuilder'] and parameter[2][@type='java.util.Map']]"
        [Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
        public override unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
        {
            // This member overrides the base class, so it keeps its own ID, resolved against
            // UserController's class reference.
            if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
                id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
            // The managed dictionary is turned into a Java map local reference before the call,
            // since a JValue can only carry a Java reference.
            IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
            // The try/finally releases the map's local reference even when the Java call throws.
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
            } finally {
                // Local references count against a limited per-thread table, so the converted map
                // is freed as soon as the call returns.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to fetchUser on a managed subclass.
        /// </summary>
        static Delegate cb_fetchUser;
#pragma warning disable 0169
        /// <summary>
        /// Creates the fetchUser delegate on first use; the Func returns the error object as a raw
        /// handle.
        /// </summary>
        static Delegate GetFetchUserHandler ()
        {
            if (cb_fetchUser == null)
                cb_fetchUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchUser);
            return cb_fetchUser;
        }

        /// <summary>
        /// Runs the managed FetchUser and gives its SolleTixError back to Java as a new local
        /// reference.
        /// </summary>
        static IntPtr n_FetchUser (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Core.Identity.UserController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.FetchUser ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached JNI ID of fetchUser.
        /// </summary>
        static IntPtr id_fetchUser;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserController']/method[@name='fetchUser' and count(parameter)=0]"
        [Register ("fetchUser", "()Lcom/solletix/api/SolleTixError;", "GetFetchUserHandler")]
        public virtual global::Com.Solletix.Api.SolleTixError FetchUser ()
        {
            // Same lazy lookup as the other instance methods; the ID is resolved against
            // UserController's class reference.
            if (id_fetchUser == IntPtr.Zero)
                id_fetchUser = JNIEnv.GetMethodID (class_ref, "fetchUser", "()Lcom/solletix/api/SolleTixError;");

            // Exact type calls fetchUser virtually; a subclass calls the UserController
            // implementation directly, for the reason given at CurrentUser. The returned object is
            // wrapped as SolleTixError with ownership of the local reference.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchUser), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchUser", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for Java calls to onComplete on a managed subclass.
        /// </summary>
        static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the onComplete delegate once; the Action takes the JNI environment, "this" and
        /// the three request arguments.
        /// </summary>
        static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
        {
            if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
                cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
            return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
        }

        /// <summary>
        /// Unwraps the request kind, request and response and passes them to the OnComplete
        /// override.
        /// </summary>
        static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Solletix.Core.Identity.UserController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The kind arrives as the IKINDS interface, so any Java enum implementing it, such as
            // User_KINDS below, can be passed.
            global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnComplete (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached JNI ID of onComplete with a kind, request and response.
        /// </summary>
        static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserController']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='com.solletix.net.http.HttpRequest'] and parameter[3][@type='com.solletix.net.http.HttpResponse']]"
        [Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
        public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
        {
            // Resolved against UserController even though the method overrides BaseController, so
            // the ID matches this class's implementation.
            if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
                id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
            // Three slots, in the order of the Java signature: kind, request, response.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // Same choice between virtual and non-virtual call as at CurrentUser; no conversion of
            // arguments is needed, so nothing is released afterwards.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V"), __args);
        }

        /// <summary>
        /// Cached delegate for Java calls to onRequestFailed on a managed subclass.
        /// </summary>
        static Delegate cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the onRequestFailed delegate once.
        /// </summary>
        static Delegate GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler ()
        {
            if (cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ == null)
                cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFailed_Lcom_solletix_api_SolleTixError_);
            return cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
        }

        /// <summary>
        /// Wraps the incoming error without taking over its reference and passes it to the
        /// OnRequestFailed override.
        /// </summary>
        static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Core.Identity.UserController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnRequestFailed (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached JNI ID of onRequestFailed.
        /// </summary>
        static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserController']/method[@name='onRequestFailed' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
        [Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
        public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
        {
            // Lazy lookup of the ID against UserController's class reference.
            if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
                id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Exact type dispatches virtually; subclasses call the UserController implementation
            // directly so an override that calls base does not loop.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V"), __args);
        }

        /// <summary>
        /// Cached delegate for Java calls to resetCurrentUser on a managed subclass.
        /// </summary>
        static Delegate cb_resetCurrentUser;
#pragma warning disable 0169
        /// <summary>
        /// Builds the resetCurrentUser delegate once; the Action has only the environment and
        /// "this".
        /// </summary>
        static Delegate GetResetCurrentUserHandler ()
        {
            if (cb_resetCurrentUser == null)
                cb_resetCurrentUser = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetCurrentUser);
            return cb_resetCurrentUser;
        }

        /// <summary>
        /// Forwards Java's resetCurrentUser call to the managed ResetCurrentUser, which may be an
        /// override.
        /// </summary>
        static void n_ResetCurrentUser (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Core.Identity.UserController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResetCurrentUser ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached JNI ID of resetCurrentUser.
        /// </summary>
        static IntPtr id_resetCurrentUser;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserController']/method[@name='resetCurrentUser' and count(parameter)=0]"
        [Register ("resetCurrentUser", "()V", "GetResetCurrentUserHandler")]
        public virtual void ResetCurrentUser ()
        {
            // Lazy lookup of the ID against UserController's class reference.
            if (id_resetCurrentUser == IntPtr.Zero)
                id_resetCurrentUser = JNIEnv.GetMethodID (class_ref, "resetCurrentUser", "()V");

            // The method takes no arguments, so the call overloads without a JValue array are
            // used.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_resetCurrentUser);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetCurrentUser", "()V"));
        }

        /// <summary>
        /// Cached delegate for Java calls to setCurrentUser on a managed subclass.
        /// </summary>
        static Delegate cb_setCurrentUser_Lcom_solletix_core_identity_data_CoreSMPUser_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the setCurrentUser delegate once.
        /// </summary>
        static Delegate GetSetCurrentUser_Lcom_solletix_core_identity_data_CoreSMPUser_Handler ()
        {
            if (cb_setCurrentUser_Lcom_solletix_core_identity_data_CoreSMPUser_ == null)
                cb_setCurrentUser_Lcom_solletix_core_identity_data_CoreSMPUser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrentUser_Lcom_solletix_core_identity_data_CoreSMPUser_);
            return cb_setCurrentUser_Lcom_solletix_core_identity_data_CoreSMPUser_;
        }

        /// <summary>
        /// Wraps the incoming CoreSMPUser without taking over its reference and passes it to the
        /// SetCurrentUser override.
        /// </summary>
        static void n_SetCurrentUser_Lcom_solletix_core_identity_data_CoreSMPUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Core.Identity.UserController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solletix.Core.Identity.Data.CoreSMPUser p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Data.CoreSMPUser> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetCurrentUser (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached JNI ID of setCurrentUser with a CoreSMPUser.
        /// </summary>
        static IntPtr id_setCurrentUser_Lcom_solletix_core_identity_data_CoreSMPUser_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserController']/method[@name='setCurrentUser' and count(parameter)=1 and parameter[1][@type='com.solletix.core.identity.data.CoreSMPUser']]"
        [Register ("setCurrentUser", "(Lcom/solletix/core/identity/data/CoreSMPUser;)V", "GetSetCurrentUser_Lcom_solletix_core_identity_data_CoreSMPUser_Handler")]
        public virtual unsafe void SetCurrentUser (global::Com.Solletix.Core.Identity.Data.CoreSMPUser p0)
        {
            // Lazy lookup of the ID against UserController's class reference.
            if (id_setCurrentUser_Lcom_solletix_core_identity_data_CoreSMPUser_ == IntPtr.Zero)
                id_setCurrentUser_Lcom_solletix_core_identity_data_CoreSMPUser_ = JNIEnv.GetMethodID (class_ref, "setCurrentUser", "(Lcom/solletix/core/identity/data/CoreSMPUser;)V");
            // The user's Java reference is passed straight through in the single argument slot.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Same virtual or non-virtual choice as the other instance methods.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setCurrentUser_Lcom_solletix_core_identity_data_CoreSMPUser_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentUser", "(Lcom/solletix/core/identity/data/CoreSMPUser;)V"), __args);
        }

        /// <summary>
        /// Cached delegate for Java calls to updateCurrentUserWithDeltas on a managed subclass.
        /// </summary>
        static Delegate cb_updateCurrentUserWithDeltas_Ljava_util_Map_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the updateCurrentUserWithDeltas delegate once.
        /// </summary>
        static Delegate GetUpdateCurrentUserWithDeltas_Ljava_util_Map_Handler ()
        {
            if (cb_updateCurrentUserWithDeltas_Ljava_util_Map_ == null)
                cb_updateCurrentUserWithDeltas_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateCurrentUserWithDeltas_Ljava_util_Map_);
            return cb_updateCurrentUserWithDeltas_Ljava_util_Map_;
        }

        /// <summary>
        /// Presents the Java map as a string-keyed dictionary and passes it to the
        /// UpdateCurrentUserWithDeltas override.
        /// </summary>
        static void n_UpdateCurrentUserWithDeltas_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Core.Identity.UserController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Unlike BaseURL, this map uses the generic wrapper with string keys and Java object
            // values, matching the managed parameter type.
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateCurrentUserWithDeltas (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached JNI ID of updateCurrentUserWithDeltas.
        /// </summary>
        static IntPtr id_updateCurrentUserWithDeltas_Ljava_util_Map_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserController']/method[@name='updateCurrentUserWithDeltas' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, ? extends java.lang.Object&gt;']]"
        [Register ("updateCurrentUserWithDeltas", "(Ljava/util/Map;)V", "GetUpdateCurrentUserWithDeltas_Ljava_util_Map_Handler")]
        public virtual unsafe void UpdateCurrentUserWithDeltas (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
        {
            // Lazy lookup of the ID against UserController's class reference.
            if (id_updateCurrentUserWithDeltas_Ljava_util_Map_ == IntPtr.Zero)
                id_updateCurrentUserWithDeltas_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "updateCurrentUserWithDeltas", "(Ljava/util/Map;)V");
            // The dictionary is converted to a Java map local reference, since JNI can only carry
            // Java references.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
            // The finally block frees the converted map whether the Java call returns or throws.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_updateCurrentUserWithDeltas_Ljava_util_Map_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateCurrentUserWithDeltas", "(Ljava/util/Map;)V"), __args);
            } finally {
                // Releasing the local reference here keeps repeated calls from filling the
                // per-thread local reference table.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to updateUser on a managed subclass.
        /// </summary>
        static Delegate cb_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the updateUser delegate once; the Func returns the error object as a raw handle.
        /// </summary>
        static Delegate GetUpdateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_Handler ()
        {
            if (cb_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_ == null)
                cb_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_);
            return cb_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_;
        }

        /// <summary>
        /// Wraps the incoming SMPUserUpdate and calls the UpdateUser override.
        /// </summary>
        static IntPtr n_UpdateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Core.Identity.UserController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solletix.Api.Identity.Data.SMPUserUpdate p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserUpdate> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The SolleTixError result is turned into a new local reference for the Java caller.
            return JNIEnv.ToLocalJniHandle (__this.UpdateUser (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached JNI ID of updateUser.
        /// </summary>
        static IntPtr id_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserController']/method[@name='updateUser' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.data.SMPUserUpdate']]"
        [Register ("updateUser", "(Lcom/solletix/api/identity/data/SMPUserUpdate;)Lcom/solletix/api/SolleTixError;", "GetUpdateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_Handler")]
        public virtual unsafe global::Com.Solletix.Api.SolleTixError UpdateUser (global::Com.Solletix.Api.Identity.Data.SMPUserUpdate p0)
        {
            // Lazy lookup of the ID against UserController's class reference.
            if (id_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_ == IntPtr.Zero)
                id_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_ = JNIEnv.GetMethodID (class_ref, "updateUser", "(Lcom/solletix/api/identity/data/SMPUserUpdate;)Lcom/solletix/api/SolleTixError;");
            // The update object's Java reference goes into the single argument slot.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The result is gathered in one variable so both call branches share a single return.
            global::Com.Solletix.Api.SolleTixError __ret;
            // Exact type calls updateUser virtually; subclasses call the UserController
            // implementation directly. Either way the wrapper takes over the returned local
            // reference.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateUser", "(Lcom/solletix/api/identity/data/SMPUserUpdate;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
            // Returns the wrapped error object from Java's updateUser.
            return __ret;
        }

        /// <summary>
        /// Interface that relays callback of the fetch/update response handlers.
        /// </summary>
        [Register ("com/solletix/core/identity/UserController$FromUserProfileController", "", "Com.Solletix.Core.Identity.UserController/IFromUserProfileControllerInvoker")]
        public interface IFromUserProfileController : global::Com.Solletix.Core.Base.BaseController.ICallbackFromController
        {
            /// <summary>
            /// Called when the user profile was successfully updated.
            /// </summary>
            /// <param name="p0">Updated user profile.</param>
            /// <param name="p1">Set of keys naming the changed fields.</param>
            [Register ("onUserUpdated", "(Lcom/solletix/api/identity/data/SMPUser;Ljava/util/Set;)V", "GetOnUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_Handler:Com.Solletix.Core.Identity.UserController/IFromUserProfileControllerInvoker, SolleTix.SDK.Android.Bindings")]
            void OnUserUpdated (ISMPUser p0, ICollection<string> p1);
        }

        /// <summary>
        /// Wraps a Java object that implements the callback interface so C# code can call it; it is
        /// named as the invoker type in the interface's Register attribute, which is how the
        /// runtime finds it when a Java callback is handed over.
        /// </summary>
        [Register ("com/solletix/core/identity/UserController$FromUserProfileController", DoNotGenerateAcw = true)]
        internal class IFromUserProfileControllerInvoker : global::Java.Lang.Object, IFromUserProfileController
        {
            /// <summary>
            /// Resolved once when the type is first used and used only by Validate to check
            /// incoming handles.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/identity/UserController$FromUserProfileController");

            /// <summary>
            /// Returns the class of the wrapped object, not the interface, so method IDs are looked
            /// up against the actual implementation.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IFromUserProfileControllerInvoker); }
            }

            /// <summary>
            /// A global reference to the wrapped object's class, owned by this instance and
            /// released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Gives back an existing or new managed wrapper for the handle, typed as the
            /// interface.
            /// </summary>
            public static IFromUserProfileController GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IFromUserProfileController> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor stores the handle, so a Java object that does not
            /// implement the interface is rejected with InvalidCastException naming both types.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.identity.UserController.FromUserProfileController"));
                return handle;
            }

            /// <summary>
            /// Releases this instance's class reference before the base class drops the object
            /// handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                // The zero check and the reset below let Dispose run more than once without
                // deleting the same global reference twice.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate runs inside the base-constructor argument, so the handle is checked before
            /// it is stored.
            /// </summary>
            public IFromUserProfileControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference, which would not outlive the current
                // JNI frame.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                // A global reference keeps the class usable for the whole life of the invoker.
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                // The local reference is no longer needed once the global one exists.
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate for Java calls to onUserUpdated on a managed implementation of the
            /// interface.
            /// </summary>
            static Delegate cb_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_;
#pragma warning disable 0169
            /// <summary>
            /// Builds the onUserUpdated delegate once; the Action takes the environment, "this",
            /// the user and the set of keys.
            /// </summary>
            static Delegate GetOnUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_Handler ()
            {
                if (cb_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ == null)
                    cb_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_);
                return cb_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_;
            }

            /// <summary>
            /// Unwraps the Java "this" as the interface, so the call reaches whatever managed class
            /// implements it.
            /// </summary>
            static void n_OnUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                IFromUserProfileController __this = global::Java.Lang.Object.GetObject<IFromUserProfileController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Solletix.Api.Identity.Data.ISMPUser p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMPUser> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The Java set is presented as a string collection without taking over its
                // reference.
                global::System.Collections.Generic.ICollection<string> p1 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnUserUpdated (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// An instance field rather than static, because it belongs to the class reference of
            /// this particular wrapped object.
            /// </summary>
            IntPtr id_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_;
            /// <summary>
            /// Calls onUserUpdated on the wrapped Java object, converting the key collection into a
            /// Java set first.
            /// </summary>
            public unsafe void OnUserUpdated (global::Com.Solletix.Api.Identity.Data.ISMPUser p0, global::System.Collections.Generic.ICollection<string> p1)
            {
                // Looked up against this instance's class_ref the first time this invoker calls
                // the method.
                if (id_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ == IntPtr.Zero)
                    id_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "onUserUpdated", "(Lcom/solletix/api/identity/data/SMPUser;Ljava/util/Set;)V");
                // The managed collection becomes a Java set local reference so it can be passed
                // through JNI.
                IntPtr native_p1 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p1);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                // Always a plain virtual call: the invoker only forwards to a Java implementation
                // and is never subclassed in managed code here.
                JNIEnv.CallVoidMethod (Handle, id_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_, __args);
                // Frees the set's local reference after the call.
                JNIEnv.DeleteLocalRef (native_p1);
            }

            /// <summary>
            /// Cached delegate for Java calls to onFailure on a managed implementation of the
            /// interface.
            /// </summary>
            static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
            /// <summary>
            /// Builds the onFailure delegate once.
            /// </summary>
            static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
            {
                if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
                    cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
                return cb_onFailure_Lcom_solletix_api_SolleTixError_;
            }

            /// <summary>
            /// Wraps the error and forwards it to the managed implementation of onFailure.
            /// </summary>
            static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                IFromUserProfileController __this = global::Java.Lang.Object.GetObject<IFromUserProfileController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The cast below is needed because OnFailure belongs to the inherited
                // BaseController callback interface.
                global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
                ((global::Com.Solletix.Core.Base.BaseController.ICallbackFromController) __this).OnFailure (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance ID, for the same reason as the onUserUpdated ID.
            /// </summary>
            IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
            /// <summary>
            /// Calls onFailure on the wrapped Java object with the error as the only argument.
            /// </summary>
            public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
            {
                if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
                    id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Virtual call on the wrapped object; no argument conversion is needed, so nothing
                // is released.
                JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
            }
        }

        /// <summary>
        /// Error class wrapping the returned error code, message and raw data.
        /// </summary>
        [Register ("com/solletix/core/identity/UserController$UserErrors", DoNotGenerateAcw = true)]
        public class UserErrors : global::Java.Lang.Object
        {
            /// <summary>
            /// Holds the JNI class reference for UserErrors once class_ref has looked it up.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Lazy, cached lookup of the nested Java class; the $ in the name is how JNI names an
            /// inner class.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/solletix/core/identity/UserController$UserErrors", ref java_class_handle);
                }
            }

            /// <summary>
            /// The class used for non-virtual calls when a managed subclass calls a base getter.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Compared with GetType() in each getter to choose between virtual and non-virtual
            /// calls.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (UserErrors); }
            }

            /// <summary>
            /// Used to wrap an existing Java UserErrors object.
            /// </summary>
            protected UserErrors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Cached JNI ID of the two-map constructor.
            /// </summary>
            static IntPtr id_ctor_Ljava_util_Map_Ljava_util_Map_;
            /// <summary>
            /// Creates a new Java UserErrors from two string-keyed maps.
            /// </summary>
            [Register (".ctor", "(Ljava/util/Map;Ljava/util/Map;)V", "")]
            public unsafe UserErrors (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Stops here if this managed object already has a Java object behind it.
                if (Handle != IntPtr.Zero)
                    return;

                // Both dictionaries are converted before the try, and the finally block frees both
                // local references whatever path the constructor takes.
                IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
                IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
                try {
                    JValue* __args = stackalloc JValue [2];
                    __args [0] = new JValue (native_p0);
                    __args [1] = new JValue (native_p1);
                    // A managed subclass needs its own Java class instantiated, so creation goes
                    // by GetType() and the signature string.
                    if (GetType () != typeof (UserErrors)) {
                        SetHandle (
                                JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;Ljava/util/Map;)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;Ljava/util/Map;)V", __args);
                        return;
                    }

                    // Exact UserErrors uses the cached constructor ID on class_ref.
                    if (id_ctor_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
                        id_ctor_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;Ljava/util/Map;)V");
                    // The wrapper takes over the new object's local reference before the Java
                    // constructor runs in FinishCreateInstance.
                    SetHandle (
                            JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_Ljava_util_Map_, __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_Ljava_util_Map_, __args);
                } finally {
                    // Runs after either creation path, including the early return for subclasses.
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to getCode on a managed subclass.
            /// </summary>
            static Delegate cb_getCode;
#pragma warning disable 0169
            /// <summary>
            /// Builds the getCode delegate once.
            /// </summary>
            static Delegate GetGetCodeHandler ()
            {
                if (cb_getCode == null)
                    cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
                return cb_getCode;
            }

            /// <summary>
            /// Reads the managed Code, which may be overridden, and returns it to Java as a new
            /// string local reference.
            /// </summary>
            static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
            {
                UserErrors __this = global::Java.Lang.Object.GetObject<UserErrors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.Code);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached JNI ID of getCode.
            /// </summary>
            static IntPtr id_getCode;
            /// <summary>
            /// Reads the code string from the Java object on every access; nothing is stored on the
            /// managed side.
            /// </summary>
            public virtual string Code {
                [Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
                get {
                    if (id_getCode == IntPtr.Zero)
                        id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");

                    // GetString converts the Java string and, with TransferLocalRef, frees the
                    // local reference from the call.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to getMessage on a managed subclass.
            /// </summary>
            static Delegate cb_getMessage;
#pragma warning disable 0169
            /// <summary>
            /// Builds the getMessage delegate once.
            /// </summary>
            static Delegate GetGetMessageHandler ()
            {
                if (cb_getMessage == null)
                    cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
                return cb_getMessage;
            }

            /// <summary>
            /// Returns the managed Message to Java as a new string local reference.
            /// </summary>
            static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
            {
                UserErrors __this = global::Java.Lang.Object.GetObject<UserErrors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.Message);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached JNI ID of getMessage.
            /// </summary>
            static IntPtr id_getMessage;
            /// <summary>
            /// Reads the message string from the Java object on every access.
            /// </summary>
            public virtual string Message {
                [Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
                get {
                    if (id_getMessage == IntPtr.Zero)
                        id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");

                    // Virtual call for an exact UserErrors, non-virtual on ThresholdClass for
                    // subclasses, as elsewhere in this file.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to getRaw on a managed subclass.
            /// </summary>
            static Delegate cb_getRaw;
#pragma warning disable 0169
            /// <summary>
            /// Builds the getRaw delegate once.
            /// </summary>
            static Delegate GetGetRawHandler ()
            {
                if (cb_getRaw == null)
                    cb_getRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaw);
                return cb_getRaw;
            }

            /// <summary>
            /// Converts the managed Raw dictionary into a Java map local reference for the Java
            /// caller.
            /// </summary>
            static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
            {
                UserErrors __this = global::Java.Lang.Object.GetObject<UserErrors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Raw);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached JNI ID of getRaw.
            /// </summary>
            static IntPtr id_getRaw;
            /// <summary>
            /// Returns the Java map behind the error as a string-keyed dictionary; each read asks
            /// Java again.
            /// </summary>
            public virtual global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Raw {
                [Register ("getRaw", "()Ljava/util/Map;", "GetGetRawHandler")]
                get {
                    if (id_getRaw == IntPtr.Zero)
                        id_getRaw = JNIEnv.GetMethodID (class_ref, "getRaw", "()Ljava/util/Map;");

                    // FromJniHandle with TransferLocalRef makes the returned dictionary wrapper
                    // own the map's local reference.
                    if (GetType () == ThresholdType)
                        return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRaw), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRaw", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        /// <summary>
        /// Result class wrapping the returned user information.
        /// </summary>
        [Register ("com/solletix/core/identity/UserController$UserResult", DoNotGenerateAcw = true)]
        public class UserResult : global::Java.Lang.Object
        {
            /// <summary>
            /// Holds the JNI class reference for UserResult once looked up.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Lazy, cached lookup of the nested Java class.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/solletix/core/identity/UserController$UserResult", ref java_class_handle);
                }
            }

            /// <summary>
            /// Class used for non-virtual getter calls from managed subclasses.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Compared with GetType() to choose the call path in the User getter.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (UserResult); }
            }

            /// <summary>
            /// Used to wrap an existing Java UserResult object.
            /// </summary>
            protected UserResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Cached JNI ID of the single-map constructor.
            /// </summary>
            static IntPtr id_ctor_Ljava_util_Map_;
            /// <summary>
            /// Creates a new Java UserResult from a non-generic dictionary.
            /// </summary>
            [Register (".ctor", "(Ljava/util/Map;)V", "")]
            public unsafe UserResult (global::System.Collections.IDictionary p0)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns at once if a Java object is already bound to this wrapper.
                if (Handle != IntPtr.Zero)
                    return;

                // The dictionary becomes a Java map local reference, freed in the finally block on
                // every path.
                IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // Managed subclasses create an instance of their own Java class by signature.
                    if (GetType () != typeof (UserResult)) {
                        SetHandle (
                                JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
                        return;
                    }

                    // Exact UserResult uses the cached constructor ID.
                    if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
                        id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
                    // The wrapper takes over the new object's local reference;
                    // FinishCreateInstance then runs the constructor.
                    SetHandle (
                            JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
                } finally {
                    // Frees the converted map after either creation path.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to getUser on a managed subclass.
            /// </summary>
            static Delegate cb_getUser;
#pragma warning disable 0169
            /// <summary>
            /// Builds the getUser delegate once.
            /// </summary>
            static Delegate GetGetUserHandler ()
            {
                if (cb_getUser == null)
                    cb_getUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser);
                return cb_getUser;
            }

            /// <summary>
            /// Returns the managed User, which may be overridden, to Java as a new local reference.
            /// </summary>
            static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
            {
                UserResult __this = global::Java.Lang.Object.GetObject<UserResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.User);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached JNI ID of getUser.
            /// </summary>
            static IntPtr id_getUser;
            /// <summary>
            /// Returns the user held by the Java result object, wrapped as CoreSMPUser.
            /// </summary>
            public virtual global::Com.Solletix.Core.Identity.Data.CoreSMPUser User {
                [Register ("getUser", "()Lcom/solletix/core/identity/data/CoreSMPUser;", "GetGetUserHandler")]
                get {
                    if (id_getUser == IntPtr.Zero)
                        id_getUser = JNIEnv.GetMethodID (class_ref, "getUser", "()Lcom/solletix/core/identity/data/CoreSMPUser;");

                    // Exact type calls getUser virtually; subclasses call the UserResult
                    // implementation directly.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Data.CoreSMPUser> (JNIEnv.CallObjectMethod (Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Data.CoreSMPUser> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUser", "()Lcom/solletix/core/identity/data/CoreSMPUser;")), JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        /// <summary>Enum class representing possible Requests.</summary>
        [Register ("com/solletix/core/identity/UserController$User_KINDS", DoNotGenerateAcw = true)]
        public sealed class User_KINDS : global::Java.Lang.Enum, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS
        {
            /// <summary>
            /// Cached JNI ID of the FETCH_USER static field.
            /// </summary>
            static IntPtr FETCH_USER_jfieldId;
            /// <summary>
            /// Implementing IKINDS lets these constants be passed as the request kind to
            /// OnComplete.
            /// </summary>
            [Register ("FETCH_USER")]
            public static User_KINDS FetchUser {
                get {
                    // Field IDs are looked up once, like method IDs.
                    if (FETCH_USER_jfieldId == IntPtr.Zero)
                        FETCH_USER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FETCH_USER", "Lcom/solletix/core/identity/UserController$User_KINDS;");
                    // The field is read from Java on every access, so each read yields a fresh
                    // local reference.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FETCH_USER_jfieldId);
                    // The wrapper takes over that local reference; repeated reads refer to the
                    // same Java enum constant.
                    return global::Java.Lang.Object.GetObject<User_KINDS> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached JNI ID of the UPDATE_USER static field.
            /// </summary>
            static IntPtr UPDATE_USER_jfieldId;
            [Register ("UPDATE_USER")]
            public static User_KINDS UpdateUser {
                get {
                    // Lazy field-ID lookup against the enum class.
                    if (UPDATE_USER_jfieldId == IntPtr.Zero)
                        UPDATE_USER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPDATE_USER", "Lcom/solletix/core/identity/UserController$User_KINDS;");
                    // Read fresh from Java on each access.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPDATE_USER_jfieldId);
                    // Wraps the constant and takes over its local reference.
                    return global::Java.Lang.Object.GetObject<User_KINDS> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Holds the JNI class reference for the enum once looked up.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Lazy, cached lookup used by the field and static method accessors above and below.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/solletix/core/identity/UserController$User_KINDS", ref java_class_handle);
                }
            }

            /// <summary>
            /// Class reference used by the base wrapper for this enum.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// The managed type paired with ThresholdClass.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (User_KINDS); }
            }

            /// <summary>
            /// Internal, so code outside this assembly obtains values through FetchUser,
            /// UpdateUser, ValueOf or Values rather than by construction.
            /// </summary>
            internal User_KINDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Cached JNI ID of the enum's static valueOf.
            /// </summary>
            static IntPtr id_valueOf_Ljava_lang_String_;
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/identity/UserController$User_KINDS;", "")]
            public static unsafe User_KINDS ValueOf (string p0)
            {
                // Static lookup, since valueOf belongs to the class.
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/identity/UserController$User_KINDS;");
                // The managed string is copied into a Java string local reference for the call.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                // The finally block frees the Java string even when valueOf throws for an unknown
                // name.
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    return global::Java.Lang.Object.GetObject<User_KINDS> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Releases the temporary Java string.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Cached JNI ID of the enum's static values.
            /// </summary>
            static IntPtr id_values;
            [Register ("values", "()[Lcom/solletix/core/identity/UserController$User_KINDS;", "")]
            public static User_KINDS[] Values ()
            {
                // Static lookup of values against the enum class.
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/identity/UserController$User_KINDS;");
                // GetArray copies the Java array into a managed User_KINDS array and, with
                // TransferLocalRef, frees the array's local reference.
                return (User_KINDS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (User_KINDS));
            }
        }
    }
}
