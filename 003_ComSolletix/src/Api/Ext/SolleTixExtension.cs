/*
 * Exposes a Java object's settings and session calls to .NET over JNI. Each property or method
 * looks up its Java method ID once, then forwards the call through the object's Handle. Instance
 * calls the static getInstance to obtain an object, and the other members then act on that
 * wrapper. For each instance member, a lazily built delegate and an n_ callback carry calls the
 * other way, so Java can reach an override in a managed subclass. The class reference and every
 * method ID live in static fields shared by all wrappers and are filled on first use.
 */
using System;
using Android.Runtime;
using Android.Content;

namespace Com.Solletix.Api.Ext
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.ext']/class[@name='SolleTixExtension']"
	[global::Android.Runtime.Register ("com/solletix/api/ext/SolleTixExtension", DoNotGenerateAcw=true)]
	public class SolleTixExtension : global::Java.Lang.Object
	{
		/// <summary>
		/// Bound to the Java TAG field; here the value is a compile-time constant matching the
		/// class name.
		/// </summary>
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = "SolleTixExtension";

		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up; it stays zero until the
		/// first access.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every member uses this to resolve method IDs, and non-virtual calls pass it as the class
		/// whose implementation runs. FindClass stores the class in java_class_handle on the first
		/// access, and later accesses reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/ext/SolleTixExtension", ref java_class_handle);
			}
		}

        /// <summary>
        /// Together with ThresholdType, this names the Java class this wrapper binds. Members
        /// compare GetType() with ThresholdType to choose between virtual and non-virtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (SolleTixExtension); }
        }

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected SolleTixExtension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached delegate for the Java-to-managed path of isAllowAllSSLCertificatesEnabled; it is
        /// built once, on the first request.
        /// </summary>
        static Delegate cb_isAllowAllSSLCertificatesEnabled;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getter's Register attribute. The runtime asks for this delegate when it
        /// binds the Java method for a managed subclass, so a Java-side call lands in
        /// n_IsAllowAllSSLCertificatesEnabled.
        /// </summary>
        static Delegate GetIsAllowAllSSLCertificatesEnabledHandler ()
        {
            if (cb_isAllowAllSSLCertificatesEnabled == null)
                cb_isAllowAllSSLCertificatesEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllowAllSSLCertificatesEnabled);
            return cb_isAllowAllSSLCertificatesEnabled;
        }

        /// <summary>
        /// Finds the managed wrapper for the Java object without taking ownership of the reference.
        /// It then reads the virtual property, so a managed override is what answers the Java call.
        /// </summary>
        static bool n_IsAllowAllSSLCertificatesEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.Ext.SolleTixExtension __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Ext.SolleTixExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AllowAllSSLCertificatesEnabled;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same lazy-delegate pattern for the setter, typed as an Action because
        /// setAllowAllSSLCertificatesEnabled returns void.
        /// </summary>
        static Delegate cb_setAllowAllSSLCertificatesEnabled_Z;
