/*
 * Lets managed code call a Java object that implements com/solletix/api/content/ContentsListener
 * through the IContentsListener interface, and lets Java calls on that listener reach managed
 * implementations. The constructor checks the handle's class and keeps that object's runtime class
 * as a global reference in class_ref. Each outgoing method then looks up its Java method ID
 * against class_ref on first use, turns its arguments into JNI values and calls through Handle.
 * The static n_ methods go the other way, turning raw JNI handles into managed objects and
 * forwarding to the managed listener. Dispose releases class_ref before the base object is
 * disposed.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solletix.Api;
using Com.Solletix.Api.Content.Data;
using Com.Solletix.Core.Base;

namespace Com.Solletix.Api.Content
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.content']/interface[@name='ContentsListener']"
    [Register("com/solletix/api/content/ContentsListener", DoNotGenerateAcw = true)]
    internal class IContentsListenerInvoker : Java.Lang.Object, IContentsListener, BaseManager.ICallbackFromManager
    {
        /// <summary>
        /// Looked up once, when the type is initialised, and used only by Validate's instance-of
        /// check; method IDs come from the per-instance class_ref instead.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/solletix/api/content/ContentsListener");

        /// <summary>
        /// Set in the constructor, then freed and zeroed in Dispose, so a repeated Dispose finds
        /// IntPtr.Zero and deletes nothing.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(IContentsListenerInvoker); }
        }

        public static IContentsListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IContentsListener>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor call, so a handle whose object is not a
        /// ContentsListener throws InvalidCastException, naming its actual class, before any
        /// wrapper state exists.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.solletix.api.content.ContentsListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IContentsListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference that is only valid in the current native
            // frame. It is promoted to a global reference so later calls from any thread can use
            // it, and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onContentsFetched_Ljava_util_List_Ljava_lang_String_;
        /// <summary>
        /// Builds the JNI-callable delegate on first request and caches it in a static, so repeated
        /// requests share one delegate.
        /// </summary>
        static Delegate GetOnContentsFetched_Ljava_util_List_Ljava_lang_String_Handler()
        {
            if (cb_onContentsFetched_Ljava_util_List_Ljava_lang_String_ == null)
                cb_onContentsFetched_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnContentsFetched_Ljava_util_List_Ljava_lang_String_);
            return cb_onContentsFetched_Ljava_util_List_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java invokes onContentsFetched. The incoming references belong to the caller
        /// for this call only, hence DoNotTransfer, and the call is forwarded to whatever managed
        /// object backs native__this.
        /// </summary>
        static void n_OnContentsFetched_Ljava_util_List_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IContentsListener __this = Java.Lang.Object.GetObject<IContentsListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IList<IContent> p0 = JavaList<IContent>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnContentsFetched(p0, p1);
        }

        IntPtr id_onContentsFetched_Ljava_util_List_Ljava_lang_String_;
        public unsafe void OnContentsFetched(IList<IContent> p0, string p1)
        {
            // The method ID is cached per instance because it is resolved against this object's
            // own class_ref rather than a shared class.
            if (id_onContentsFetched_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
                id_onContentsFetched_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onContentsFetched", "(Ljava/util/List;Ljava/lang/String;)V");
            // Both arguments become local references owned by this method and are deleted after
            // the call; JNI would otherwise hold them until the native frame returns.
            IntPtr native_p0 = JavaList<IContent>.ToLocalJniHandle(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(native_p1);
            JNIEnv.CallVoidMethod(Handle, id_onContentsFetched_Ljava_util_List_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
        }

        static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
        static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler()
        {
            if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
                cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnFailure_Lcom_solletix_api_SolleTixError_);
            return cb_onFailure_Lcom_solletix_api_SolleTixError_;
        }

        static void n_OnFailure_Lcom_solletix_api_SolleTixError_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IContentsListener __this = Java.Lang.Object.GetObject<IContentsListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SolleTixError p0 = Java.Lang.Object.GetObject<SolleTixError>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnFailure(p0);
        }

        IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
        public unsafe void OnFailure(SolleTixError p0)
        {
            if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
                id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID(class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
            JValue* __args = stackalloc JValue[1];
            // JValue takes the handle that p0 already holds, so no new local reference is made and
            // none is deleted after the call.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
        }

        static Delegate cb_onSingleContentFetched_Lcom_solletix_api_content_data_Content_;
        static Delegate GetOnSingleContentFetched_Lcom_solletix_api_content_data_Content_Handler()
        {
            if (cb_onSingleContentFetched_Lcom_solletix_api_content_data_Content_ == null)
                cb_onSingleContentFetched_Lcom_solletix_api_content_data_Content_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnSingleContentFetched_Lcom_solletix_api_content_data_Content_);
            return cb_onSingleContentFetched_Lcom_solletix_api_content_data_Content_;
        }

        static void n_OnSingleContentFetched_Lcom_solletix_api_content_data_Content_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IContentsListener __this = Java.Lang.Object.GetObject<IContentsListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IContent p0 = Java.Lang.Object.GetObject<IContent>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSingleContentFetched(p0);
        }

        IntPtr id_onSingleContentFetched_Lcom_solletix_api_content_data_Content_;
        public unsafe void OnSingleContentFetched(IContent p0)
        {
            if (id_onSingleContentFetched_Lcom_solletix_api_content_data_Content_ == IntPtr.Zero)
                id_onSingleContentFetched_Lcom_solletix_api_content_data_Content_ = JNIEnv.GetMethodID(class_ref, "onSingleContentFetched", "(Lcom/solletix/api/content/data/Content;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onSingleContentFetched_Lcom_solletix_api_content_data_Content_, __args);
        }
    }
}
