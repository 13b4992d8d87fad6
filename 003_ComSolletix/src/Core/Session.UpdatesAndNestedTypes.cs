/*
 * Binds part of a Java session class to managed code through JNI, in both directions. Each public
 * virtual method looks up and caches a Java method ID, turns its arguments into JNI values, and
 * calls into Java. Each static `n_` callback lets Java code call a managed override instead. The
 * matching `Get...Handler` method, named in the `Register` attribute, hands that callback to the
 * runtime. Nested types wrap the Java `ClientResetListener` interface (an invoker for Java
 * implementations and an implementor that raises a managed event), the `RestartAfterStop` enum and
 * an `AsyncTask` subclass.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.OS;
using Android.Runtime;

using Com.Solletix.Json;
using Com.Solletix.Net;



namespace Com.Solletix.Core {
  // Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']"
  public partial class Session : global::Java.Lang.Object, global::Com.Solletix.Net.IRequestQueueListener {

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='shouldAttemptReconnect' and count(parameter)=1 and parameter[1][@type='com.solletix.net.RequestQueue']]"
    [Register ("shouldAttemptReconnect", "(Lcom/solletix/net/RequestQueue;)Z", "GetShouldAttemptReconnect_Lcom_solletix_net_RequestQueue_Handler")]
    public virtual unsafe bool ShouldAttemptReconnect (global::Com.Solletix.Net.RequestQueue p0)
    {
      // The method ID is looked up once against this class's own `class_ref` and cached in a
      // static field, so later calls skip the JNI lookup.
      if (id_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_ == IntPtr.Zero)
        id_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_ = JNIEnv.GetMethodID (class_ref, "shouldAttemptReconnect", "(Lcom/solletix/net/RequestQueue;)Z");
      // One `JValue` slot per Java parameter, allocated on the stack, so nothing is left for the
      // garbage collector; a Java object argument is passed as its handle.
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      bool __rm;
      // When the runtime type is exactly the bound type, a normal virtual call lets Java pick the
      // implementation. For a managed subclass, the Java peer also overrides the method and routes
      // back to the managed override. A virtual call would then loop into the override when it
      // calls `base`, so the nonvirtual call on `ThresholdClass` reaches the Java implementation
      // directly.
      if (((object) this).GetType () == ThresholdType)
        __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_, __args);
      else
        __rm = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldAttemptReconnect", "(Lcom/solletix/net/RequestQueue;)Z"), __args);
      return __rm;
    }

#pragma warning disable 0169
    /// <summary>
    /// Builds, once, the delegate that Java calls when it invokes the method on a managed subclass,
    /// and caches it. The returned delegate wraps `n_ShouldRetryRequest...` so the runtime can
    /// handle managed exceptions at the native boundary.
    /// </summary>
    static Delegate GetShouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_Handler ()
    {
      if (cb_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ == null)
        cb_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ShouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_);
      return cb_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
    }

    /// <summary>
    /// Entry point from Java: it receives raw handles for the environment, the receiver and both
    /// arguments, and returns the managed result as a JNI boolean.
    /// </summary>
    static bool n_ShouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      // `DoNotTransfer` is used because the handles belong to the Java caller's frame; the wrapper
      // must not delete them.
      Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Solletix.Net.RequestQueue p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue> (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Com.Solletix.Net.SolleTixRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
      // This is a virtual call, so a managed override runs. If that override calls `base`, the
      // nonvirtual branch of the wrapper below reaches the Java code.
      bool __ret = __this.ShouldRetryRequest (p0, p1);
      return __ret;
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='shouldRetryRequest' and count(parameter)=2 and parameter[1][@type='com.solletix.net.RequestQueue'] and parameter[2][@type='com.solletix.net.SolleTixRequest']]"
    [Register ("shouldRetryRequest", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)Z", "GetShouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_Handler")]
    public virtual unsafe bool ShouldRetryRequest (global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.SolleTixRequest p1)
    {
      // Two arguments travel in a two-slot `JValue` array in Java parameter order: the queue
      // first, then the request.
      if (id_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ == IntPtr.Zero)
        id_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ = JNIEnv.GetMethodID (class_ref, "shouldRetryRequest", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)Z");
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);
      bool __rm;
      // Same dispatch rule as in `ShouldAttemptReconnect`: a virtual call for the exact bound
      // type, a nonvirtual call for managed subclasses to avoid re-entering their override.
      if (((object) this).GetType () == ThresholdType)
        __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_shouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_, __args);
      else
        __rm = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldRetryRequest", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)Z"), __args);
      return __rm;
    }

#pragma warning disable 0169
    /// <summary>
    /// Caches the callback delegate for `signUpUserWithData`, whose Java signature takes a
    /// `java.util.Map` and returns a boolean.
    /// </summary>
    static Delegate GetSignUpUserWithData_Ljava_util_Map_Handler ()
    {
      if (cb_signUpUserWithData_Ljava_util_Map_ == null)
        cb_signUpUserWithData_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SignUpUserWithData_Ljava_util_Map_);
      return cb_signUpUserWithData_Ljava_util_Map_;
    }

    static bool n_SignUpUserWithData_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // The incoming Java map is viewed through an `IDictionary<string, string>` wrapper rather
      // than rebuilt entry by entry; the caller keeps ownership of the handle.
      global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
      bool __ret = __this.SignUpUserWithData (p0);
      return __ret;
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='signUpUserWithData' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
    [Register ("signUpUserWithData", "(Ljava/util/Map;)Z", "GetSignUpUserWithData_Ljava_util_Map_Handler")]
    public virtual unsafe bool SignUpUserWithData (global::System.Collections.Generic.IDictionary<string, string> p0)
    {
      if (id_signUpUserWithData_Ljava_util_Map_ == IntPtr.Zero)
        id_signUpUserWithData_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "signUpUserWithData", "(Ljava/util/Map;)Z");
      // Converts the managed dictionary into a new local Java map reference, which this method
      // owns and must free.
      IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
      // The `try` ensures the local reference is released even if the Java call throws and the
      // exception surfaces here.
      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_p0);
        bool __rm;
        if (((object) this).GetType () == ThresholdType)
          __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_signUpUserWithData_Ljava_util_Map_, __args);
        else
          __rm = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "signUpUserWithData", "(Ljava/util/Map;)Z"), __args);
        return __rm;
      } finally {
        // Frees the map's local reference. Without this, repeated calls on one thread would fill
        // the JNI local reference table.
        JNIEnv.DeleteLocalRef (native_p0);
      }
    }

#pragma warning disable 0169
    /// <summary>
    /// Caches the callback for the parameterless, void `stopSession` method; the delegate type
    /// takes only the environment and receiver handles.
    /// </summary>
    static Delegate GetStopSessionHandler ()
    {
      if (cb_stopSession == null)
        cb_stopSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopSession);
      return cb_stopSession;
    }

    /// <summary>
    /// Java calls this when `stopSession` runs on a managed subclass instance; it only resolves the
    /// receiver and forwards the call.
    /// </summary>
    static void n_StopSession (IntPtr jnienv, IntPtr native__this)
    {
      Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.StopSession ();
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='stopSession' and count(parameter)=0]"
    [Register ("stopSession", "()V", "GetStopSessionHandler")]
    public virtual void StopSession ()
    {
      // Methods without arguments pass no `JValue` array; only the cached method ID and the
      // receiver handle are needed.
      if (id_stopSession == IntPtr.Zero)
        id_stopSession = JNIEnv.GetMethodID (class_ref, "stopSession", "()V");
      // With no return value, both branches call the void JNI variants; the choice between virtual
      // and nonvirtual follows the same exact-type test as the other wrappers.
      if (((object) this).GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopSession);
      else
        JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopSession", "()V"));
    }

#pragma warning disable 0169
    static Delegate GetTrackMessage_arrayLjava_lang_String_Handler ()
    {
      if (cb_trackMessage_arrayLjava_lang_String_ == null)
        cb_trackMessage_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackMessage_arrayLjava_lang_String_);
      return cb_trackMessage_arrayLjava_lang_String_;
    }

    /// <summary>
    /// Java passes a `String[]` (a varargs parameter on the Java side), which is copied into a
    /// managed `string[]` before the override runs.
    /// </summary>
    static void n_TrackMessage_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // `GetArray` builds a managed copy of the elements. Any change the override makes affects
      // only this copy until it is written back below.
      string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
      __this.TrackMessage (p0);
      // Copies the managed elements back into the Java array so the Java caller sees any changes;
      // this is skipped when Java passed null.
      if (p0 != null)
        JNIEnv.CopyArray (p0, native_p0);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='trackMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
    [Register ("trackMessage", "([Ljava/lang/String;)V", "GetTrackMessage_arrayLjava_lang_String_Handler")]
    public virtual unsafe void TrackMessage (string[] p0)
    {
      if (id_trackMessage_arrayLjava_lang_String_ == IntPtr.Zero)
        id_trackMessage_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackMessage", "([Ljava/lang/String;)V");
      // Creates a new Java `String[]` holding the managed strings, owned by this method as a local
      // reference.
      IntPtr native_p0 = JNIEnv.NewArray (p0);
      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_p0);
        if (((object) this).GetType () == ThresholdType)
          JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_trackMessage_arrayLjava_lang_String_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackMessage", "([Ljava/lang/String;)V"), __args);
      } finally {
        // Cleanup runs only for a non-null managed array, as that is the only case in which a Java
        // array is copied back and released here.
        if (p0 != null) {
          // Writes back any change the Java side made to the array elements, so the managed
          // caller's array matches after the call.
          JNIEnv.CopyArray (native_p0, p0);
          JNIEnv.DeleteLocalRef (native_p0);
        }
      }
    }

#pragma warning disable 0169
    /// <summary>
    /// Caches the callback for `updateAchievementsList`, a parameterless method that returns a
    /// boolean.
    /// </summary>
    static Delegate GetUpdateAchievementsListHandler ()
    {
      if (cb_updateAchievementsList == null)
        cb_updateAchievementsList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UpdateAchievementsList);
      return cb_updateAchievementsList;
    }

    /// <summary>
    /// Forwards the Java call to the managed, possibly overridden, `UpdateAchievementsList` and
    /// returns its boolean straight to Java.
    /// </summary>
    static bool n_UpdateAchievementsList (IntPtr jnienv, IntPtr native__this)
    {
      Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      bool __ret = __this.UpdateAchievementsList ();
      return __ret;
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='updateAchievementsList' and count(parameter)=0]"
    [Register ("updateAchievementsList", "()Z", "GetUpdateAchievementsListHandler")]
    public virtual bool UpdateAchievementsList ()
    {
      // The method takes no arguments, so after the cached ID lookup it returns the Java result
      // directly from whichever branch runs.
      if (id_updateAchievementsList == IntPtr.Zero)
        id_updateAchievementsList = JNIEnv.GetMethodID (class_ref, "updateAchievementsList", "()Z");
      // Exact-type instances use virtual dispatch; managed subclasses call the Java implementation
      // nonvirtually through `ThresholdClass`.
      if (((object) this).GetType () == ThresholdType)
        return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_updateAchievementsList);
      else
        return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateAchievementsList", "()Z"));
    }

#pragma warning disable 0169
    static Delegate GetUpdateCurrentUser_IHandler ()
    {
      if (cb_updateCurrentUser_I == null)
        cb_updateCurrentUser_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateCurrentUser_I);
      return cb_updateCurrentUser_I;
    }

    /// <summary>
    /// The `int` argument arrives as a plain value, so no handle needs converting or releasing.
    /// </summary>
    static void n_UpdateCurrentUser_I (IntPtr jnienv, IntPtr native__this, int p0)
    {
      Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.UpdateCurrentUser (p0);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='updateCurrentUser' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("updateCurrentUser", "(I)V", "GetUpdateCurrentUser_IHandler")]
    public virtual unsafe void UpdateCurrentUser (int p0)
    {
      // Caches the method ID for `updateCurrentUser(int)`, which returns nothing.
      if (id_updateCurrentUser_I == IntPtr.Zero)
        id_updateCurrentUser_I = JNIEnv.GetMethodID (class_ref, "updateCurrentUser", "(I)V");
      JValue* __args = stackalloc JValue [1];
      // A Java `int` goes straight into the `JValue`; no local reference is created, so no
      // `finally` block is needed.
      __args [0] = new JValue (p0);
      if (((object) this).GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateCurrentUser_I, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateCurrentUser", "(I)V"), __args);
    }

#pragma warning disable 0169
    /// <summary>
    /// Caches the callback for `updatePushNotificationToken`, which takes a Java string and returns
    /// a boolean.
    /// </summary>
    static Delegate GetUpdatePushNotificationToken_Ljava_lang_String_Handler ()
    {
      if (cb_updatePushNotificationToken_Ljava_lang_String_ == null)
        cb_updatePushNotificationToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UpdatePushNotificationToken_Ljava_lang_String_);
      return cb_updatePushNotificationToken_Ljava_lang_String_;
    }

    static bool n_UpdatePushNotificationToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // Copies the Java string into a managed string without taking ownership of the caller's
      // reference.
      string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
      bool __ret = __this.UpdatePushNotificationToken (p0);
      return __ret;
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='updatePushNotificationToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [Register ("updatePushNotificationToken", "(Ljava/lang/String;)Z", "GetUpdatePushNotificationToken_Ljava_lang_String_Handler")]
    public virtual unsafe bool UpdatePushNotificationToken (string p0)
    {
      if (id_updatePushNotificationToken_Ljava_lang_String_ == IntPtr.Zero)
        id_updatePushNotificationToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updatePushNotificationToken", "(Ljava/lang/String;)Z");
      // Creates a new local Java string from the managed token; this method owns it and frees it
      // in `finally`.
      IntPtr native_p0 = JNIEnv.NewString (p0);
      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_p0);
        bool __rm;
        if (((object) this).GetType () == ThresholdType)
          __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_updatePushNotificationToken_Ljava_lang_String_, __args);
        else
          __rm = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updatePushNotificationToken", "(Ljava/lang/String;)Z"), __args);
        return __rm;
      } finally {
        // Releases the local string reference whether the call returned or threw.
        JNIEnv.DeleteLocalRef (native_p0);
      }
    }

#pragma warning disable 0169
    /// <summary>
    /// Caches the callback for `updateSessionData`, which receives a JSON object wrapper from the
    /// library's own JSON package.
    /// </summary>
    static Delegate GetUpdateSessionData_Lcom_solletix_json_JSONObject_Handler ()
    {
      if (cb_updateSessionData_Lcom_solletix_json_JSONObject_ == null)
        cb_updateSessionData_Lcom_solletix_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateSessionData_Lcom_solletix_json_JSONObject_);
      return cb_updateSessionData_Lcom_solletix_json_JSONObject_;
    }

    static void n_UpdateSessionData_Lcom_solletix_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // Resolves the Java JSON object to its managed wrapper; the caller keeps ownership of the
      // handle.
      global::Com.Solletix.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
      __this.UpdateSessionData (p0);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='updateSessionData' and count(parameter)=1 and parameter[1][@type='com.solletix.json.JSONObject']]"
    [Register ("updateSessionData", "(Lcom/solletix/json/JSONObject;)V", "GetUpdateSessionData_Lcom_solletix_json_JSONObject_Handler")]
    public virtual unsafe void UpdateSessionData (global::Com.Solletix.Json.JSONObject p0)
    {
      // Caches the method ID for `updateSessionData(JSONObject)`.
      if (id_updateSessionData_Lcom_solletix_json_JSONObject_ == IntPtr.Zero)
        id_updateSessionData_Lcom_solletix_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "updateSessionData", "(Lcom/solletix/json/JSONObject;)V");
      JValue* __args = stackalloc JValue [1];
      // A wrapped Java object is passed by its existing handle, so unlike the string and array
      // wrappers there is no temporary reference to free.
      __args [0] = new JValue (p0);
      if (((object) this).GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateSessionData_Lcom_solletix_json_JSONObject_, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateSessionData", "(Lcom/solletix/json/JSONObject;)V"), __args);
    }

    /// <summary>
    /// Wraps a Java object that implements `Session$ClientResetListener`, so managed code can call
    /// `OnClientReset` on it through the managed interface.
    /// </summary>
    [global::Android.Runtime.Register ("com/solletix/core/Session$ClientResetListener", DoNotGenerateAcw=true)]
    internal class IClientResetListenerInvoker : global::Java.Lang.Object, global::Com.Solletix.Core.Session.IClientResetListener {

      /// <summary>
      /// The interface class, looked up once per process, is used only by `Validate` to check
      /// instances before wrapping them.
      /// </summary>
      static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/Session$ClientResetListener");

      /// <summary>
      /// A global reference to the concrete runtime class of the wrapped object, kept per instance;
      /// it serves both as `ThresholdClass` and for method ID lookups.
      /// </summary>
      IntPtr class_ref;

      public static global::Com.Solletix.Core.Session.IClientResetListener GetObject (IntPtr handle, JniHandleOwnership transfer)
      {
        return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session.IClientResetListener> (handle, transfer);
      }

      /// <summary>
      /// Called inside the base constructor call, so an object that does not implement the Java
      /// interface is rejected with `InvalidCastException` before any wrapper state exists.
      /// </summary>
      static IntPtr Validate (IntPtr handle)
      {
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
          throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.Session.ClientResetListener"));
        return handle;
      }

      /// <summary>
      /// Frees the global class reference, then clears the field so a second `Dispose` does not
      /// delete it twice.
      /// </summary>
      protected override void Dispose (bool disposing)
      {
        // A global reference stays alive until it is deleted explicitly, so skipping this would
        // leak one class reference per disposed invoker.
        if (this.class_ref != IntPtr.Zero)
          JNIEnv.DeleteGlobalRef (this.class_ref);
        this.class_ref = IntPtr.Zero;
        base.Dispose (disposing);
      }

      /// <summary>
      /// Returns the concrete runtime class, not the interface, because methods are looked up on
      /// the class that actually implements them.
      /// </summary>
      protected override IntPtr ThresholdClass {
        get { return this.class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (IClientResetListenerInvoker); }
      }

      /// <summary>
      /// `Validate` runs first, so the type check happens before the base constructor takes over
      /// the handle according to `transfer`.
      /// </summary>
      public IClientResetListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
      {
        // `GetObjectClass` returns only a local reference, which is valid in the current JNI frame
        // and cannot be kept in a field.
        IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        // Once promoted to a global reference, the local one is not needed and is deleted at once.
        JNIEnv.DeleteLocalRef (local_ref);
      }

      /// <summary>
      /// Delegate cache for the Java-to-managed path of `onClientReset`, shared by all invokers.
      /// </summary>
      static Delegate cb_onClientReset;
#pragma warning disable 0169
      static Delegate GetOnClientResetHandler ()
      {
        if (cb_onClientReset == null)
          cb_onClientReset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClientReset);
        return cb_onClientReset;
      }

      /// <summary>
      /// Resolves the receiver through the managed interface and forwards the call to whatever
      /// managed object implements it.
      /// </summary>
      static void n_OnClientReset (IntPtr jnienv, IntPtr native__this)
      {
        global::Com.Solletix.Core.Session.IClientResetListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session.IClientResetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.OnClientReset ();
      }
#pragma warning restore 0169

      /// <summary>
      /// Cached per instance rather than statically, because it is looked up on this instance's own
      /// runtime class.
      /// </summary>
      IntPtr id_onClientReset;
      public void OnClientReset ()
      {
        if (id_onClientReset == IntPtr.Zero)
          id_onClientReset = JNIEnv.GetMethodID (class_ref, "onClientReset", "()V");
        // Always a virtual call: the invoker only forwards to the Java object, so there is no
        // managed override that could loop back.
        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onClientReset);
      }

    }

    /// <summary>
    /// A managed implementation of the Java listener with its own Java peer class, used to turn
    /// Java `onClientReset` callbacks into a managed `EventHandler` invocation.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/solletix/core/Session_ClientResetListenerImplementor")]
    internal sealed class IClientResetListenerImplementor : global::Java.Lang.Object, global::Com.Solletix.Core.Session.IClientResetListener {
      
      object sender;

      public EventHandler Handler;

      /// <summary>
      /// Creating the Java peer is a two-step handshake: `StartCreateInstance` allocates the object
      /// and hands its local reference to the base constructor (`TransferLocalRef`).
      /// </summary>
      public IClientResetListenerImplementor (object sender) :
        base (
          global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solletix/core/Session_ClientResetListenerImplementor", "()V"),
          JniHandleOwnership.TransferLocalRef)
      {
        // Completes the Java construction with the no-argument constructor once the managed peer
        // is registered, then stores the sender reported with each event.
        global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
        this.sender = sender;
      }

      public void OnClientReset ()
      {
        // Copying the field into a local first means a handler cleared on another thread between
        // the null check and the call cannot cause a null invocation.
        var __h = Handler;
        if (__h != null)
          __h (sender, new EventArgs ());
      }

      /// <summary>
      /// Reports true when no handler is attached, i.e. when the implementor would forward nothing.
      /// </summary>
      internal static bool __IsEmpty (IClientResetListenerImplementor value)
      {
        return value.Handler == null;
      }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core']/class[@name='Session.RestartAfterStop']"
    [global::Android.Runtime.Register ("com/solletix/core/Session$RestartAfterStop", DoNotGenerateAcw=true)]
    public sealed class RestartAfterStop : global::Java.Lang.Enum {

      /// <summary>
      /// Static field IDs for the three enum constants, each looked up the first time its property
      /// is read and reused after that.
      /// </summary>
      static IntPtr ClearClientAndRestart_jfieldId;
      static IntPtr DoNotRestart_jfieldId;
      static IntPtr RestartWithoutReset_jfieldId;

      // Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Session.RestartAfterStop']/field[@name='ClearClientAndRestart']"
      [Register ("ClearClientAndRestart")]
      public static global::Com.Solletix.Core.Session.RestartAfterStop ClearClientAndRestart {
        get {
          // Looks up the static field by name and by the enum's own type signature.
          if (ClearClientAndRestart_jfieldId == IntPtr.Zero)
            ClearClientAndRestart_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ClearClientAndRestart", "Lcom/solletix/core/Session$RestartAfterStop;");
          // `GetStaticObjectField` returns a new local reference, and `TransferLocalRef` hands it
          // to the wrapper lookup, which releases it. A constant that already has a managed peer
          // comes back as the same wrapper.
          return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session.RestartAfterStop> (JNIEnv.GetStaticObjectField (class_ref, ClearClientAndRestart_jfieldId), JniHandleOwnership.TransferLocalRef);
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Session.RestartAfterStop']/field[@name='DoNotRestart']"
      [Register ("DoNotRestart")]
      public static global::Com.Solletix.Core.Session.RestartAfterStop DoNotRestart {
        get {
          if (DoNotRestart_jfieldId == IntPtr.Zero)
            DoNotRestart_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DoNotRestart", "Lcom/solletix/core/Session$RestartAfterStop;");
          return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session.RestartAfterStop> (JNIEnv.GetStaticObjectField (class_ref, DoNotRestart_jfieldId), JniHandleOwnership.TransferLocalRef);
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Session.RestartAfterStop']/field[@name='RestartWithoutReset']"
      [Register ("RestartWithoutReset")]
      public static global::Com.Solletix.Core.Session.RestartAfterStop RestartWithoutReset {
        get {
          if (RestartWithoutReset_jfieldId == IntPtr.Zero)
            RestartWithoutReset_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RestartWithoutReset", "Lcom/solletix/core/Session$RestartAfterStop;");
          return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session.RestartAfterStop> (JNIEnv.GetStaticObjectField (class_ref, RestartWithoutReset_jfieldId), JniHandleOwnership.TransferLocalRef);
        }
      }

      /// <summary>
      /// Holds the cached class handle filled in by `FindClass`; `RestartAfterStop` and
      /// `RetrieveDeviceInfoTask` each keep their own.
      /// </summary>
      internal static IntPtr java_class_handle;
      internal static IntPtr class_ref {
        get {
          // The `ref` overload looks up the class only while the cache is empty and returns the
          // stored handle afterwards.
          return JNIEnv.FindClass ("com/solletix/core/Session$RestartAfterStop", ref java_class_handle);
        }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (RestartAfterStop); }
      }

      internal RestartAfterStop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
      {
      }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core']/class[@name='Session.RetrieveDeviceInfoTask']"
    [global::Android.Runtime.Register ("com/solletix/core/Session$RetrieveDeviceInfoTask", DoNotGenerateAcw=true)]
    public partial class RetrieveDeviceInfoTask : global::Android.OS.AsyncTask {
      /// <summary>
      /// Class handle cache for the task type, filled on first use of `class_ref` the same way as
      /// for the enum.
      /// </summary>
      internal static IntPtr java_class_handle;
      internal static IntPtr class_ref {
        get {
          return JNIEnv.FindClass ("com/solletix/core/Session$RetrieveDeviceInfoTask", ref java_class_handle);
        }
      }

      static Delegate cb_onPostExecute_Ljava_lang_String_;
      static IntPtr id_onPostExecute_Ljava_lang_String_;
      static Delegate cb_onProgressUpdate_arrayLjava_lang_Integer_;
      static IntPtr id_onProgressUpdate_arrayLjava_lang_Integer_;

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (RetrieveDeviceInfoTask); }
      }

      /// <summary>
      /// Used when Java hands over an existing task object, so the wrapper adopts the given
      /// reference instead of constructing a new Java object.
      /// </summary>
      protected RetrieveDeviceInfoTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
      {
      }

      static Delegate cb_doInBackground_arrayLandroid_content_Context_;
#pragma warning disable 0169
      /// <summary>
      /// Caches the callback delegate for the `Context...` overload of `doInBackground`, which
      /// returns a Java string.
      /// </summary>
      static Delegate GetDoInBackground_arrayLandroid_content_Context_Handler ()
      {
        if (cb_doInBackground_arrayLandroid_content_Context_ == null)
          cb_doInBackground_arrayLandroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLandroid_content_Context_);
        return cb_doInBackground_arrayLandroid_content_Context_;
      }

      /// <summary>
      /// Java calls this on the background thread chosen by `AsyncTask` when a managed subclass
      /// overrides `DoInBackground(Context[])`.
      /// </summary>
      static IntPtr n_DoInBackground_arrayLandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
      {
        Com.Solletix.Core.Session.RetrieveDeviceInfoTask __this = global::Java.Lang.Object.GetObject<Com.Solletix.Core.Session.RetrieveDeviceInfoTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Copies the Java `Context[]` into a managed array of wrappers; the Java array itself
        // stays with the caller.
        global::Android.Content.Context[] p0 = (global::Android.Content.Context[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Content.Context));
        // The managed string result becomes a new local Java string that is returned to the Java
        // caller.
        IntPtr __ret = JNIEnv.NewString (__this.DoInBackground (p0));
        // Writes any changes to the managed array back to the Java array after the override has
        // run, as `TrackMessage` does.
        if (p0 != null)
          JNIEnv.CopyArray (p0, native_p0);
        return __ret;
      }
#pragma warning restore 0169

      static IntPtr id_doInBackground_arrayLandroid_content_Context_;
      // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session.RetrieveDeviceInfoTask']/method[@name='doInBackground' and count(parameter)=1 and parameter[1][@type='android.content.Context...']]"
      [Register ("doInBackground", "([Landroid/content/Context;)Ljava/lang/String;", "GetDoInBackground_arrayLandroid_content_Context_Handler")]
      protected virtual unsafe string DoInBackground (params global::Android.Content.Context[] p0)
      {
        // Caches the method ID for the `Context...` overload, looked up by its full signature,
        // which returns `java.lang.String`.
        if (id_doInBackground_arrayLandroid_content_Context_ == IntPtr.Zero)
          id_doInBackground_arrayLandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Landroid/content/Context;)Ljava/lang/String;");
        // Creates a local Java `Context[]` from the managed arguments; since the parameter is
        // `params`, calling with no arguments passes an empty array.
        IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
        try {
          JValue* __args = stackalloc JValue [1];
          __args [0] = new JValue (native_p0);
          string __rm;
          // In both branches the returned string reference is passed to `GetString` with
          // `TransferLocalRef`, so it is converted and released in one step.
          if (((object) this).GetType () == ThresholdType)
            __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_doInBackground_arrayLandroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
          else
            __rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
          return __rm;
        } finally {
          // As in `TrackMessage`, the array is copied back and freed only when the managed
          // argument was non-null.
          if (p0 != null) {
            global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
          }
        }
      }

      static Delegate cb_doInBackground_arrayLjava_lang_Object_;
      static IntPtr id_doInBackground_arrayLjava_lang_Object_;
#pragma warning disable 0169
      /// <summary>
      /// Caches the callback for the generic `doInBackground(Object...)` form that Java's
      /// `AsyncTask` declares.
      /// </summary>
      static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
      {
        if (cb_doInBackground_arrayLjava_lang_Object_ == null)
          cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);
        return cb_doInBackground_arrayLjava_lang_Object_;
      }

      /// <summary>
      /// Handles Java calls to the generic form: the arguments arrive as a `java.lang.Object[]` and
      /// go to the managed `DoInBackground` overload that takes `Java.Lang.Object[]`.
      /// </summary>
      static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
      {
        Com.Solletix.Core.Session.RetrieveDeviceInfoTask __this = global::Java.Lang.Object.GetObject<Com.Solletix.Core.Session.RetrieveDeviceInfoTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
        // `ToLocalJniHandle` turns the managed result into a local reference that Java receives as
        // the method's return value.
        IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
        if (p0 != null)
          JNIEnv.CopyArray (p0, native_p0);
        return __ret;
      }
#pragma warning restore 0169
    }
  }
}
