/*
 * Exposes the Java user-tags manager to .NET. The static Instance property returns whatever the
 * Java getInstance method gives on each read. Instance methods request a tag fetch, push tag
 * updates with or without a long second argument, and report fetched tags, updated tags or
 * failures. Each managed method caches its JNI method ID statically on first call and turns
 * collection arguments into temporary Java local references, which are deleted in a finally block.
 * It calls virtually when the object is exactly this type, and non-virtually on this class for a
 * managed subclass. In the reverse direction, each method has a static native entry point, reached
 * through a lazily built delegate, that rebuilds managed values and dispatches to the virtual
 * managed method.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Identity.Tag
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.identity.tag']/class[@name='UserTagsManager']"
    [global::Android.Runtime.Register("com/solletix/api/identity/tag/UserTagsManager", DoNotGenerateAcw = true)]
    public class UserTagsManager : global::Com.Solletix.Core.Base.BaseManager, global::Com.Solletix.Core.Identity.UserTagsController.IFromUserTagsController, global::Com.Solletix.Core.Base.BaseController.ICallbackFromController
    {
        /// <summary>
        /// Cached class handle, filled by FindClass on the first read of class_ref. new hides
        /// BaseManager's member of the same name, so this type looks up its own Java class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Resolves the class lazily through the ref overload, which stores the found handle in
        /// java_class_handle and returns it on later reads.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass("com/solletix/api/identity/tag/UserTagsManager", ref java_class_handle);
            }
        }

        /// <summary>
        /// Unlike the invoker wrappers, this is fixed: always the Java UserTagsManager class, used
        /// as the target of the non-virtual calls below.
        /// </summary>
        override protected IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in each method: equal means the object is a plain
        /// UserTagsManager wrapper, and different means a managed subclass.
        /// </summary>
        override protected global::System.Type ThresholdType {
            get { return typeof (UserTagsManager); }
        }




        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper becomes responsible
        /// for releasing the reference it is given.
        /// </summary>
        protected UserTagsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}




        /// <summary>
        /// Static method ID for getInstance, shared by all callers and resolved on the first read
        /// of Instance.
        /// </summary>
        static IntPtr id_getInstance;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.tag']/class[@name='UserTagsManager']/method[@name='getInstance' and count(parameter)=0]"
        public static global::Com.Solletix.Api.Identity.Tag.UserTagsManager Instance {
            [Register ("getInstance", "()Lcom/solletix/api/identity/tag/UserTagsManager;", "GetGetInstanceHandler")]
            get {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/identity/tag/UserTagsManager;");
                // Calls getInstance on every read, with no managed caching. The returned local
                // reference is handed to the wrapper (TransferLocalRef), which releases it, and an
                // existing managed peer for that Java object is reused.
                return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Tag.UserTagsManager> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for Java calls into FetchUserTags, built on first use by the getter below and
        /// shared by all instances.
        /// </summary>
        static Delegate cb_fetchUserTags;
#pragma warning disable 0169
        static Delegate GetFetchUserTagsHandler ()
        {
            if (cb_fetchUserTags == null)
                cb_fetchUserTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchUserTags);
            return cb_fetchUserTags;
        }

        /// <summary>
        /// Runs the managed, possibly overridden, FetchUserTags and hands Java a new local
        /// reference to the returned error object as the native return value.
        /// </summary>
        static IntPtr n_FetchUserTags (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.Identity.Tag.UserTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Tag.UserTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.FetchUserTags ());
        }
#pragma warning restore 0169

        static IntPtr id_fetchUserTags;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.tag']/class[@name='UserTagsManager']/method[@name='fetchUserTags' and count(parameter)=0]"
        [Register ("fetchUserTags", "()Lcom/solletix/api/SolleTixError;", "GetFetchUserTagsHandler")]
        public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchUserTags ()
        {
            // Resolved against this class once and stored statically, since the class reference is
            // the same for every instance.
            if (id_fetchUserTags == IntPtr.Zero)
                id_fetchUserTags = JNIEnv.GetMethodID (class_ref, "fetchUserTags", "()Lcom/solletix/api/SolleTixError;");
            // A plain wrapper calls virtually. A managed subclass calls non-virtually on
            // UserTagsManager, so that when an override calls base.FetchUserTags, Java runs its
            // own implementation instead of dispatching back into the override forever. That path
            // resolves the method ID anew on every call.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_fetchUserTags), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchUserTags", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate for Java calls of onFailure into managed code, created lazily.
        /// </summary>
        static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
        static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
        {
            if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
                cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
            return cb_onFailure_Lcom_solletix_api_SolleTixError_;
        }

        /// <summary>
        /// Both references come from the Java caller and are only borrowed, so neither is taken
        /// over.
        /// </summary>
        static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Api.Identity.Tag.UserTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Tag.UserTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnFailure (p0);
        }
#pragma warning restore 0169

        static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.tag']/class[@name='UserTagsManager']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
        [Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
        public override unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
        {
            // Cached statically on the first call; the non-virtual branch below instead looks the
            // method up on every call.
            if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
                id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
            // One stack slot holds the error's Java handle for the duration of the call.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
        }

        static Delegate cb_onUserTagsFetched_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetOnUserTagsFetched_Ljava_util_Map_Handler ()
        {
            if (cb_onUserTagsFetched_Ljava_util_Map_ == null)
                cb_onUserTagsFetched_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUserTagsFetched_Ljava_util_Map_);
            return cb_onUserTagsFetched_Ljava_util_Map_;
        }

        static void n_OnUserTagsFetched_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Api.Identity.Tag.UserTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Tag.UserTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The path comment above gives the Java type as a map from String to List<String>. It
            // reaches managed code as a non-generic IDictionary over the Java map, so handlers
            // must cast keys and values themselves.
            global::System.Collections.IDictionary p0 = (global::System.Collections.IDictionary) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnUserTagsFetched (p0);
        }
#pragma warning restore 0169

        static IntPtr id_onUserTagsFetched_Ljava_util_Map_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.tag']/class[@name='UserTagsManager']/method[@name='onUserTagsFetched' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.util.List&lt;java.lang.String&gt;&gt;']"
        [Register ("onUserTagsFetched", "(Ljava/util/Map;)V", "GetOnUserTagsFetched_Ljava_util_Map_Handler")]
        public virtual unsafe void OnUserTagsFetched (global::System.Collections.IDictionary p0)
        {
            if (id_onUserTagsFetched_Ljava_util_Map_ == IntPtr.Zero)
                id_onUserTagsFetched_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onUserTagsFetched", "(Ljava/util/Map;)V");
            // Converts the managed dictionary to a Java map and returns a local reference owned by
            // this method; the finally block deletes it whether or not the Java call throws.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Same dispatch rule as FetchUserTags: virtual for a plain wrapper, non-virtual on
                // UserTagsManager for a managed subclass.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUserTagsFetched_Ljava_util_Map_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUserTagsFetched", "(Ljava/util/Map;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for onUserTagsUpdated, made once and reused.
        /// </summary>
        static Delegate cb_onUserTagsUpdated_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetOnUserTagsUpdated_Ljava_util_Map_Handler ()
        {
            if (cb_onUserTagsUpdated_Ljava_util_Map_ == null)
                cb_onUserTagsUpdated_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUserTagsUpdated_Ljava_util_Map_);
            return cb_onUserTagsUpdated_Ljava_util_Map_;
        }

        static void n_OnUserTagsUpdated_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Api.Identity.Tag.UserTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Tag.UserTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Updated tags arrive the same way as fetched ones: an untyped dictionary over the
            // borrowed Java map.
            global::System.Collections.IDictionary p0 = (global::System.Collections.IDictionary) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnUserTagsUpdated (p0);
        }
#pragma warning restore 0169

        static IntPtr id_onUserTagsUpdated_Ljava_util_Map_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.tag']/class[@name='UserTagsManager']/method[@name='onUserTagsUpdated' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.util.List&lt;java.lang.String&gt;&gt;']"
        [Register ("onUserTagsUpdated", "(Ljava/util/Map;)V", "GetOnUserTagsUpdated_Ljava_util_Map_Handler")]
        public virtual unsafe void OnUserTagsUpdated (global::System.Collections.IDictionary p0)
        {
            if (id_onUserTagsUpdated_Ljava_util_Map_ == IntPtr.Zero)
                id_onUserTagsUpdated_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onUserTagsUpdated", "(Ljava/util/Map;)V");
            // The local map reference is needed only for this call, so it is released in finally
            // even when the call fails.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUserTagsUpdated_Ljava_util_Map_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUserTagsUpdated", "(Ljava/util/Map;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// The delegate type ends in bool because the Java method returns boolean (Z), which flows
        /// back from the managed override.
        /// </summary>
        static Delegate cb_updateUserTags_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetUpdateUserTags_Ljava_util_List_Handler ()
        {
            if (cb_updateUserTags_Ljava_util_List_ == null)
                cb_updateUserTags_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UpdateUserTags_Ljava_util_List_);
            return cb_updateUserTags_Ljava_util_List_;
        }

        static bool n_UpdateUserTags_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Api.Identity.Tag.UserTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Tag.UserTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming java.util.List is exposed as a JavaList<string> over the borrowed
            // reference.
            global::System.Collections.Generic.IList<string> p0 = (global::System.Collections.Generic.IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.UpdateUserTags (p0);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_updateUserTags_Ljava_util_List_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.tag']/class[@name='UserTagsManager']/method[@name='updateUserTags' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']"
        [Register ("updateUserTags", "(Ljava/util/List;)Z", "GetUpdateUserTags_Ljava_util_List_Handler")]
        public virtual unsafe bool UpdateUserTags (global::System.Collections.Generic.IList<string> p0)
        {
            // Resolves the one-argument overload by its exact signature, (Ljava/util/List;)Z, so
            // it cannot be confused with the overload that also takes a long.
            if (id_updateUserTags_Ljava_util_List_ == IntPtr.Zero)
                id_updateUserTags_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "updateUserTags", "(Ljava/util/List;)Z");
            // Builds a Java list from p0 for the call; the local reference is deleted in finally
            // after the result has been read.
            IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                bool __ret;
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_updateUserTags_Ljava_util_List_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateUserTags", "(Ljava/util/List;)Z"), __args);
                // Returning inside try still runs the finally block, so the list reference is
                // freed after __ret has been captured.
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for the two-argument overload; the trailing J in the names is the JNI code for
        /// a long, a 64-bit integer.
        /// </summary>
        static Delegate cb_updateUserTags_Ljava_util_List_J;
#pragma warning disable 0169
        static Delegate GetUpdateUserTags_Ljava_util_List_JHandler ()
        {
            if (cb_updateUserTags_Ljava_util_List_J == null)
                cb_updateUserTags_Ljava_util_List_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, bool>) n_UpdateUserTags_Ljava_util_List_J);
            return cb_updateUserTags_Ljava_util_List_J;
        }

        /// <summary>
        /// The long arrives as a plain value, so only the list needs converting before the managed
        /// overload runs.
        /// </summary>
        static bool n_UpdateUserTags_Ljava_util_List_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            global::Com.Solletix.Api.Identity.Tag.UserTagsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Tag.UserTagsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<string> p0 = (global::System.Collections.Generic.IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.UpdateUserTags (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Separate static ID for the (List, long) overload, distinct from the one-argument ID
        /// above.
        /// </summary>
        static IntPtr id_updateUserTags_Ljava_util_List_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.tag']/class[@name='UserTagsManager']/method[@name='updateUserTags' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='long']"
        [Register ("updateUserTags", "(Ljava/util/List;J)Z", "GetUpdateUserTags_Ljava_util_List_JHandler")]
        public virtual unsafe bool UpdateUserTags (global::System.Collections.Generic.IList<string> p0, long p1)
        {
            if (id_updateUserTags_Ljava_util_List_J == IntPtr.Zero)
                id_updateUserTags_Ljava_util_List_J = JNIEnv.GetMethodID (class_ref, "updateUserTags", "(Ljava/util/List;J)Z");
            IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
            try {
                // Two slots: the list's local reference first, then p1 passed by value as a Java
                // long, matching the order in the signature.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                bool __ret;
                // The boolean result of either dispatch path is returned to the caller, after
                // which finally frees the list reference.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_updateUserTags_Ljava_util_List_J, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateUserTags", "(Ljava/util/List;J)Z"), __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

    }
}
