/*
 * Exposes a Java web-view controller class and its nested handler interface to managed code over
 * JNI. Each Java method has three parts: a public virtual wrapper that caches a JNI method ID and
 * calls into Java, a static n_ callback that Java uses to reach managed overrides, and a
 * Get...Handler method that builds and caches the delegate for that callback. The constructor
 * creates the Java peer from a WebView and a handler. After that, the register and unregister
 * methods, Setup and SendMessageToNative forward straight to Java.
 * IFromWebViewControllerHandlerInvoker wraps a Java object that implements the handler interface,
 * so managed code can call its load-started, load-finished and failure callbacks.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Webview
{
	/// <summary>
	/// <para>Manages the native SolleTix web view -- a WebView augmented with two extension mechanisms (redirect and JS bridge).
	///  </para>
	/// </summary>
	/// <java-name>com/solletix/core/webview/SolleTixWebViewController</java-name>
	[global::Android.Runtime.Register ("com/solletix/core/webview/SolleTixWebViewController", DoNotGenerateAcw=true)]
	public partial class SolleTixWebViewController : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference that the first read of class_ref fills in. It stays zero
		/// until then. The new modifier hides the base class field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class once through FindClass, which stores the result in
		/// java_class_handle so later reads reuse it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/webview/SolleTixWebViewController", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class that the wrappers target with non-virtual calls when the instance
		/// is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The wrappers compare GetType() against this type. Equality means a plain instance of
		/// this class, so they make a virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SolleTixWebViewController); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes over the passed reference.
		/// </summary>
		protected SolleTixWebViewController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the two-argument Java constructor. It is looked up on the first
		/// construction of an exact instance and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_webkit_WebView_Lcom_solletix_core_webview_SolleTixWebViewController_FromWebViewControllerHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.webview']/class[@name='SolleTixWebViewController']/constructor[@name='SolleTixWebViewController' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='com.solletix.core.webview.SolleTixWebViewController.FromWebViewControllerHandler']]"
		[Register (".ctor", "(Landroid/webkit/WebView;Lcom/solletix/core/webview/SolleTixWebViewController$FromWebViewControllerHandler;)V", "")]
		public unsafe SolleTixWebViewController (global::Android.Webkit.WebView p0, global::Com.Solletix.Core.Webview.SolleTixWebViewController.IFromWebViewControllerHandler p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound to this object, so construction
			// stops here instead of creating a second Java object.
			if (base.Handle != IntPtr.Zero)
				return;

			// Both arguments go into a stack-allocated JNI argument array in the order the Java
			// signature expects: WebView first, handler second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, the instance is created from the subclass's own type. This
			// instantiates the Java class registered for that subclass, so its overrides can call
			// back into managed code.
			if (GetType () != typeof (SolleTixWebViewController)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/webkit/WebView;Lcom/solletix/core/webview/SolleTixWebViewController$FromWebViewControllerHandler;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The object is allocated first, and its Java constructor runs here with the same
				// signature and arguments. By then SetHandle has already tied the handle to this
				// managed object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (base.Handle, "(Landroid/webkit/WebView;Lcom/solletix/core/webview/SolleTixWebViewController$FromWebViewControllerHandler;)V", __args);
				return;
			}

			// Exact instances use the cached constructor ID on class_ref. The lookup happens only
			// while the field is still zero.
			if (id_ctor_Landroid_webkit_WebView_Lcom_solletix_core_webview_SolleTixWebViewController_FromWebViewControllerHandler_ == IntPtr.Zero)
				id_ctor_Landroid_webkit_WebView_Lcom_solletix_core_webview_SolleTixWebViewController_FromWebViewControllerHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/webkit/WebView;Lcom/solletix/core/webview/SolleTixWebViewController$FromWebViewControllerHandler;)V");
			// TransferLocalRef hands the local reference returned by creation to the wrapper,
			// which takes ownership of it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_webkit_WebView_Lcom_solletix_core_webview_SolleTixWebViewController_FromWebViewControllerHandler_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (base.Handle, class_ref, id_ctor_Landroid_webkit_WebView_Lcom_solletix_core_webview_SolleTixWebViewController_FromWebViewControllerHandler_, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed registerJSBridgeHandler callback. It stays null
		/// until the handler getter first runs.
		/// </summary>
		static Delegate cb_registerJSBridgeHandler_Lcom_solletix_api_webview_bridge_JSBridgeHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of RegisterJSBridgeHandler. It creates the delegate once
		/// through JNINativeWrapper and returns that same delegate on every later call.
		/// </summary>
		static Delegate GetRegisterJSBridgeHandler_Lcom_solletix_api_webview_bridge_JSBridgeHandler_Handler ()
		{
			if (cb_registerJSBridgeHandler_Lcom_solletix_api_webview_bridge_JSBridgeHandler_ == null)
				cb_registerJSBridgeHandler_Lcom_solletix_api_webview_bridge_JSBridgeHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterJSBridgeHandler_Lcom_solletix_api_webview_bridge_JSBridgeHandler_);
			return cb_registerJSBridgeHandler_Lcom_solletix_api_webview_bridge_JSBridgeHandler_;
		}

		/// <summary>
		/// Entry point for calls from Java. It resolves the managed peer and the handler argument
		/// without taking ownership of either JNI reference, then calls the virtual method so a
		/// managed override runs.
		/// </summary>
		static void n_RegisterJSBridgeHandler_Lcom_solletix_api_webview_bridge_JSBridgeHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Webview.SolleTixWebViewController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Webview.SolleTixWebViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Webview.Bridge.JSBridgeHandler p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Webview.Bridge.JSBridgeHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterJSBridgeHandler (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the Java registerJSBridgeHandler, looked up on the first call and kept in a
		/// static field shared by all instances.
		/// </summary>
		static IntPtr id_registerJSBridgeHandler_Lcom_solletix_api_webview_bridge_JSBridgeHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.webview']/class[@name='SolleTixWebViewController']/method[@name='registerJSBridgeHandler' and count(parameter)=1 and parameter[1][@type='com.solletix.api.webview.bridge.JSBridgeHandler']]"
		[Register ("registerJSBridgeHandler", "(Lcom/solletix/api/webview/bridge/JSBridgeHandler;)V", "GetRegisterJSBridgeHandler_Lcom_solletix_api_webview_bridge_JSBridgeHandler_Handler")]
		public virtual unsafe void RegisterJSBridgeHandler (global::Com.Solletix.Api.Webview.Bridge.JSBridgeHandler p0)
		{
			if (id_registerJSBridgeHandler_Lcom_solletix_api_webview_bridge_JSBridgeHandler_ == IntPtr.Zero)
				id_registerJSBridgeHandler_Lcom_solletix_api_webview_bridge_JSBridgeHandler_ = JNIEnv.GetMethodID (class_ref, "registerJSBridgeHandler", "(Lcom/solletix/api/webview/bridge/JSBridgeHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For an exact instance, a virtual call lets Java dispatch normally. For a managed
			// subclass whose override calls base, a virtual call would land back in that override,
			// so the non-virtual call on ThresholdClass runs this class's Java method instead. The
			// ID for that branch is looked up on every call rather than cached.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerJSBridgeHandler_Lcom_solletix_api_webview_bridge_JSBridgeHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerJSBridgeHandler", "(Lcom/solletix/api/webview/bridge/JSBridgeHandler;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the registerRedirectHandler callback, built on first request like
		/// the bridge one.
		/// </summary>
		static Delegate cb_registerRedirectHandler_Lcom_solletix_api_webview_redirect_RedirectHandler_;
#pragma warning disable 0169
		static Delegate GetRegisterRedirectHandler_Lcom_solletix_api_webview_redirect_RedirectHandler_Handler ()
		{
			if (cb_registerRedirectHandler_Lcom_solletix_api_webview_redirect_RedirectHandler_ == null)
				cb_registerRedirectHandler_Lcom_solletix_api_webview_redirect_RedirectHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterRedirectHandler_Lcom_solletix_api_webview_redirect_RedirectHandler_);
			return cb_registerRedirectHandler_Lcom_solletix_api_webview_redirect_RedirectHandler_;
		}

		/// <summary>
		/// Converts the Java receiver and the RedirectHandler argument to their managed wrappers,
		/// then forwards to RegisterRedirectHandler.
		/// </summary>
		static void n_RegisterRedirectHandler_Lcom_solletix_api_webview_redirect_RedirectHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Webview.SolleTixWebViewController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Webview.SolleTixWebViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Webview.Redirect.RedirectHandler p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Webview.Redirect.RedirectHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterRedirectHandler (p0);
		}
#pragma warning restore 0169

		static IntPtr id_registerRedirectHandler_Lcom_solletix_api_webview_redirect_RedirectHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.webview']/class[@name='SolleTixWebViewController']/method[@name='registerRedirectHandler' and count(parameter)=1 and parameter[1][@type='com.solletix.api.webview.redirect.RedirectHandler']]"
		[Register ("registerRedirectHandler", "(Lcom/solletix/api/webview/redirect/RedirectHandler;)V", "GetRegisterRedirectHandler_Lcom_solletix_api_webview_redirect_RedirectHandler_Handler")]
		public virtual unsafe void RegisterRedirectHandler (global::Com.Solletix.Api.Webview.Redirect.RedirectHandler p0)
		{
			// The redirect registration ID is resolved once, on the first call, against the
			// declaring class.
			if (id_registerRedirectHandler_Lcom_solletix_api_webview_redirect_RedirectHandler_ == IntPtr.Zero)
				id_registerRedirectHandler_Lcom_solletix_api_webview_redirect_RedirectHandler_ = JNIEnv.GetMethodID (class_ref, "registerRedirectHandler", "(Lcom/solletix/api/webview/redirect/RedirectHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch choice as RegisterJSBridgeHandler: a virtual call for exact instances,
			// a non-virtual call on ThresholdClass for managed subclasses.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerRedirectHandler_Lcom_solletix_api_webview_redirect_RedirectHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerRedirectHandler", "(Lcom/solletix/api/webview/redirect/RedirectHandler;)V"), __args);
		}

		/// <summary>
		/// Delegate for the sendMessageToNative callback. Its Func shape carries the bool result
		/// back to Java.
		/// </summary>
		static Delegate cb_sendMessageToNative_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendMessageToNative_Ljava_lang_String_Handler ()
		{
			if (cb_sendMessageToNative_Ljava_lang_String_ == null)
				cb_sendMessageToNative_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SendMessageToNative_Ljava_lang_String_);
			return cb_sendMessageToNative_Ljava_lang_String_;
		}

		/// <summary>
		/// Builds a managed string from the Java argument and returns the override's bool as the
		/// Java boolean result.
		/// </summary>
		static bool n_SendMessageToNative_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Webview.SolleTixWebViewController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Webview.SolleTixWebViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java string reference with the caller, so it is not freed
			// here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SendMessageToNative (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for sendMessageToNative, which takes a Java string and returns a boolean.
		/// </summary>
		static IntPtr id_sendMessageToNative_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.webview']/class[@name='SolleTixWebViewController']/method[@name='sendMessageToNative' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sendMessageToNative", "(Ljava/lang/String;)Z", "GetSendMessageToNative_Ljava_lang_String_Handler")]
		public virtual unsafe bool SendMessageToNative (string p0)
		{
			if (id_sendMessageToNative_Ljava_lang_String_ == IntPtr.Zero)
				id_sendMessageToNative_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendMessageToNative", "(Ljava/lang/String;)Z");
			// Creates a Java string local reference for the argument. It must be released whether
			// or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// Picks virtual or non-virtual dispatch as the other wrappers do. The boolean
				// comes back from Java unchanged.
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_sendMessageToNative_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendMessageToNative", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Deleting in finally means repeated calls, including calls that throw, do not
				// pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the setup callback, built once on demand.
		/// </summary>
		static Delegate cb_setup_Landroid_webkit_WebView_;
#pragma warning disable 0169
		static Delegate GetSetup_Landroid_webkit_WebView_Handler ()
		{
			if (cb_setup_Landroid_webkit_WebView_ == null)
				cb_setup_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Setup_Landroid_webkit_WebView_);
			return cb_setup_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// Maps the Java receiver and the WebView to managed wrappers, then calls Setup so a
		/// managed override receives the view.
		/// </summary>
		static void n_Setup_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Webview.SolleTixWebViewController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Webview.SolleTixWebViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Setup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setup(WebView), cached after the first lookup.
		/// </summary>
		static IntPtr id_setup_Landroid_webkit_WebView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.webview']/class[@name='SolleTixWebViewController']/method[@name='setup' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("setup", "(Landroid/webkit/WebView;)V", "GetSetup_Landroid_webkit_WebView_Handler")]
		public virtual unsafe void Setup (global::Android.Webkit.WebView p0)
		{
			if (id_setup_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_setup_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "setup", "(Landroid/webkit/WebView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact instances call Java's setup virtually. Managed subclasses call this class's
			// Java setup non-virtually.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setup_Landroid_webkit_WebView_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setup", "(Landroid/webkit/WebView;)V"), __args);
		}

		/// <summary>
		/// Delegate for the unRegisterJSBridgeHandler callback, which takes a string rather than a
		/// handler object.
		/// </summary>
		static Delegate cb_unRegisterJSBridgeHandler_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnRegisterJSBridgeHandler_Ljava_lang_String_Handler ()
		{
			if (cb_unRegisterJSBridgeHandler_Ljava_lang_String_ == null)
				cb_unRegisterJSBridgeHandler_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnRegisterJSBridgeHandler_Ljava_lang_String_);
			return cb_unRegisterJSBridgeHandler_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string before calling UnRegisterJSBridgeHandler.
		/// </summary>
		static void n_UnRegisterJSBridgeHandler_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Webview.SolleTixWebViewController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Webview.SolleTixWebViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnRegisterJSBridgeHandler (p0);
		}
#pragma warning restore 0169

		static IntPtr id_unRegisterJSBridgeHandler_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.webview']/class[@name='SolleTixWebViewController']/method[@name='unRegisterJSBridgeHandler' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unRegisterJSBridgeHandler", "(Ljava/lang/String;)V", "GetUnRegisterJSBridgeHandler_Ljava_lang_String_Handler")]
		public virtual unsafe void UnRegisterJSBridgeHandler (string p0)
{
		// Method ID for unRegisterJSBridgeHandler(String), cached on first use.
		if (id_unRegisterJSBridgeHandler_Ljava_lang_String_ == IntPtr.Zero)
			id_unRegisterJSBridgeHandler_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unRegisterJSBridgeHandler", "(Ljava/lang/String;)V");
		// The string argument becomes a Java local reference, which the finally block below
		// releases.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_p0);
		// Same dispatch rule as the register wrappers.
		if (((object) this).GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_unRegisterJSBridgeHandler_Ljava_lang_String_, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unRegisterJSBridgeHandler", "(Ljava/lang/String;)V"), __args);
		} finally {
		// Frees the Java string even when the call throws.
		JNIEnv.DeleteLocalRef (native_p0);
		}
	}

		/// <summary>
		/// Delegate for the unRegisterRedirectHandler callback.
		/// </summary>
		static Delegate cb_unRegisterRedirectHandler_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnRegisterRedirectHandler_Ljava_lang_String_Handler ()
		{
			if (cb_unRegisterRedirectHandler_Ljava_lang_String_ == null)
				cb_unRegisterRedirectHandler_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnRegisterRedirectHandler_Ljava_lang_String_);
			return cb_unRegisterRedirectHandler_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string and forwards it to UnRegisterRedirectHandler, like the bridge
		/// unregister callback.
		/// </summary>
		static void n_UnRegisterRedirectHandler_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Webview.SolleTixWebViewController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Webview.SolleTixWebViewController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnRegisterRedirectHandler (p0);
		}
#pragma warning restore 0169

		static IntPtr id_unRegisterRedirectHandler_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.webview']/class[@name='SolleTixWebViewController']/method[@name='unRegisterRedirectHandler' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unRegisterRedirectHandler", "(Ljava/lang/String;)V", "GetUnRegisterRedirectHandler_Ljava_lang_String_Handler")]
		public virtual unsafe void UnRegisterRedirectHandler (string p0)
		{
			// Method ID for unRegisterRedirectHandler(String), resolved once.
			if (id_unRegisterRedirectHandler_Ljava_lang_String_ == IntPtr.Zero)
				id_unRegisterRedirectHandler_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unRegisterRedirectHandler", "(Ljava/lang/String;)V");
			// Java string for the argument, released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call for exact instances, non-virtual call on ThresholdClass for managed
				// subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unRegisterRedirectHandler_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unRegisterRedirectHandler", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the local string reference on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lets a Java object that implements the nested handler interface be used as
		/// IFromWebViewControllerHandler in managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/solletix/core/webview/SolleTixWebViewController$FromWebViewControllerHandler", DoNotGenerateAcw=true)]
		internal class IFromWebViewControllerHandlerInvoker : global::Java.Lang.Object, IFromWebViewControllerHandler {

			/// <summary>
			/// The interface class, looked up once when this type is initialized. Validate checks
			/// incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/webview/SolleTixWebViewController$FromWebViewControllerHandler");

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. The constructor takes
			/// it and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Resolves a handle to its managed IFromWebViewControllerHandler. The transfer
			/// argument decides who owns the reference.
			/// </summary>
			public static IFromWebViewControllerHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFromWebViewControllerHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle to an object that does not
			/// implement the interface is rejected before the wrapper takes it. The exception names
			/// the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.webview.SolleTixWebViewController.FromWebViewControllerHandler"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference before base disposal. Zeroing the field makes a
			/// second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, lets the base take it according to transfer, then keeps the
			/// object's class as a global reference.
			/// </summary>
			public IFromWebViewControllerHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current
				// native frame. It is promoted to a global reference and the local one is dropped.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the concrete implementation class rather than the interface, so method IDs
			/// are resolved against the actual object's class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// The invoker is its own threshold type; its calls below are always virtual.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IFromWebViewControllerHandlerInvoker); }
			}

			/// <summary>
			/// Delegate for onFailure calls from Java into a managed implementation of the
			/// interface.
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
			/// Finds the managed implementation for the Java receiver, wraps the error object and
			/// calls OnFailure.
			/// </summary>
			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Webview.SolleTixWebViewController.IFromWebViewControllerHandler __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Webview.SolleTixWebViewController.IFromWebViewControllerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, because class_ref differs between invokers that wrap
			/// different Java classes.
			/// </summary>
			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Always a virtual call, since the invoker only forwards to whichever Java class
				// implements the interface.
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			}

			/// <summary>
			/// Delegate for onViewLoadFinished callbacks, which carry a WebView and a string.
			/// </summary>
			static Delegate cb_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
			{
				if (cb_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_ == null)
					cb_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_);
				return cb_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts both arguments, a WebView wrapper and a managed string, then calls
			/// OnViewLoadFinished on the managed implementation.
			/// </summary>
			static void n_OnViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solletix.Core.Webview.SolleTixWebViewController.IFromWebViewControllerHandler __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Webview.SolleTixWebViewController.IFromWebViewControllerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnViewLoadFinished (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onViewLoadFinished, looked up from this object's class on the
			/// first call.
			/// </summary>
			IntPtr id_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_;
			public unsafe void OnViewLoadFinished (global::Android.Webkit.WebView p0, string p1)
			{
				if (id_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_ == IntPtr.Zero)
					id_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onViewLoadFinished", "(Landroid/webkit/WebView;Ljava/lang/String;)V");
				// The string argument becomes a Java local reference that is deleted after the
				// call returns.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_onViewLoadFinished_Landroid_webkit_WebView_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Delegate for onViewLoadStarted, with the same shape as the load-finished callback.
			/// </summary>
			static Delegate cb_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
			{
				if (cb_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_ == null)
					cb_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_);
				return cb_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_;
			}

			/// <summary>
			/// Mirrors the load-finished callback: wraps the WebView, converts the string and calls
			/// OnViewLoadStarted.
			/// </summary>
			static void n_OnViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solletix.Core.Webview.SolleTixWebViewController.IFromWebViewControllerHandler __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Webview.SolleTixWebViewController.IFromWebViewControllerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnViewLoadStarted (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onViewLoadStarted, resolved against the wrapped object's class.
			/// </summary>
			IntPtr id_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_;
			public unsafe void OnViewLoadStarted (global::Android.Webkit.WebView p0, string p1)
			{
				if (id_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_ == IntPtr.Zero)
					id_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onViewLoadStarted", "(Landroid/webkit/WebView;Ljava/lang/String;)V");
				// Java string for the second argument, freed once the call returns.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_onViewLoadStarted_Landroid_webkit_WebView_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}
	}
}
