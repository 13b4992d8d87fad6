/*
 * Exposes a Java controller class to .NET and lets .NET subclasses override its methods through
 * JNI. For calls from .NET into Java, each member looks up a JNI method or field id once, keeps it
 * in a static field (or a per-instance field in the invoker), and then calls through JNIEnv. Calls
 * from Java into .NET arrive at a static n_ method. Its delegate is built once by the matching
 * Get...Handler method, and it turns the raw handles into managed wrappers before calling the
 * virtual or abstract member. Each virtual member makes a virtual JNI call when the object's
 * managed type equals ThresholdType, and otherwise a nonvirtual call on ThresholdClass, so a .NET
 * override that calls base reaches the Java body instead of re-entering itself. The nested invoker
 * wraps a Java object that implements the callback interface, so .NET code can call it.
 */
using Android.Runtime;
using System;

namespace Com.Solletix.Core.Base
{
        [Android.Runtime.Register("com/solletix/core/base/BaseController", DoNotGenerateAcw = true)]
        public abstract partial class BaseController : Java.Lang.Object, Com.Solletix.Net.S2s.RequestProcessor.ICallbackFromRequestProcess
        {
            /// <summary>
            /// The delete, get, post and put request methods all take the request kind and an HTTP
            /// request and return a Java boolean, so CallRequestMethod uses this one signature for
            /// every lookup.
            /// </summary>
            const string KindsRequestSignature = "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;)Z";

            /// <summary>
            /// Field ids for the Java _gson and _managerListener fields. Zero means not yet looked
            /// up; the matching property fills its id on first use and reuses it afterwards.
            /// </summary>
            static IntPtr _gson_jfieldId;
            static IntPtr _managerListener_jfieldId;
            /// <summary>
            /// Receives the Java class reference that class_ref caches through FindClass; it stays
            /// zero until class_ref is first read.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Constructor id, looked up only on the path where the object's type is exactly
            /// BaseController.
            /// </summary>
            static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;
            /// <summary>
            /// The cb_ fields hold the delegates that the Get...Handler methods give the runtime
            /// for Java-to-.NET calls. The id_ fields hold JNI method ids for .NET-to-Java calls.
            /// Both start empty and are filled on first use.
            /// </summary>
            static Delegate cb_getLocaleString;
            static IntPtr id_getLocaleString;
            static Delegate cb_deleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_;
            static IntPtr id_deleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_;
            static Delegate cb_getHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_;
            static IntPtr id_getHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_;
            /// <summary>
            /// onComplete and onRequestFailed have only a cb_ field: their .NET members are
            /// abstract, so .NET never calls the Java versions and needs no method id.
            /// </summary>
            static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
            static Delegate cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
            static Delegate cb_postHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_;
            static IntPtr id_postHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_;
            static Delegate cb_putHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_;
            static IntPtr id_putHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_;
            static Delegate cb_updateUserID;
            static IntPtr id_updateUserID;
            static Delegate cb_userIsChanged;
            static IntPtr id_userIsChanged;

            internal static IntPtr class_ref
            {
                // FindClass takes java_class_handle by ref, so the first read stores the class
                // reference and later reads return it without another lookup.
                get { return JNIEnv.FindClass("com/solletix/core/base/BaseController", ref java_class_handle); }
            }

            /// <summary>
            /// Together with ThresholdType, this picks between virtual and nonvirtual JNI calls in
            /// every member below.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(BaseController); }
            }

