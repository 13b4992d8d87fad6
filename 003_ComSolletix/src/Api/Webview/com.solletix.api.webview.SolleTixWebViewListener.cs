/*
 * Connects a Java listener interface to .NET over JNI, in both directions. The invoker class wraps
 * a Java object that implements the listener, so .NET code can call its three methods. It looks up
 * each Java method ID on first use, against a class reference that it holds for the wrapper's
 * lifetime. The static n_ methods have the shape of JNI native entry points: each turns raw
 * handles into .NET objects and forwards the call to the interface method, and the Get...Handler
 * methods build and cache delegates over them. The implementor class is a Java-visible listener
 * whose methods raise .NET handler fields with matching EventArgs types.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Solletix.Api.Webview {
  [Register ("com/solletix/api/webview/SolleTixWebViewListener", DoNotGenerateAcw = true)]
  internal class ISolleTixWebViewListenerInvoker : Java.Lang.Object, ISolleTixWebViewListener {
    /// <summary>
    /// Shared by all instances and used only by Validate to check the type of an incoming handle;
    /// nothing here releases it.
    /// </summary>
    static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/webview/SolleTixWebViewListener");

    /// <summary>
    /// Global reference to the runtime class of this particular wrapped object; method IDs are
    /// resolved against it, and Dispose releases it.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// The cb_ delegates are static, so one is built per callback and reused; the id_ fields are
    /// per instance because they are resolved from this instance's class_ref.
    /// </summary>
    static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
    IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
    static Delegate cb_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_;
    IntPtr id_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_;
    static Delegate cb_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_;
    IntPtr id_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_;

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override Type ThresholdType {
      get { return typeof (ISolleTixWebViewListenerInvoker); }
    }

    public static ISolleTixWebViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
      return Java.Lang.Object.GetObject<ISolleTixWebViewListener> (handle, transfer);
    }

    /// <summary>
    /// Runs before the base constructor, so a handle of the wrong Java type throws
    /// InvalidCastException before the wrapper takes ownership of it.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
      if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
              JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.webview.SolleTixWebViewListener"));
      return handle;
    }

    protected override void Dispose (bool disposing)
    {
      // Resetting the field to zero makes a second Dispose skip DeleteGlobalRef instead of
      // deleting the same reference twice.
      if (class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (class_ref);
      class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    public ISolleTixWebViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
      : base (Validate (handle), transfer)
    {
      // The local reference is valid only in the current JNI frame, so it is promoted to a global
      // reference and the local one is freed straight away.
      IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
      class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

    static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
    {
      // Built on the first request and returned from the static field on every later request.
      if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
        cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnFailure_Lcom_solletix_api_SolleTixError_));
      return cb_onFailure_Lcom_solletix_api_SolleTixError_;
    }

    static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      // DoNotTransfer leaves ownership of the incoming handles with the Java caller, so these
      // wrappers do not release them.
      ISolleTixWebViewListener __this = Java.Lang.Object.GetObject<ISolleTixWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      Com.Solletix.Api.SolleTixError p0 = Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
      __this.OnFailure (p0);
    }

    public unsafe void OnFailure (Com.Solletix.Api.SolleTixError p0)
    {
      // A zero ID means the method has not been looked up yet. The descriptor must match the Java
      // signature exactly, or the lookup fails.
      if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
        id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
      // The argument array lives on the stack and is gone when the method returns, which is enough
      // because CallVoidMethod is synchronous.
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod (base.Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
    }

    static Delegate GetOnViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
    {
      if (cb_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_ == null)
        cb_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_));
      return cb_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_;
    }

    static void n_OnViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      ISolleTixWebViewListener __this = Java.Lang.Object.GetObject<ISolleTixWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      Android.Webkit.WebView p0 = Java.Lang.Object.GetObject<Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
      // Copies the Java string's contents into a new .NET string; the Java handle itself is not
      // deleted here.
      string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
      __this.OnViewLoadFinished (p0, p1);
    }

    public unsafe void OnViewLoadFinished (Android.Webkit.WebView p0, string p1)
    {
      if (id_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_ == IntPtr.Zero)
        id_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onViewLoadFinished", "(Landroid/webkit/WebView;Ljava/lang/String;)V");
      // NewString makes a JNI local reference, which is deleted after the call so that repeated
      // calls do not fill the local reference table.
      IntPtr native_p1 = JNIEnv.NewString (p1);
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (native_p1);
      JNIEnv.CallVoidMethod (base.Handle, id_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_, __args);
      JNIEnv.DeleteLocalRef (native_p1);
    }

    static Delegate GetOnViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
    {
      if (cb_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_ == null)
        cb_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_));
      return cb_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_;
    }

    static void n_OnViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      ISolleTixWebViewListener __this = Java.Lang.Object.GetObject<ISolleTixWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      Android.Webkit.WebView p0 = Java.Lang.Object.GetObject<Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
      string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
      __this.OnViewLoadStarted (p0, p1);
    }

    public unsafe void OnViewLoadStarted (Android.Webkit.WebView p0, string p1)
    {
      if (id_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_ == IntPtr.Zero)
        id_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onViewLoadStarted", "(Landroid/webkit/WebView;Ljava/lang/String;)V");
      IntPtr native_p1 = JNIEnv.NewString (p1);
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (native_p1);
      JNIEnv.CallVoidMethod (base.Handle, id_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_, __args);
      JNIEnv.DeleteLocalRef (native_p1);
    }
  }

  /// <summary>
  /// Carries the error object from a failure callback to OnFailureHandler subscribers.
  /// </summary>
  public class FailureEventArgs : EventArgs {
    Com.Solletix.Api.SolleTixError p0;

    public FailureEventArgs (Com.Solletix.Api.SolleTixError p0)
    {
      this.p0 = p0;
    }

    public Com.Solletix.Api.SolleTixError P0 {
      get { return p0; }
    }
  }

  /// <summary>
  /// Carries the WebView and the string argument from the finished-load callback.
  /// </summary>
  public class ViewLoadFinishedEventArgs : EventArgs {
    Android.Webkit.WebView p0;
    string p1;

    public ViewLoadFinishedEventArgs (Android.Webkit.WebView p0, string p1)
    {
      this.p0 = p0;
      this.p1 = p1;
    }

    public Android.Webkit.WebView P0 {
      get { return p0; }
    }

    public string P1 {
      get { return p1; }
    }
  }

  /// <summary>
  /// Same shape as ViewLoadFinishedEventArgs, used for the load-started callback.
  /// </summary>
  public class ViewLoadStartedEventArgs : EventArgs {
    Android.Webkit.WebView p0;
    string p1;

    public ViewLoadStartedEventArgs (Android.Webkit.WebView p0, string p1)
    {
      this.p0 = p0;
      this.p1 = p1;
    }

    public Android.Webkit.WebView P0 {
      get { return p0; }
    }

    public string P1 {
      get { return p1; }
    }
  }

  /// <summary>
  /// The registered Java name is the class that Java code sees when it holds this listener.
  /// </summary>
  [Register ("mono/com/solletix/api/webview/SolleTixWebViewListenerImplementor")]
  internal sealed class ISolleTixWebViewListenerImplementor : Java.Lang.Object, ISolleTixWebViewListener {
    /// <summary>
    /// Passed as the first argument to every handler, so subscribers see this object rather than
    /// the implementor.
    /// </summary>
    object sender;

    /// <summary>
    /// These are plain delegate fields, not events. Several handlers can be combined with +=, and
    /// null means no subscriber.
    /// </summary>
    public EventHandler<FailureEventArgs> OnFailureHandler;
    public EventHandler<ViewLoadFinishedEventArgs> OnViewLoadFinishedHandler;
    public EventHandler<ViewLoadStartedEventArgs> OnViewLoadStartedHandler;

    /// <summary>
    /// StartCreateInstance allocates the Java peer, and TransferLocalRef hands its local reference
    /// to this wrapper. FinishCreateInstance then runs the Java no-argument constructor once the
    /// .NET side is bound.
    /// </summary>
    public ISolleTixWebViewListenerImplementor (object sender)
      : base (JNIEnv.StartCreateInstance ("mono/com/solletix/api/webview/SolleTixWebViewListenerImplementor", "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef)
    {
      JNIEnv.FinishCreateInstance (base.Handle, "()V", Array.Empty<JValue> ());
      this.sender = sender;
    }

    public void OnFailure (Com.Solletix.Api.SolleTixError p0)
    {
      // Reading the field into a local once means a handler removed between the null check and the
      // call cannot cause a null invocation.
      var handler = OnFailureHandler;
      if (handler != null)
        handler (sender, new FailureEventArgs (p0));
    }

    public void OnViewLoadFinished (Android.Webkit.WebView p0, string p1)
    {
      var handler = OnViewLoadFinishedHandler;
      if (handler != null)
        handler (sender, new ViewLoadFinishedEventArgs (p0, p1));
    }

    public void OnViewLoadStarted (Android.Webkit.WebView p0, string p1)
    {
      var handler = OnViewLoadStartedHandler;
      if (handler != null)
        handler (sender, new ViewLoadStartedEventArgs (p0, p1));
    }

    /// <summary>
    /// Returns true only when all three handler fields are null, for example after every subscriber
    /// has been removed.
    /// </summary>
    internal static bool __IsEmpty (ISolleTixWebViewListenerImplementor value)
    {
      return value.OnFailureHandler == null && value.OnViewLoadFinishedHandler == null && value.OnViewLoadStartedHandler == null;
    }
  }
}
