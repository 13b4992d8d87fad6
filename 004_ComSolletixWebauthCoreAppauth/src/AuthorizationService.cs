/*
 * Exposes a Java authorization service class to .NET by forwarding its constructors, the
 * CustomTabManager property and the dispose, performAuthorizationRequest,
 * performRegistrationRequest and performTokenRequest methods to the Java object through JNI. The
 * class handle and the method IDs used for virtual calls are cached in static fields after first
 * use. Each outgoing call packs its arguments into stack-allocated JValue slots in Java parameter
 * order. It dispatches virtually when the runtime type is exactly AuthorizationService, and
 * non-virtually on ThresholdClass otherwise. In the other direction, the n_ static methods are
 * reached through delegates that the Get...Handler methods build lazily and that each Register
 * attribute names, so Java calls land on managed overrides. Two nested invoker classes wrap Java
 * objects that implement the registration and token callback interfaces so managed code can call
 * them.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Webauth.Core.Appauth {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']"
	[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/AuthorizationService", DoNotGenerateAcw=true)]
	public class AuthorizationService : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class handle once it has been found. It starts at zero and is filled
		/// through the ref parameter of FindClass in class_ref, so later reads can reuse it instead
		/// of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every static method ID in AuthorizationService is resolved against this handle, so this
		/// lookup must succeed before any Java call here can work. The nested invokers keep their
		/// own, separate class handles.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/AuthorizationService", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this binding and managed
		/// subclasses. Each wrapper compares GetType() with ThresholdType. When they differ, it
		/// calls the Java implementation non-virtually on ThresholdClass, so Java does not dispatch
		/// back into a subclass's override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returning exactly this type makes the comparison in each wrapper true only for direct
		/// instances. An instance of any managed class deriving from AuthorizationService takes the
		/// non-virtual branch instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AuthorizationService); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument states whether the
		/// wrapper takes over the given JNI reference. No Java constructor runs on this path.
		/// </summary>
		protected AuthorizationService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the one-argument Java constructor. It is filled on the first
		/// construction of an exact AuthorizationService and reused afterwards. Subclass
		/// construction never reads it, because that path creates the object by type and signature
		/// instead.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/constructor[@name='AuthorizationService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AuthorizationService (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero value here means a Java peer was
			// already attached during construction. Returning avoids creating a second Java object
			// for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: one Context argument and a void return. It
			// must match the Java declaration exactly, or the constructor lookup fails.
			const string __id = "(Landroid/content/Context;)V";
			try {
				// The single JValue slot lives on the stack only for the duration of this
				// constructor. That is long enough for the Java constructor to read it. Slot 0
				// carries the handle of context.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// When a managed subclass is being built, the Java object must be an instance of
				// the Java type registered for that subclass, not of the base Java class. That is
				// why creation here is keyed by GetType() and the signature rather than by the
				// cached constructor ID.
				if (GetType () != typeof (AuthorizationService)) {
					// Creates the Java object and attaches it to this wrapper. TransferLocalRef
					// hands the returned JNI local reference over to the wrapper.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// The second creation step runs the Java constructor, with the same signature
					// and arguments, on the object that Handle now refers to. The return then
					// skips the exact-type path below.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// This point is reached only when GetType() is exactly AuthorizationService. The
				// zero check means the constructor ID is looked up once and then read from the
				// static field on every later construction.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				// Same two-step creation as the subclass branch, but against class_ref with the
				// cached constructor ID, so the Java object is of the bound class itself.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached JNI ID of the constructor that also takes an AppAuthConfiguration. It is kept
		/// apart from the one-argument ID because JNI tells constructors apart only by their
		/// signature strings.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_solletix_webauth_core_appauth_AppAuthConfiguration_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/constructor[@name='AuthorizationService' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.solletix.webauth.core.appauth.AppAuthConfiguration']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/solletix/webauth/core/appauth/AppAuthConfiguration;)V", "")]
		public unsafe AuthorizationService (global::Android.Content.Context context, global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration clientConfiguration)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the one-argument constructor, an already attached Java peer ends construction
			// here without creating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The signature lists Context first and then AppAuthConfiguration, the same order in
			// which the JValue slots are filled below.
			const string __id = "(Landroid/content/Context;Lcom/solletix/webauth/core/appauth/AppAuthConfiguration;)V";
			try {
				// Two stack slots: index 0 carries context and index 1 carries
				// clientConfiguration. Swapping them would hand the Java constructor arguments of
				// the wrong types.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (clientConfiguration);
				// Subclass instances are created from the Java type registered for GetType(),
				// keyed by this signature, just as in the one-argument constructor.
				if (GetType () != typeof (AuthorizationService)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Exact-type path, with its own cached ID for the two-argument signature, resolved
				// once against class_ref.
				if (id_ctor_Landroid_content_Context_Lcom_solletix_webauth_core_appauth_AppAuthConfiguration_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_solletix_webauth_core_appauth_AppAuthConfiguration_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_solletix_webauth_core_appauth_AppAuthConfiguration_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_solletix_webauth_core_appauth_AppAuthConfiguration_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazily created delegate that lets Java calls to getCustomTabManager reach a managed
		/// override. The Register attribute on the getter names GetGetCustomTabManagerHandler as
		/// the way to obtain it.
		/// </summary>
		static Delegate cb_getCustomTabManager;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns that same instance on every later
		/// one. JNINativeWrapper.CreateDelegate wraps n_GetCustomTabManager so it can be registered
		/// as a native method.
		/// </summary>
		static Delegate GetGetCustomTabManagerHandler ()
		{
			if (cb_getCustomTabManager == null)
				cb_getCustomTabManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomTabManager);
			return cb_getCustomTabManager;
		}

		/// <summary>
		/// Entry point when Java calls getCustomTabManager on an object whose managed peer is an
		/// AuthorizationService. It finds that peer without taking ownership of native__this and
		/// reads CustomTabManager virtually, so a managed override is used. It returns the result
		/// to Java as a new local JNI reference.
		/// </summary>
		static IntPtr n_GetCustomTabManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CustomTabManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual call in the getter. The non-virtual branch does not use
		/// it; it looks up its own ID on ThresholdClass on every call.
		/// </summary>
		static IntPtr id_getCustomTabManager;
		/// <summary>
		/// Reads the result of the Java getCustomTabManager method and wraps it as a managed
		/// CustomTabManager.
		/// </summary>
		public virtual unsafe global::Com.Solletix.Webauth.Core.Appauth.Browser.CustomTabManager CustomTabManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/method[@name='getCustomTabManager' and count(parameter)=0]"
			[Register ("getCustomTabManager", "()Lcom/solletix/webauth/core/appauth/browser/CustomTabManager;", "GetGetCustomTabManagerHandler")]
			get {
				// The method ID is resolved against class_ref once and then kept in the static
				// field.
				if (id_getCustomTabManager == IntPtr.Zero)
					id_getCustomTabManager = JNIEnv.GetMethodID (class_ref, "getCustomTabManager", "()Lcom/solletix/webauth/core/appauth/browser/CustomTabManager;");
			try {

				// Direct instances call through the cached ID with normal Java dispatch.
				// Subclasses call the Java implementation on ThresholdClass non-virtually, so a
				// managed override that reads base.CustomTabManager is not re-entered through
				// n_GetCustomTabManager. In both branches, TransferLocalRef gives the returned
				// local reference to the new wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.CustomTabManager> (JNIEnv.CallObjectMethod (Handle, id_getCustomTabManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.CustomTabManager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomTabManager", "()Lcom/solletix/webauth/core/appauth/browser/CustomTabManager;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Delegate that routes Java calls of dispose to the managed Dispose() below.
		/// GetDisposeHandler creates it on first use.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, wrapping n_Dispose only on the first call.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Runs when Java invokes dispose on an object that has a managed peer. It looks up the
		/// peer without taking over the reference, then calls the virtual Dispose(), so a managed
		/// override sees the call.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java dispose method. Its signature ()V means no arguments and no
		/// result.
		/// </summary>
		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			// Forwards to the Java dispose method. This body does nothing with the wrapper's own
			// Handle, which stays set after the call returns.
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			try {

				// Exact instances use the cached ID with normal Java dispatch. For a subclass, the
				// Java base dispose is called non-virtually on ThresholdClass, and its ID is
				// fetched anew on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dispose);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate that lets Java calls of the two-argument performAuthorizationRequest reach a
		/// managed override. The handler below builds it once, and the method's Register attribute
		/// names that handler.
		/// </summary>
		static Delegate cb_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_;
#pragma warning disable 0169
		/// <summary>
		/// A null field means the delegate has not been built yet. After the first call, the same
		/// delegate is returned every time.
		/// </summary>
		static Delegate GetPerformAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ == null)
				cb_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_);
			return cb_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Converts the incoming JNI references (this, request and completedIntent) into managed
		/// objects without taking ownership, since the references stay with the Java caller. It
		/// then calls the virtual two-argument PerformAuthorizationRequest.
		/// </summary>
		static void n_PerformAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_completedIntent)
		{
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationRequest request = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent completedIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_completedIntent, JniHandleOwnership.DoNotTransfer);
			__this.PerformAuthorizationRequest (request, completedIntent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the overload whose Java signature takes an AuthorizationRequest and one
		/// PendingIntent. It must stay separate from the three-argument overload's ID, because JNI
		/// distinguishes overloads only by signature.
		/// </summary>
		static IntPtr id_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/method[@name='performAuthorizationRequest' and count(parameter)=2 and parameter[1][@type='com.solletix.webauth.core.appauth.AuthorizationRequest'] and parameter[2][@type='android.app.PendingIntent']]"
		[Register ("performAuthorizationRequest", "(Lcom/solletix/webauth/core/appauth/AuthorizationRequest;Landroid/app/PendingIntent;)V", "GetPerformAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe void PerformAuthorizationRequest (global::Com.Solletix.Webauth.Core.Appauth.AuthorizationRequest request, global::Android.App.PendingIntent completedIntent)
		{
			// Resolves the method ID on the first call; later calls reuse the stored value.
			if (id_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ == IntPtr.Zero)
				id_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "performAuthorizationRequest", "(Lcom/solletix/webauth/core/appauth/AuthorizationRequest;Landroid/app/PendingIntent;)V");
			try {
				// Slot 0 holds request and slot 1 holds completedIntent, matching the parameter
				// order of the Java signature. The slots are valid only until this method returns.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (request);
				__args [1] = new JValue (completedIntent);
				// Dispatch follows the ThresholdType rule: a virtual call for a direct instance,
				// and a non-virtual call into the Java base implementation for a subclass. This
				// way, an override that calls base does not loop back through the n_ callback.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performAuthorizationRequest", "(Lcom/solletix/webauth/core/appauth/AuthorizationRequest;Landroid/app/PendingIntent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the three-argument overload, which adds a canceled PendingIntent. It is
		/// kept apart from the two-argument delegate because each Java overload registers its own
		/// native method.
		/// </summary>
		static Delegate cb_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the three-argument n_ method once; its Action type has five
		/// IntPtr parameters, for env, this and the three arguments.
		/// </summary>
		static Delegate GetPerformAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ == null)
				cb_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_);
			return cb_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Java entry point for the three-argument overload. All four references are wrapped
		/// without taking ownership; native_canceledIntent becomes the third managed argument
		/// before the virtual call.
		/// </summary>
		static void n_PerformAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_completedIntent, IntPtr native_canceledIntent)
		{
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationRequest request = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent completedIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_completedIntent, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent canceledIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_canceledIntent, JniHandleOwnership.DoNotTransfer);
			__this.PerformAuthorizationRequest (request, completedIntent, canceledIntent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the overload with two PendingIntent parameters. It differs from the other
		/// performAuthorizationRequest ID only through its signature string.
		/// </summary>
		static IntPtr id_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/method[@name='performAuthorizationRequest' and count(parameter)=3 and parameter[1][@type='com.solletix.webauth.core.appauth.AuthorizationRequest'] and parameter[2][@type='android.app.PendingIntent'] and parameter[3][@type='android.app.PendingIntent']]"
		[Register ("performAuthorizationRequest", "(Lcom/solletix/webauth/core/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;)V", "GetPerformAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe void PerformAuthorizationRequest (global::Com.Solletix.Webauth.Core.Appauth.AuthorizationRequest request, global::Android.App.PendingIntent completedIntent, global::Android.App.PendingIntent canceledIntent)
		{
			if (id_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ == IntPtr.Zero)
				id_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "performAuthorizationRequest", "(Lcom/solletix/webauth/core/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;)V");
			try {
				// Three slots in Java parameter order: 0 is request, 1 is completedIntent and 2 is
				// canceledIntent. Both intents share one type, so swapping indices 1 and 2 would
				// leave the signature unchanged, and nothing would catch the reversed roles.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (request);
				__args [1] = new JValue (completedIntent);
				__args [2] = new JValue (canceledIntent);
				// Same virtual or non-virtual split as the two-argument overload, with the
				// non-virtual ID looked up on ThresholdClass on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_performAuthorizationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performAuthorizationRequest", "(Lcom/solletix/webauth/core/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to performRegistrationRequest. Its handler name appears in the
		/// Register attribute of PerformRegistrationRequest.
		/// </summary>
		static Delegate cb_performRegistrationRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_RegistrationResponseCallback_;
#pragma warning disable 0169
		static Delegate GetPerformRegistrationRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_RegistrationResponseCallback_Handler ()
		{
			if (cb_performRegistrationRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_RegistrationResponseCallback_ == null)
				cb_performRegistrationRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_RegistrationResponseCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformRegistrationRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_RegistrationResponseCallback_);
			return cb_performRegistrationRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_RegistrationResponseCallback_;
		}

		/// <summary>
		/// Wraps the incoming request and callback references. The callback is obtained as an
		/// IRegistrationResponseCallback: either a managed implementation or the invoker type that
		/// the interface's Register attribute names around a Java one.
		/// </summary>
		static void n_PerformRegistrationRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_RegistrationResponseCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native__callback)
		{
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest request = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.IRegistrationResponseCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.IRegistrationResponseCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.PerformRegistrationRequest (request, _callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID. In the signature, the callback type is written in the $ form,
		/// AuthorizationService$RegistrationResponseCallback, which is how JNI names the nested
		/// Java interface.
		/// </summary>
		static IntPtr id_performRegistrationRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_RegistrationResponseCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/method[@name='performRegistrationRequest' and count(parameter)=2 and parameter[1][@type='com.solletix.webauth.core.appauth.RegistrationRequest'] and parameter[2][@type='com.solletix.webauth.core.appauth.AuthorizationService.RegistrationResponseCallback']]"
		[Register ("performRegistrationRequest", "(Lcom/solletix/webauth/core/appauth/RegistrationRequest;Lcom/solletix/webauth/core/appauth/AuthorizationService$RegistrationResponseCallback;)V", "GetPerformRegistrationRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_RegistrationResponseCallback_Handler")]
		public virtual unsafe void PerformRegistrationRequest (global::Com.Solletix.Webauth.Core.Appauth.RegistrationRequest request, global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.IRegistrationResponseCallback callback)
		{
			if (id_performRegistrationRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_RegistrationResponseCallback_ == IntPtr.Zero)
				id_performRegistrationRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_RegistrationResponseCallback_ = JNIEnv.GetMethodID (class_ref, "performRegistrationRequest", "(Lcom/solletix/webauth/core/appauth/RegistrationRequest;Lcom/solletix/webauth/core/appauth/AuthorizationService$RegistrationResponseCallback;)V");
			try {
				// Slot 0 is request and slot 1 is callback. Because the callback is an
				// IJavaObject, its Handle is what the Java method receives.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (request);
				__args [1] = new JValue (callback);
				// Virtual call for direct instances; for subclasses, a non-virtual call on
				// ThresholdClass with the ID fetched each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_performRegistrationRequest_Lcom_solletix_webauth_core_appauth_RegistrationRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_RegistrationResponseCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performRegistrationRequest", "(Lcom/solletix/webauth/core/appauth/RegistrationRequest;Lcom/solletix/webauth/core/appauth/AuthorizationService$RegistrationResponseCallback;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the two-argument performTokenRequest (request plus callback). It is
		/// separate from the three-argument delegate that adds client authentication.
		/// </summary>
		static Delegate cb_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_;
#pragma warning disable 0169
		static Delegate GetPerformTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_Handler ()
		{
			if (cb_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_ == null)
				cb_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_);
			return cb_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_;
		}

		/// <summary>
		/// Java entry point for the two-argument token request. It wraps this, request and callback
		/// without taking ownership, then calls the managed virtual method.
		/// </summary>
		static void n_PerformTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native__callback)
		{
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.TokenRequest request = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.ITokenResponseCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.ITokenResponseCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.PerformTokenRequest (request, _callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the token request overload without client authentication, resolved against
		/// class_ref on the first call.
		/// </summary>
		static IntPtr id_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/method[@name='performTokenRequest' and count(parameter)=2 and parameter[1][@type='com.solletix.webauth.core.appauth.TokenRequest'] and parameter[2][@type='com.solletix.webauth.core.appauth.AuthorizationService.TokenResponseCallback']]"
		[Register ("performTokenRequest", "(Lcom/solletix/webauth/core/appauth/TokenRequest;Lcom/solletix/webauth/core/appauth/AuthorizationService$TokenResponseCallback;)V", "GetPerformTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_Handler")]
		public virtual unsafe void PerformTokenRequest (global::Com.Solletix.Webauth.Core.Appauth.TokenRequest request, global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.ITokenResponseCallback callback)
		{
			if (id_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_ == IntPtr.Zero)
				id_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_ = JNIEnv.GetMethodID (class_ref, "performTokenRequest", "(Lcom/solletix/webauth/core/appauth/TokenRequest;Lcom/solletix/webauth/core/appauth/AuthorizationService$TokenResponseCallback;)V");
			try {
				// Slot 0 is request and slot 1 is callback, in the order of the Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (request);
				__args [1] = new JValue (callback);
				// The ThresholdType comparison picks virtual dispatch for exact instances and a
				// non-virtual call into the Java base method for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performTokenRequest", "(Lcom/solletix/webauth/core/appauth/TokenRequest;Lcom/solletix/webauth/core/appauth/AuthorizationService$TokenResponseCallback;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for performTokenRequest with a ClientAuthentication argument placed between
		/// request and callback.
		/// </summary>
		static Delegate cb_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_ClientAuthentication_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_;
#pragma warning disable 0169
		static Delegate GetPerformTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_ClientAuthentication_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_Handler ()
		{
			if (cb_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_ClientAuthentication_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_ == null)
				cb_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_ClientAuthentication_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_ClientAuthentication_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_);
			return cb_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_ClientAuthentication_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_;
		}

		/// <summary>
		/// The middle argument is wrapped as the managed IClientAuthentication interface, although
		/// the Java signature names the type ClientAuthentication. It is passed on in the same
		/// middle position.
		/// </summary>
		static void n_PerformTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_ClientAuthentication_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_clientAuthentication, IntPtr native__callback)
		{
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.TokenRequest request = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.IClientAuthentication clientAuthentication = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.IClientAuthentication> (native_clientAuthentication, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.ITokenResponseCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.ITokenResponseCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.PerformTokenRequest (request, clientAuthentication, _callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the three-argument token request. Its signature string is the only thing
		/// that tells it apart from the two-argument overload.
		/// </summary>
		static IntPtr id_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_ClientAuthentication_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/method[@name='performTokenRequest' and count(parameter)=3 and parameter[1][@type='com.solletix.webauth.core.appauth.TokenRequest'] and parameter[2][@type='com.solletix.webauth.core.appauth.ClientAuthentication'] and parameter[3][@type='com.solletix.webauth.core.appauth.AuthorizationService.TokenResponseCallback']]"
		[Register ("performTokenRequest", "(Lcom/solletix/webauth/core/appauth/TokenRequest;Lcom/solletix/webauth/core/appauth/ClientAuthentication;Lcom/solletix/webauth/core/appauth/AuthorizationService$TokenResponseCallback;)V", "GetPerformTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_ClientAuthentication_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_Handler")]
		public virtual unsafe void PerformTokenRequest (global::Com.Solletix.Webauth.Core.Appauth.TokenRequest request, global::Com.Solletix.Webauth.Core.Appauth.IClientAuthentication clientAuthentication, global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.ITokenResponseCallback callback)
		{
			if (id_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_ClientAuthentication_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_ == IntPtr.Zero)
				id_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_ClientAuthentication_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_ = JNIEnv.GetMethodID (class_ref, "performTokenRequest", "(Lcom/solletix/webauth/core/appauth/TokenRequest;Lcom/solletix/webauth/core/appauth/ClientAuthentication;Lcom/solletix/webauth/core/appauth/AuthorizationService$TokenResponseCallback;)V");
			try {
				// Three slots in Java order: 0 is request, 1 is clientAuthentication and 2 is
				// callback.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (request);
				__args [1] = new JValue (clientAuthentication);
				__args [2] = new JValue (callback);
				// Same dispatch rule as the other wrappers. The non-virtual branch resolves the
				// three-argument ID on ThresholdClass on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_performTokenRequest_Lcom_solletix_webauth_core_appauth_TokenRequest_Lcom_solletix_webauth_core_appauth_ClientAuthentication_Lcom_solletix_webauth_core_appauth_AuthorizationService_TokenResponseCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performTokenRequest", "(Lcom/solletix/webauth/core/appauth/TokenRequest;Lcom/solletix/webauth/core/appauth/ClientAuthentication;Lcom/solletix/webauth/core/appauth/AuthorizationService$TokenResponseCallback;)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/interface[@name='AuthorizationService.RegistrationResponseCallback']"
		[Register ("com/solletix/webauth/core/appauth/AuthorizationService$RegistrationResponseCallback", DoNotGenerateAcw=true)]
		internal class IRegistrationResponseCallbackInvoker : global::Java.Lang.Object, IRegistrationResponseCallback {
			/// <summary>
			/// Concrete Java class of the wrapped object, held as a global reference for this
			/// invoker's lifetime. Method IDs are looked up on it, so each invoker instance has its
			/// own class handle and its own method ID.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Java interface class, looked up once when the invoker type is first initialized.
			/// Validate checks incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/webauth/core/appauth/AuthorizationService$RegistrationResponseCallback");

			/// <summary>
			/// ThresholdClass here is the instance's own concrete class, unlike in
			/// AuthorizationService, where it is the shared bound class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRegistrationResponseCallbackInvoker); }
			}

			/// <summary>
			/// Hides the base GetObject so that callers get the result typed as
			/// IRegistrationResponseCallback. The conversion itself is done by
			/// Java.Lang.Object.GetObject&lt;T&gt;.
			/// </summary>
			public static new IRegistrationResponseCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.IRegistrationResponseCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before any field is set. A handle whose
			/// object does not implement the Java interface is therefore rejected before the
			/// wrapper takes it over. The exception message names the actual Java class and the
			/// expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.webauth.core.appauth.AuthorizationService.RegistrationResponseCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference exactly once: the field is zeroed after the
			/// delete, so a second Dispose skips it. Base disposal then continues.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate(handle) runs first. Then the object's class is fetched as a local reference
			/// and promoted to a global one that outlives this call. The local reference is deleted
			/// so it does not occupy a slot in the JNI local reference table.
			/// </summary>
			public IRegistrationResponseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for Java calls to onRegistrationRequestCompleted on a managed implementer.
			/// The interface's Register attribute names this handler together with the invoker
			/// type, so the runtime looks for it here.
			/// </summary>
			static Delegate cb_onRegistrationRequestCompleted_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;
#pragma warning disable 0169
			static Delegate GetOnRegistrationRequestCompleted_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_Handler ()
			{
				if (cb_onRegistrationRequestCompleted_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ == null)
					cb_onRegistrationRequestCompleted_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRegistrationRequestCompleted_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_);
				return cb_onRegistrationRequestCompleted_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;
			}

			/// <summary>
			/// Wraps the Java-side this, response and exception without taking ownership, then
			/// calls OnRegistrationRequestCompleted on the managed object that implements the
			/// interface.
			/// </summary>
			static void n_OnRegistrationRequestCompleted_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.IRegistrationResponseCallback __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.IRegistrationResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnRegistrationRequestCompleted (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because the ID is resolved against this
			/// instance's class_ref, which can differ between invokers wrapping different Java
			/// classes.
			/// </summary>
			IntPtr id_onRegistrationRequestCompleted_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;
			/// <summary>
			/// Calls the Java implementation of onRegistrationRequestCompleted, with p0 as the
			/// response and p1 as the exception. There is no ThresholdType check here; the call is
			/// always virtual.
			/// </summary>
			public unsafe void OnRegistrationRequestCompleted (global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse p0, global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException p1)
			{
				if (id_onRegistrationRequestCompleted_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ == IntPtr.Zero)
					id_onRegistrationRequestCompleted_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "onRegistrationRequestCompleted", "(Lcom/solletix/webauth/core/appauth/RegistrationResponse;Lcom/solletix/webauth/core/appauth/AuthorizationException;)V");
				// Two stack slots, response at index 0 and exception at index 1, matching the Java
				// signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onRegistrationRequestCompleted_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/interface[@name='AuthorizationService.RegistrationResponseCallback']"
		[Register ("com/solletix/webauth/core/appauth/AuthorizationService$RegistrationResponseCallback", "", "Com.Solletix.Webauth.Core.Appauth.AuthorizationService/IRegistrationResponseCallbackInvoker")]
		public interface IRegistrationResponseCallback : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/interface[@name='AuthorizationService.RegistrationResponseCallback']/method[@name='onRegistrationRequestCompleted' and count(parameter)=2 and parameter[1][@type='com.solletix.webauth.core.appauth.RegistrationResponse'] and parameter[2][@type='com.solletix.webauth.core.appauth.AuthorizationException']]"
			[Register ("onRegistrationRequestCompleted", "(Lcom/solletix/webauth/core/appauth/RegistrationResponse;Lcom/solletix/webauth/core/appauth/AuthorizationException;)V", "GetOnRegistrationRequestCompleted_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_Handler:Com.Solletix.Webauth.Core.Appauth.AuthorizationService/IRegistrationResponseCallbackInvoker, SolleTix.SDK.WebAuth.Android.Bindings")]
			void OnRegistrationRequestCompleted (global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse p0, global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException p1);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/interface[@name='AuthorizationService.TokenResponseCallback']"
		[Register ("com/solletix/webauth/core/appauth/AuthorizationService$TokenResponseCallback", DoNotGenerateAcw=true)]
		internal class ITokenResponseCallbackInvoker : global::Java.Lang.Object, ITokenResponseCallback {
			/// <summary>
			/// Global reference to the concrete class of the wrapped Java callback. The constructor
			/// sets it, Dispose deletes it, and the per-instance method ID is resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Java TokenResponseCallback interface class, found once for the invoker type. It is
			/// used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/webauth/core/appauth/AuthorizationService$TokenResponseCallback");

			/// <summary>
			/// Returns the per-instance class, so the threshold logic refers to the wrapped
			/// object's own Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ITokenResponseCallbackInvoker); }
			}

			/// <summary>
			/// Typed lookup that returns an ITokenResponseCallback for a JNI handle by delegating
			/// to GetObject&lt;T&gt;.
			/// </summary>
			public static new ITokenResponseCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.ITokenResponseCallback> (handle, transfer);
			}

			/// <summary>
			/// Checked as part of the base constructor call. If the object is not an instance of
			/// the interface, an InvalidCastException is thrown naming its real class, and no
			/// wrapper is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.webauth.core.appauth.AuthorizationService.TokenResponseCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference if one is held and zeroes the field, so repeated
			/// disposal does not delete it twice. Base disposal then runs.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// After validation, the object's class is obtained as a local reference, kept as a
			/// global one for later method-ID lookups, and the local reference is freed at once.
			/// </summary>
			public ITokenResponseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate that connects Java calls of onTokenRequestCompleted to a managed
			/// ITokenResponseCallback implementation. The interface's Register attribute points to
			/// it through this invoker type.
			/// </summary>
			static Delegate cb_onTokenRequestCompleted_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;
#pragma warning disable 0169
			static Delegate GetOnTokenRequestCompleted_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_Handler ()
			{
				if (cb_onTokenRequestCompleted_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ == null)
					cb_onTokenRequestCompleted_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTokenRequestCompleted_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_);
				return cb_onTokenRequestCompleted_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;
			}

			/// <summary>
			/// Converts this, the token response and the exception from JNI references to managed
			/// objects without ownership, then invokes the managed OnTokenRequestCompleted.
			/// </summary>
			static void n_OnTokenRequestCompleted_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.ITokenResponseCallback __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationService.ITokenResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Webauth.Core.Appauth.TokenResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnTokenRequestCompleted (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, resolved against the instance's class_ref on the first call
			/// to OnTokenRequestCompleted.
			/// </summary>
			IntPtr id_onTokenRequestCompleted_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;
			/// <summary>
			/// Forwards to the Java object's onTokenRequestCompleted, with p0 as the token response
			/// and p1 as the exception. The call is always a plain virtual JNI call.
			/// </summary>
			public unsafe void OnTokenRequestCompleted (global::Com.Solletix.Webauth.Core.Appauth.TokenResponse p0, global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException p1)
			{
				if (id_onTokenRequestCompleted_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ == IntPtr.Zero)
					id_onTokenRequestCompleted_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "onTokenRequestCompleted", "(Lcom/solletix/webauth/core/appauth/TokenResponse;Lcom/solletix/webauth/core/appauth/AuthorizationException;)V");
				// Slot 0 is the response and slot 1 is the exception, in the order given by the
				// Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onTokenRequestCompleted_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/interface[@name='AuthorizationService.TokenResponseCallback']"
		[Register ("com/solletix/webauth/core/appauth/AuthorizationService$TokenResponseCallback", "", "Com.Solletix.Webauth.Core.Appauth.AuthorizationService/ITokenResponseCallbackInvoker")]
		public interface ITokenResponseCallback : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AuthorizationService']/interface[@name='AuthorizationService.TokenResponseCallback']/method[@name='onTokenRequestCompleted' and count(parameter)=2 and parameter[1][@type='com.solletix.webauth.core.appauth.TokenResponse'] and parameter[2][@type='com.solletix.webauth.core.appauth.AuthorizationException']]"
			[Register ("onTokenRequestCompleted", "(Lcom/solletix/webauth/core/appauth/TokenResponse;Lcom/solletix/webauth/core/appauth/AuthorizationException;)V", "GetOnTokenRequestCompleted_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_Handler:Com.Solletix.Webauth.Core.Appauth.AuthorizationService/ITokenResponseCallbackInvoker, SolleTix.SDK.WebAuth.Android.Bindings")]
			void OnTokenRequestCompleted (global::Com.Solletix.Webauth.Core.Appauth.TokenResponse p0, global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException p1);

		}
	}
}