#pragma warning disable 0169
        static Delegate GetSetAllowAllSSLCertificatesEnabled_ZHandler ()
        {
            if (cb_setAllowAllSSLCertificatesEnabled_Z == null)
                cb_setAllowAllSSLCertificatesEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowAllSSLCertificatesEnabled_Z);
            return cb_setAllowAllSSLCertificatesEnabled_Z;
        }

        /// <summary>
        /// The Java boolean arrives as p0 and goes through the virtual setter, which an override
        /// may replace.
        /// </summary>
        static void n_SetAllowAllSSLCertificatesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Solletix.Api.Ext.SolleTixExtension __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Ext.SolleTixExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AllowAllSSLCertificatesEnabled = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs resolved against class_ref once and shared by every instance; zero means not
        /// yet looked up.
        /// </summary>
        static IntPtr id_isAllowAllSSLCertificatesEnabled;
        static IntPtr id_setAllowAllSSLCertificatesEnabled_Z;
        /// <summary>
        /// Both accessors call into Java and keep no managed field, so the value lives only in the
        /// Java object.
        /// </summary>
        public virtual unsafe bool AllowAllSSLCertificatesEnabled {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.ext']/class[@name='SolleTixExtension']/method[@name='isAllowAllSSLCertificatesEnabled' and count(parameter)=0]"
            [Register ("isAllowAllSSLCertificatesEnabled", "()Z", "GetIsAllowAllSSLCertificatesEnabledHandler")]
            get {
                if (id_isAllowAllSSLCertificatesEnabled == IntPtr.Zero)
                    id_isAllowAllSSLCertificatesEnabled = JNIEnv.GetMethodID (class_ref, "isAllowAllSSLCertificatesEnabled", "()Z");
                // An exact SolleTixExtension makes a normal virtual call. A managed subclass
                // instead calls the Java implementation non-virtually, so a base call from an
                // override does not dispatch back into that override and recurse. That branch
                // looks up its method ID on every call.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isAllowAllSSLCertificatesEnabled);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAllowAllSSLCertificatesEnabled", "()Z"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.ext']/class[@name='SolleTixExtension']/method[@name='setAllowAllSSLCertificatesEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setAllowAllSSLCertificatesEnabled", "(Z)V", "GetSetAllowAllSSLCertificatesEnabled_ZHandler")]
            set {
                if (id_setAllowAllSSLCertificatesEnabled_Z == IntPtr.Zero)
                    id_setAllowAllSSLCertificatesEnabled_Z = JNIEnv.GetMethodID (class_ref, "setAllowAllSSLCertificatesEnabled", "(Z)V");
                // The single boolean argument is packed into a one-element JValue array on the
                // stack, valid only for this call.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Same dispatch split as the getter: a managed subclass gets the non-virtual Java
                // call, with a method ID looked up fresh on each call.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setAllowAllSSLCertificatesEnabled_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowAllSSLCertificatesEnabled", "(Z)V"), __args);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getConfig on a managed subclass.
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
        /// Converts the managed Config into a new local JNI reference, which the Java caller
        /// receives as its return value.
        /// </summary>
        static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.Ext.SolleTixExtension __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Ext.SolleTixExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Config);
        }
#pragma warning restore 0169

        /// <summary>
        /// Shared method ID for getConfig, filled on first use.
        /// </summary>
        static IntPtr id_getConfig;
        public virtual global::Com.Solletix.Core.Config Config {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.ext']/class[@name='SolleTixExtension']/method[@name='getConfig' and count(parameter)=0]"
            [Register ("getConfig", "()Lcom/solletix/core/Config;", "GetGetConfigHandler")]
            get {
                if (id_getConfig == IntPtr.Zero)
                    id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Lcom/solletix/core/Config;");
                // TransferLocalRef hands the local reference returned by Java to the Config
                // wrapper, so this getter does not delete it itself.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config> (JNIEnv.CallObjectMethod  (Handle, id_getConfig), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Config> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfig", "()Lcom/solletix/core/Config;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static method ID, resolved with GetStaticMethodID because getInstance belongs to the
        /// class rather than to an object.
        /// </summary>
        static IntPtr id_getInstance;
        /// <summary>
        /// Calls Java's static getInstance on class_ref on every read; the getter keeps no field of
        /// its own for the result. No virtual/non-virtual choice is made, since no managed instance
        /// is involved.
        /// </summary>
        public static global::Com.Solletix.Api.Ext.SolleTixExtension Instance {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.ext']/class[@name='SolleTixExtension']/method[@name='getInstance' and count(parameter)=0]"
            [Register ("getInstance", "()Lcom/solletix/api/ext/SolleTixExtension;", "GetGetInstanceHandler")]
            get {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/ext/SolleTixExtension;");

                // The returned local reference is owned by the wrapper that GetObject produces.
                var __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Ext.SolleTixExtension> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to isSessionAutoStartEnabled on a managed subclass.
        /// </summary>
        static Delegate cb_isSessionAutoStartEnabled;
#pragma warning disable 0169
        static Delegate GetIsSessionAutoStartEnabledHandler ()
        {
            if (cb_isSessionAutoStartEnabled == null)
                cb_isSessionAutoStartEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSessionAutoStartEnabled);
            return cb_isSessionAutoStartEnabled;
        }

        /// <summary>
        /// Reads the virtual property, so a managed override supplies the value Java sees.
        /// </summary>
        static bool n_IsSessionAutoStartEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.Ext.SolleTixExtension __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Ext.SolleTixExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SessionAutoStartEnabled;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java calls to setSessionAutoStartEnabled on a managed subclass.
        /// </summary>
        static Delegate cb_setSessionAutoStartEnabled_Z;
#pragma warning disable 0169
        static Delegate GetSetSessionAutoStartEnabled_ZHandler ()
        {
            if (cb_setSessionAutoStartEnabled_Z == null)
                cb_setSessionAutoStartEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSessionAutoStartEnabled_Z);
            return cb_setSessionAutoStartEnabled_Z;
        }

        static void n_SetSessionAutoStartEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Solletix.Api.Ext.SolleTixExtension __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Ext.SolleTixExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SessionAutoStartEnabled = p0;
        }
#pragma warning restore 0169

        static IntPtr id_isSessionAutoStartEnabled;
        static IntPtr id_setSessionAutoStartEnabled_Z;
        /// <summary>
        /// Follows the same pattern as AllowAllSSLCertificatesEnabled, backed by
        /// isSessionAutoStartEnabled and setSessionAutoStartEnabled, with no managed field.
        /// </summary>
        public virtual unsafe bool SessionAutoStartEnabled {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.ext']/class[@name='SolleTixExtension']/method[@name='isSessionAutoStartEnabled' and count(parameter)=0]"
            [Register ("isSessionAutoStartEnabled", "()Z", "GetIsSessionAutoStartEnabledHandler")]
            get {
                if (id_isSessionAutoStartEnabled == IntPtr.Zero)
                    id_isSessionAutoStartEnabled = JNIEnv.GetMethodID (class_ref, "isSessionAutoStartEnabled", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isSessionAutoStartEnabled);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSessionAutoStartEnabled", "()Z"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.ext']/class[@name='SolleTixExtension']/method[@name='setSessionAutoStartEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setSessionAutoStartEnabled", "(Z)V", "GetSetSessionAutoStartEnabled_ZHandler")]
            set {
                if (id_setSessionAutoStartEnabled_Z == IntPtr.Zero)
                    id_setSessionAutoStartEnabled_Z = JNIEnv.GetMethodID (class_ref, "setSessionAutoStartEnabled", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // A managed subclass gets the non-virtual Java call, so a base call from an
                // override reaches Java and does not loop back.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSessionAutoStartEnabled_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSessionAutoStartEnabled", "(Z)V"), __args);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to resetClientSession on a managed subclass.
        /// </summary>
        static Delegate cb_resetClientSession_Landroid_content_Context_;
#pragma warning disable 0169
        static Delegate GetResetClientSession_Landroid_content_Context_Handler ()
        {
            if (cb_resetClientSession_Landroid_content_Context_ == null)
                cb_resetClientSession_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ResetClientSession_Landroid_content_Context_);
            return cb_resetClientSession_Landroid_content_Context_;
        }

        /// <summary>
        /// Both the extension and the Context are borrowed from Java for the length of the call, so
        /// neither wrapper takes ownership of its reference.
        /// </summary>
        static void n_ResetClientSession_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Api.Ext.SolleTixExtension __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Ext.SolleTixExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ResetClientSession (p0);
        }
#pragma warning restore 0169

        static IntPtr id_resetClientSession_Landroid_content_Context_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.ext']/class[@name='SolleTixExtension']/method[@name='resetClientSession' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("resetClientSession", "(Landroid/content/Context;)V", "GetResetClientSession_Landroid_content_Context_Handler")]
        public virtual unsafe void ResetClientSession (global::Android.Content.Context p0)
        {
            if (id_resetClientSession_Landroid_content_Context_ == IntPtr.Zero)
                id_resetClientSession_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "resetClientSession", "(Landroid/content/Context;)V");
            JValue* __args = stackalloc JValue [1];
            // The Context's Java handle is the only argument passed to resetClientSession.
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_resetClientSession_Landroid_content_Context_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetClientSession", "(Landroid/content/Context;)V"), __args);
        }

        /// <summary>
        /// Cached delegate for Java calls to setAppKey on a managed subclass.
        /// </summary>
        static Delegate cb_setAppKey_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetAppKey_Ljava_lang_String_Handler ()
        {
            if (cb_setAppKey_Ljava_lang_String_ == null)
                cb_setAppKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppKey_Ljava_lang_String_);
            return cb_setAppKey_Ljava_lang_String_;
        }

        static void n_SetAppKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Api.Ext.SolleTixExtension __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Ext.SolleTixExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JNIEnv.GetString turns the borrowed Java string into a .NET string before the
            // virtual SetAppKey runs.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAppKey (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setAppKey_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.ext']/class[@name='SolleTixExtension']/method[@name='setAppKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setAppKey", "(Ljava/lang/String;)V", "GetSetAppKey_Ljava_lang_String_Handler")]
        public virtual unsafe void SetAppKey (string p0)
        {
            if (id_setAppKey_Ljava_lang_String_ == IntPtr.Zero)
                id_setAppKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppKey", "(Ljava/lang/String;)V");
            // NewString creates a local Java string reference that this method owns. The finally
            // block deletes it even when the Java call throws, so repeated calls do not pile up
            // local references.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setAppKey_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppKey", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

	}
}