            /// <summary>
            /// Used when an existing Java object is wrapped in a managed peer; transfer says
            /// whether this wrapper takes over the JNI reference.
            /// </summary>
            protected BaseController(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates the Java peer for a new .NET object and passes the callback as the only
            /// constructor argument.
            /// </summary>
            [Android.Runtime.Register(".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
            public unsafe BaseController(ICallbackFromController p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V";
                // A nonzero Handle means the object is already bound to a Java instance, so no
                // second one is created.
                if (Handle != IntPtr.Zero)
                    return;

                // The argument array lives on the stack only for this constructor; its length and
                // order must match the signature, which takes one callback object.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(p0);

                // For a .NET subclass, the Java instance must be of the subclass's own Java type
                // so Java reaches its overrides; creation is split into StartCreateInstance and
                // FinishCreateInstance, which must use the same signature and arguments.
                if (GetType() != typeof(BaseController))
                {
                    // TransferLocalRef lets SetHandle take over the new local reference.
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, signature, args);
                    return;
                }

                // Cached on the first direct construction and reused for later ones.
                if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
                    id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, args);
            }

            /// <summary>
            /// Reads and writes the Java _gson field directly on every access, so changes made on
            /// either side show at once.
            /// </summary>
            [Android.Runtime.Register("_gson")]
            protected GoogleGson.Gson Gson
            {
                get
                {
                    if (_gson_jfieldId == IntPtr.Zero)
                        _gson_jfieldId = JNIEnv.GetFieldID(class_ref, "_gson", "Lcom/google/gson/Gson;");
                    // GetObjectField returns a local reference, and TransferLocalRef hands it to
                    // the wrapper, so repeated reads do not pile up local references.
                    return Java.Lang.Object.GetObject<GoogleGson.Gson>(JNIEnv.GetObjectField(Handle, _gson_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (_gson_jfieldId == IntPtr.Zero)
                        _gson_jfieldId = JNIEnv.GetFieldID(class_ref, "_gson", "Lcom/google/gson/Gson;");
                    // ToLocalJniHandle makes a new local reference for the value, which the field
                    // set below stores.
                    IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        JNIEnv.SetField(Handle, _gson_jfieldId, nativeValue);
                    }
                    finally
                    {
                        // Released in finally so the local reference is freed even when SetField
                        // throws; the Java field holds its own reference to the object.
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// The field holds a java.lang.ref.WeakReference, so its referent can be collected on
            /// the Java side and may come back null.
            /// </summary>
            [Android.Runtime.Register("_managerListener")]
            protected Java.Lang.Ref.WeakReference ManagerListener
            {
                get
                {
                    if (_managerListener_jfieldId == IntPtr.Zero)
                        _managerListener_jfieldId = JNIEnv.GetFieldID(class_ref, "_managerListener", "Ljava/lang/ref/WeakReference;");
                    return Java.Lang.Object.GetObject<Java.Lang.Ref.WeakReference>(JNIEnv.GetObjectField(Handle, _managerListener_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (_managerListener_jfieldId == IntPtr.Zero)
                        _managerListener_jfieldId = JNIEnv.GetFieldID(class_ref, "_managerListener", "Ljava/lang/ref/WeakReference;");
                    IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        JNIEnv.SetField(Handle, _managerListener_jfieldId, nativeValue);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// Named as the connector in the Register attribute on LocaleString. It builds the
            /// delegate once through JNINativeWrapper.CreateDelegate and keeps it in the static
            /// field, which keeps it alive while Java may call it.
            /// </summary>
            static Delegate GetGetLocaleStringHandler()
            {
                if (cb_getLocaleString == null)
                    cb_getLocaleString = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetLocaleString));
                return cb_getLocaleString;
            }

            /// <summary>
            /// Entry point when Java calls getLocaleString on an object with a .NET peer; it
            /// returns the managed property value.
            /// </summary>
            static IntPtr n_GetLocaleString(IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer because native__this belongs to the calling JNI frame and the
                // wrapper must not free it.
                var controller = Java.Lang.Object.GetObject<BaseController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // NewString makes a new Java string reference that is handed back to Java as the
                // return value.
                return JNIEnv.NewString(controller.LocaleString);
            }

            /// <summary>
            /// A .NET subclass can override this; the base getter returns the Java implementation's
            /// string.
            /// </summary>
            protected virtual string LocaleString
            {
                [Android.Runtime.Register("getLocaleString", "()Ljava/lang/String;", "GetGetLocaleStringHandler")]
                get
                {
                    if (id_getLocaleString == IntPtr.Zero)
                        id_getLocaleString = JNIEnv.GetMethodID(class_ref, "getLocaleString", "()Ljava/lang/String;");

                    // The nonvirtual branch looks up its method id on every call, because only the
                    // virtual branch's id is cached.
                    IntPtr result = GetType() == ThresholdType
                        ? JNIEnv.CallObjectMethod(Handle, id_getLocaleString)
                        : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLocaleString", "()Ljava/lang/String;"));
                    // With TransferLocalRef, GetString converts the Java string and also frees the
                    // local reference it came in.
                    return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Must be implemented in .NET; Java reaches it through onComplete with the request
            /// kind, the request and its response.
            /// </summary>
            [Android.Runtime.Register("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
            public abstract void OnComplete(Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, Com.Solletix.Net.Http.HttpRequest p1, Com.Solletix.Net.Http.HttpResponse p2);

            static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler()
            {
                if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
                    cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_));
                return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
            }

            /// <summary>
            /// None of the four handles is owned here, so all are wrapped with DoNotTransfer before
            /// the abstract member is called.
            /// </summary>
            static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                var controller = Java.Lang.Object.GetObject<BaseController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var kind = Java.Lang.Object.GetObject<Com.Solletix.Net.S2s.RequestProcessor.IKINDS>(native_p0, JniHandleOwnership.DoNotTransfer);
                var request = Java.Lang.Object.GetObject<Com.Solletix.Net.Http.HttpRequest>(native_p1, JniHandleOwnership.DoNotTransfer);
                var response = Java.Lang.Object.GetObject<Com.Solletix.Net.Http.HttpResponse>(native_p2, JniHandleOwnership.DoNotTransfer);
                controller.OnComplete(kind, request, response);
            }

            /// <summary>
            /// Must be implemented in .NET; Java reaches it through onRequestFailed with the error
            /// object.
            /// </summary>
            [Android.Runtime.Register("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
            public abstract void OnRequestFailed(Com.Solletix.Api.SolleTixError p0);

            static Delegate GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler()
            {
                if (cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ == null)
                    cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnRequestFailed_Lcom_solletix_api_SolleTixError_));
                return cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
            }

            static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var controller = Java.Lang.Object.GetObject<BaseController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var error = Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(native_p0, JniHandleOwnership.DoNotTransfer);
                controller.OnRequestFailed(error);
            }

            /// <summary>
            /// Shared body of DeleteHttp, GetHttp, PostHttp and PutHttp. methodId is passed by ref
            /// so the first call stores the id in the caller's own static field and later calls
            /// skip the lookup.
            /// </summary>
            unsafe bool CallRequestMethod(string methodName, ref IntPtr methodId, Com.Solletix.Net.S2s.RequestProcessor.IKINDS kind, Com.Solletix.Net.Http.HttpRequest request)
            {
                if (methodId == IntPtr.Zero)
                    methodId = JNIEnv.GetMethodID(class_ref, methodName, KindsRequestSignature);

                // Two arguments in signature order: kind first, then request.
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(kind);
                args[1] = new JValue(request);

                // Example: a subclass overrides PostHttp and calls base.PostHttp. GetType() is
                // then the subclass, so the nonvirtual branch runs Java postHttp instead of
                // invoking the override again.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, methodId, args);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, methodName, KindsRequestSignature), args);
            }

            static Delegate GetDeleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Handler()
            {
                if (cb_deleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_ == null)
                    cb_deleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_DeleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_));
                return cb_deleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_;
            }

            /// <summary>
            /// Entry from Java for deleteHttp; the boolean from the managed member goes back to
            /// Java as the result.
            /// </summary>
            static bool n_DeleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                var controller = Java.Lang.Object.GetObject<BaseController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var kind = Java.Lang.Object.GetObject<Com.Solletix.Net.S2s.RequestProcessor.IKINDS>(native_p0, JniHandleOwnership.DoNotTransfer);
                var request = Java.Lang.Object.GetObject<Com.Solletix.Net.Http.HttpRequest>(native_p1, JniHandleOwnership.DoNotTransfer);
                return controller.DeleteHttp(kind, request);
            }

            /// <summary>
            /// By default this calls Java deleteHttp. A .NET override also receives calls made from
            /// Java, because the registered handler routes them here.
            /// </summary>
            [Android.Runtime.Register("deleteHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;)Z", "GetDeleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Handler")]
            protected virtual bool DeleteHttp(Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, Com.Solletix.Net.Http.HttpRequest p1)
            {
                return CallRequestMethod("deleteHttp", ref id_deleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_, p0, p1);
            }

            static Delegate GetGetHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Handler()
            {
                if (cb_getHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_ == null)
                    cb_getHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_GetHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_));
                return cb_getHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_;
            }

            /// <summary>
            /// Entry from Java for getHttp; it returns the managed member's boolean to Java.
            /// </summary>
            static bool n_GetHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                var controller = Java.Lang.Object.GetObject<BaseController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var kind = Java.Lang.Object.GetObject<Com.Solletix.Net.S2s.RequestProcessor.IKINDS>(native_p0, JniHandleOwnership.DoNotTransfer);
                var request = Java.Lang.Object.GetObject<Com.Solletix.Net.Http.HttpRequest>(native_p1, JniHandleOwnership.DoNotTransfer);
                return controller.GetHttp(kind, request);
            }

            /// <summary>
            /// Default forwards to Java getHttp through CallRequestMethod; it can be overridden
            /// like DeleteHttp.
            /// </summary>
            [Android.Runtime.Register("getHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;)Z", "GetGetHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Handler")]
            protected virtual bool GetHttp(Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, Com.Solletix.Net.Http.HttpRequest p1)
            {
                return CallRequestMethod("getHttp", ref id_getHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_, p0, p1);
            }

            static Delegate GetPostHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Handler()
            {
                if (cb_postHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_ == null)
                    cb_postHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_PostHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_));
                return cb_postHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_;
            }

            /// <summary>
            /// Entry from Java for postHttp; it returns the managed member's boolean to Java.
            /// </summary>
            static bool n_PostHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                var controller = Java.Lang.Object.GetObject<BaseController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var kind = Java.Lang.Object.GetObject<Com.Solletix.Net.S2s.RequestProcessor.IKINDS>(native_p0, JniHandleOwnership.DoNotTransfer);
                var request = Java.Lang.Object.GetObject<Com.Solletix.Net.Http.HttpRequest>(native_p1, JniHandleOwnership.DoNotTransfer);
                return controller.PostHttp(kind, request);
            }

            /// <summary>
            /// Unlike the other three request methods this one is public, so code outside the class
            /// hierarchy can call it directly.
            /// </summary>
            [Android.Runtime.Register("postHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;)Z", "GetPostHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Handler")]
            public virtual bool PostHttp(Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, Com.Solletix.Net.Http.HttpRequest p1)
            {
                return CallRequestMethod("postHttp", ref id_postHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_, p0, p1);
            }

            static Delegate GetPutHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Handler()
            {
                if (cb_putHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_ == null)
                    cb_putHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_PutHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_));
                return cb_putHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_;
            }

            /// <summary>
            /// Entry from Java for putHttp; it returns the managed member's boolean to Java.
            /// </summary>
            static bool n_PutHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                var controller = Java.Lang.Object.GetObject<BaseController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var kind = Java.Lang.Object.GetObject<Com.Solletix.Net.S2s.RequestProcessor.IKINDS>(native_p0, JniHandleOwnership.DoNotTransfer);
                var request = Java.Lang.Object.GetObject<Com.Solletix.Net.Http.HttpRequest>(native_p1, JniHandleOwnership.DoNotTransfer);
                return controller.PutHttp(kind, request);
            }

            /// <summary>
            /// Default forwards to Java putHttp through CallRequestMethod.
            /// </summary>
            [Android.Runtime.Register("putHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;)Z", "GetPutHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Handler")]
            protected virtual bool PutHttp(Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, Com.Solletix.Net.Http.HttpRequest p1)
            {
                return CallRequestMethod("putHttp", ref id_putHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_, p0, p1);
            }

            static Delegate GetUpdateUserIDHandler()
            {
                if (cb_updateUserID == null)
                    cb_updateUserID = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_UpdateUserID));
                return cb_updateUserID;
            }

            /// <summary>
            /// Entry from Java for updateUserID; it takes no arguments and returns nothing.
            /// </summary>
            static void n_UpdateUserID(IntPtr jnienv, IntPtr native__this)
            {
                var controller = Java.Lang.Object.GetObject<BaseController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                controller.UpdateUserID();
            }

            /// <summary>
            /// Takes no arguments, so no argument array is built; it follows the same virtual or
            /// nonvirtual rule as the other members.
            /// </summary>
            [Android.Runtime.Register("updateUserID", "()V", "GetUpdateUserIDHandler")]
            protected virtual void UpdateUserID()
            {
                if (id_updateUserID == IntPtr.Zero)
                    id_updateUserID = JNIEnv.GetMethodID(class_ref, "updateUserID", "()V");

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_updateUserID);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateUserID", "()V"));
            }

            static Delegate GetUserIsChangedHandler()
            {
                if (cb_userIsChanged == null)
                    cb_userIsChanged = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_UserIsChanged));
                return cb_userIsChanged;
            }

            /// <summary>
            /// Entry from Java for userIsChanged; it hands the managed boolean back.
            /// </summary>
            static bool n_UserIsChanged(IntPtr jnienv, IntPtr native__this)
            {
                var controller = Java.Lang.Object.GetObject<BaseController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return controller.UserIsChanged();
            }

            /// <summary>
            /// Public and overridable; the base version returns the Java method's boolean.
            /// </summary>
            [Android.Runtime.Register("userIsChanged", "()Z", "GetUserIsChangedHandler")]
            public virtual bool UserIsChanged()
            {
                if (id_userIsChanged == IntPtr.Zero)
                    id_userIsChanged = JNIEnv.GetMethodID(class_ref, "userIsChanged", "()Z");

                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_userIsChanged);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "userIsChanged", "()Z"));
            }

            /// <summary>
            /// Java callback interface passed to the constructor. The Register attribute names the
            /// invoker used when a Java object implementing it reaches .NET.
            /// </summary>
            [Android.Runtime.Register("com/solletix/core/base/BaseController$CallbackFromController", "", "Com.Solletix.Core.Base.BaseController/ICallbackFromControllerInvoker")]
            public interface ICallbackFromController : IJavaObject, IDisposable
            {
                /// <summary>
                /// The connector includes the assembly name, so the handler is found only while the
                /// assembly is named SolleTix.SDK.Android.Bindings.
                /// </summary>
                [Android.Runtime.Register("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Core.Base.BaseController/ICallbackFromControllerInvoker, SolleTix.SDK.Android.Bindings")]
                void OnFailure(Com.Solletix.Api.SolleTixError p0);
            }

            [Android.Runtime.Register("com/solletix/core/base/BaseController$CallbackFromController", DoNotGenerateAcw = true)]
            internal class ICallbackFromControllerInvoker : Java.Lang.Object, ICallbackFromController
            {
                /// <summary>
                /// Looked up once when the invoker type is initialized; only Validate uses it.
                /// </summary>
                static IntPtr java_class_ref = JNIEnv.FindClass("com/solletix/core/base/BaseController$CallbackFromController");
                static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;

                /// <summary>
                /// Global reference to the wrapped object's own class; this invoker owns it and
                /// frees it in Dispose.
                /// </summary>
                IntPtr class_ref;
                /// <summary>
                /// Kept per instance because it is looked up on each object's own class rather than
                /// on the interface.
                /// </summary>
                IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;

                /// <summary>
                /// Points at the wrapped object's actual class, not the interface.
                /// </summary>
                protected override IntPtr ThresholdClass
                {
                    get { return class_ref; }
                }

                protected override Type ThresholdType
                {
                    get { return typeof(ICallbackFromControllerInvoker); }
                }

                /// <summary>
                /// Returns a managed wrapper for a Java handle typed as the callback interface.
                /// </summary>
                public static ICallbackFromController GetObject(IntPtr handle, JniHandleOwnership transfer)
                {
                    return Java.Lang.Object.GetObject<ICallbackFromController>(handle, transfer);
                }

                /// <summary>
                /// Runs as the base constructor argument, so a handle of the wrong type fails with
                /// InvalidCastException before any wrapper is built.
                /// </summary>
                static IntPtr Validate(IntPtr handle)
                {
                    if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                        throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.solletix.core.base.BaseController.CallbackFromController"));
                    return handle;
                }

                /// <summary>
                /// Deletes the class reference and zeroes it so a second Dispose does not delete it
                /// again; the base then releases the object handle.
                /// </summary>
                protected override void Dispose(bool disposing)
                {
                    if (class_ref != IntPtr.Zero)
                        JNIEnv.DeleteGlobalRef(class_ref);
                    class_ref = IntPtr.Zero;
                    base.Dispose(disposing);
                }

                public ICallbackFromControllerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
                {
                    // GetObjectClass returns a local reference that is valid only in the current
                    // JNI frame. It is promoted to a global one so later calls can still use it,
                    // and the local one is released.
                    IntPtr localClass = JNIEnv.GetObjectClass(Handle);
                    class_ref = JNIEnv.NewGlobalRef(localClass);
                    JNIEnv.DeleteLocalRef(localClass);
                }

                /// <summary>
                /// Named in the interface's Register connector; it builds the onFailure delegate
                /// once and keeps it in the static field.
                /// </summary>
                static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler()
                {
                    if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
                        cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnFailure_Lcom_solletix_api_SolleTixError_));
                    return cb_onFailure_Lcom_solletix_api_SolleTixError_;
                }

                /// <summary>
                /// Entry when Java calls onFailure on an object with a .NET peer; it wraps the
                /// error and calls that peer's OnFailure.
                /// </summary>
                static void n_OnFailure_Lcom_solletix_api_SolleTixError_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
                {
                    var callback = Java.Lang.Object.GetObject<ICallbackFromController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                    var error = Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(native_p0, JniHandleOwnership.DoNotTransfer);
                    callback.OnFailure(error);
                }

                /// <summary>
                /// Calls Java onFailure on the wrapped object with the error as its only argument;
                /// the method id is found on the first call.
                /// </summary>
                public unsafe void OnFailure(Com.Solletix.Api.SolleTixError p0)
                {
                    if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
                        id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID(class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");

                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(p0);
                    JNIEnv.CallVoidMethod(Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, args);
                }
            }
        }
    }
