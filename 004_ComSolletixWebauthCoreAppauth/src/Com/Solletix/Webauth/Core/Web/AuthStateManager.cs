/*
 * Wraps a Java AuthStateManager object so managed code can read its current AuthState, obtain an
 * instance for a Context, replace the state, and apply authorization, registration and token
 * results to it, with each call crossing JNI. Outbound members look up the Java class and method
 * IDs on first use and keep them in static fields. They then call the Java method virtually for an
 * exact AuthStateManager, or non-virtually for a managed subclass. Inbound, the n_ methods are
 * reached through delegates from the connector methods named in each Register attribute. They let
 * Java invoke a managed override and return its result as a local JNI reference.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Webauth.Core.Web
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.webauth.core.web']/class[@name='AuthStateManager']"
	[global::Android.Runtime.Register("com/solletix/webauth/core/web/AuthStateManager", DoNotGenerateAcw=true)]
	public class AuthStateManager : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it; it stays IntPtr.Zero until
		/// the first read of class_ref, and every method ID lookup below depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass fill it on the first call and
				// return the cached handle on later calls, so the class is searched for only while
				// the field is still zero.
				return JNIEnv.FindClass ("com/solletix/webauth/core/web/AuthStateManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The instance members and ThresholdType use this handle to reach this class's own Java
		/// implementation when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Instance members compare GetType() with this type; equality means the object is exactly
		/// AuthStateManager, so a plain virtual JNI call cannot land back in a managed override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AuthStateManager); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer tells the base
		/// class how to treat ownership of the incoming reference.
		/// </summary>
		protected AuthStateManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for getCurrent; zero means it has not been looked up yet, and that is the only
		/// condition that triggers the lookup.
		/// </summary>
		static IntPtr id_getCurrent;
		public virtual unsafe global::Com.Solletix.Webauth.Core.Appauth.AuthState Current {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.web']/class[@name='AuthStateManager']/method[@name='getCurrent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrent", "()Lcom/solletix/webauth/core/appauth/AuthState;", "GetGetCurrentHandler")]
			get {
				if (id_getCurrent == IntPtr.Zero)
					id_getCurrent = JNIEnv.GetMethodID (class_ref, "getCurrent", "()Lcom/solletix/webauth/core/appauth/AuthState;");
				// For a subclass the call goes non-virtually to this class's Java getCurrent. A
				// virtual call would reach the subclass's Java override, which routes through
				// n_GetCurrent into the managed override, and an override reading base.Current
				// would loop without end. That branch looks up its method ID on every call instead
				// of using id_getCurrent.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthState> (JNIEnv.CallObjectMethod (Handle, id_getCurrent), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthState> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrent", "()Lcom/solletix/webauth/core/appauth/AuthState;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for the static getInstance(Context), filled on the first call to GetInstance.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.web']/class[@name='AuthStateManager']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register("getInstance", "(Landroid/content/Context;)Lcom/solletix/webauth/core/web/AuthStateManager;", "")]
		public static unsafe global::Com.Solletix.Webauth.Core.Web.AuthStateManager GetInstance (global::Android.Content.Context context)
		{
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/solletix/webauth/core/web/AuthStateManager;");
			// A one-slot argument array on the stack, matching the single Context parameter in the
			// JNI signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// Static call, so no type check: there is no instance whose type could redirect
			// dispatch. TransferLocalRef hands the returned local reference to the wrapper, which
			// then owns releasing it.
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Web.AuthStateManager> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID for replace, cached the first time Replace runs.
		/// </summary>
		static IntPtr id_replace_Lcom_solletix_webauth_core_appauth_AuthState_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.web']/class[@name='AuthStateManager']/method[@name='replace' and count(parameter)=1 and parameter[1][@type='com.solletix.webauth.core.appauth.AuthState']]"
		[global::Android.Runtime.Register ("replace", "(Lcom/solletix/webauth/core/appauth/AuthState;)Lcom/solletix/webauth/core/appauth/AuthState;", "GetReplace_Lcom_solletix_webauth_core_appauth_AuthState_Handler")]
		public virtual unsafe global::Com.Solletix.Webauth.Core.Appauth.AuthState Replace (global::Com.Solletix.Webauth.Core.Appauth.AuthState state)
		{
			if (id_replace_Lcom_solletix_webauth_core_appauth_AuthState_ == IntPtr.Zero)
				id_replace_Lcom_solletix_webauth_core_appauth_AuthState_ = JNIEnv.GetMethodID (class_ref, "replace", "(Lcom/solletix/webauth/core/appauth/AuthState;)Lcom/solletix/webauth/core/appauth/AuthState;");
			JValue* __args = stackalloc JValue [1];
			// Java receives the reference behind state; what Replace returns is whatever AuthState
			// the Java method gives back, wrapped by GetObject.
			__args [0] = new JValue (state);
			global::Com.Solletix.Webauth.Core.Appauth.AuthState __rm;
			// This is the same exact-type versus subclass split as in Current, and both branches
			// pass the same __args.
			if (((object) this).GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthState> (JNIEnv.CallObjectMethod (Handle, id_replace_Lcom_solletix_webauth_core_appauth_AuthState_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthState> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "replace", "(Lcom/solletix/webauth/core/appauth/AuthState;)Lcom/solletix/webauth/core/appauth/AuthState;"), __args), JniHandleOwnership.TransferLocalRef);
			// __rm already owns the local reference returned by Java through TransferLocalRef.
			return __rm;
		}

		/// <summary>
		/// Method ID for the two-argument updateAfterAuthorization, cached after its first lookup.
		/// </summary>
		static IntPtr id_updateAfterAuthorization_Lcom_solletix_webauth_core_appauth_AuthorizationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.web']/class[@name='AuthStateManager']/method[@name='updateAfterAuthorization' and count(parameter)=2 and parameter[1][@type='com.solletix.webauth.core.appauth.AuthorizationResponse'] and parameter[2][@type='com.solletix.webauth.core.appauth.AuthorizationException']]"
		[global::Android.Runtime.Register ("updateAfterAuthorization", "(Lcom/solletix/webauth/core/appauth/AuthorizationResponse;Lcom/solletix/webauth/core/appauth/AuthorizationException;)Lcom/solletix/webauth/core/appauth/AuthState;", "GetUpdateAfterAuthorization_Lcom_solletix_webauth_core_appauth_AuthorizationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_Handler")]
		public virtual unsafe global::Com.Solletix.Webauth.Core.Appauth.AuthState UpdateAfterAuthorization (global::Com.Solletix.Webauth.Core.Appauth.AuthorizationResponse response, global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException ex)
		{
			if (id_updateAfterAuthorization_Lcom_solletix_webauth_core_appauth_AuthorizationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ == IntPtr.Zero)
				id_updateAfterAuthorization_Lcom_solletix_webauth_core_appauth_AuthorizationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "updateAfterAuthorization", "(Lcom/solletix/webauth/core/appauth/AuthorizationResponse;Lcom/solletix/webauth/core/appauth/AuthorizationException;)Lcom/solletix/webauth/core/appauth/AuthState;");
			// Two slots, one per parameter in the JNI signature.
			JValue* __args = stackalloc JValue [2];
			// Slot order must follow the signature, with the AuthorizationResponse first and the
			// AuthorizationException second; swapping them would pass Java objects of the wrong
			// types.
			__args [0] = new JValue (response);
			__args [1] = new JValue (ex);
			global::Com.Solletix.Webauth.Core.Appauth.AuthState __rm;
			// Same dispatch rule as Current: virtual call with the cached ID for an exact
			// AuthStateManager, and a non-virtual call on ThresholdClass for a subclass.
			if (((object) this).GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthState> (JNIEnv.CallObjectMethod (Handle, id_updateAfterAuthorization_Lcom_solletix_webauth_core_appauth_AuthorizationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthState> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateAfterAuthorization", "(Lcom/solletix/webauth/core/appauth/AuthorizationResponse;Lcom/solletix/webauth/core/appauth/AuthorizationException;)Lcom/solletix/webauth/core/appauth/AuthState;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Method ID for updateAfterRegistration, cached after its first lookup.
		/// </summary>
		static IntPtr id_updateAfterRegistration_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.web']/class[@name='AuthStateManager']/method[@name='updateAfterRegistration' and count(parameter)=2 and parameter[1][@type='com.solletix.webauth.core.appauth.RegistrationResponse'] and parameter[2][@type='com.solletix.webauth.core.appauth.AuthorizationException']]"
		[global::Android.Runtime.Register ("updateAfterRegistration", "(Lcom/solletix/webauth/core/appauth/RegistrationResponse;Lcom/solletix/webauth/core/appauth/AuthorizationException;)Lcom/solletix/webauth/core/appauth/AuthState;", "GetUpdateAfterRegistration_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_Handler")]
		public virtual unsafe global::Com.Solletix.Webauth.Core.Appauth.AuthState UpdateAfterRegistration (global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse response, global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException ex)
		{
			if (id_updateAfterRegistration_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ == IntPtr.Zero)
				id_updateAfterRegistration_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "updateAfterRegistration", "(Lcom/solletix/webauth/core/appauth/RegistrationResponse;Lcom/solletix/webauth/core/appauth/AuthorizationException;)Lcom/solletix/webauth/core/appauth/AuthState;");
			JValue* __args = stackalloc JValue [2];
			// RegistrationResponse goes in slot 0 and AuthorizationException in slot 1, in the
			// order the JNI signature declares.
			__args [0] = new JValue (response);
			__args [1] = new JValue (ex);
			global::Com.Solletix.Webauth.Core.Appauth.AuthState __rm;
			// A subclass takes the non-virtual branch so that a managed override calling the base
			// method reaches Java's implementation instead of itself.
			if (((object) this).GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthState> (JNIEnv.CallObjectMethod (Handle, id_updateAfterRegistration_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthState> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateAfterRegistration", "(Lcom/solletix/webauth/core/appauth/RegistrationResponse;Lcom/solletix/webauth/core/appauth/AuthorizationException;)Lcom/solletix/webauth/core/appauth/AuthState;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Method ID for updateAfterTokenResponse, cached after its first lookup.
		/// </summary>
		static IntPtr id_updateAfterTokenResponse_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.web']/class[@name='AuthStateManager']/method[@name='updateAfterTokenResponse' and count(parameter)=2 and parameter[1][@type='com.solletix.webauth.core.appauth.TokenResponse'] and parameter[2][@type='com.solletix.webauth.core.appauth.AuthorizationException']]"
		[global::Android.Runtime.Register ("updateAfterTokenResponse", "(Lcom/solletix/webauth/core/appauth/TokenResponse;Lcom/solletix/webauth/core/appauth/AuthorizationException;)Lcom/solletix/webauth/core/appauth/AuthState;", "GetUpdateAfterTokenResponse_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_Handler")]
		public virtual unsafe global::Com.Solletix.Webauth.Core.Appauth.AuthState UpdateAfterTokenResponse (global::Com.Solletix.Webauth.Core.Appauth.TokenResponse response, global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException ex)
		{
			if (id_updateAfterTokenResponse_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ == IntPtr.Zero)
				id_updateAfterTokenResponse_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "updateAfterTokenResponse", "(Lcom/solletix/webauth/core/appauth/TokenResponse;Lcom/solletix/webauth/core/appauth/AuthorizationException;)Lcom/solletix/webauth/core/appauth/AuthState;");
			JValue* __args = stackalloc JValue [2];
			// TokenResponse goes in slot 0 and AuthorizationException in slot 1, matching the
			// declared signature.
			__args [0] = new JValue (response);
			__args [1] = new JValue (ex);
			global::Com.Solletix.Webauth.Core.Appauth.AuthState __rm;
			// The same threshold comparison decides between a cached virtual call and an uncached
			// non-virtual call on this class's Java method.
			if (((object) this).GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthState> (JNIEnv.CallObjectMethod (Handle, id_updateAfterTokenResponse_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthState> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateAfterTokenResponse", "(Lcom/solletix/webauth/core/appauth/TokenResponse;Lcom/solletix/webauth/core/appauth/AuthorizationException;)Lcom/solletix/webauth/core/appauth/AuthState;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate for n_GetCurrent; it stays null until the runtime first asks
		/// GetGetCurrentHandler for it.
		/// </summary>
		static Delegate cb_getCurrent;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named in Current's Register attribute, and the runtime asks it for a
		/// delegate when binding a Java native method to a managed override of Current.
		/// </summary>
		static Delegate GetGetCurrentHandler ()
		{
			// The delegate is built only once; later requests return the same instance held in
			// cb_getCurrent.
			if (cb_getCurrent == null)
				cb_getCurrent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrent);
			return cb_getCurrent;
		}

		/// <summary>
		/// Called from Java with the calling thread's JNI environment and the Java object whose
		/// getCurrent was invoked.
		/// </summary>
		static IntPtr n_GetCurrent (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference still belongs to the Java caller, so the wrapper
			// must not release it.
			global::Com.Solletix.Webauth.Core.Web.AuthStateManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Web.AuthStateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual Current lets a subclass override run; ToLocalJniHandle turns the
			// managed result into a new local reference that Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Current);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for n_Replace_…, built on the first request and reused afterwards.
		/// </summary>
		static Delegate cb_replace_Lcom_solletix_webauth_core_appauth_AuthState_;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named in Replace's Register attribute and hands the runtime the
		/// delegate bound to Java's native replace.
		/// </summary>
		static Delegate GetReplace_Lcom_solletix_webauth_core_appauth_AuthState_Handler ()
		{
			if (cb_replace_Lcom_solletix_webauth_core_appauth_AuthState_ == null)
				cb_replace_Lcom_solletix_webauth_core_appauth_AuthState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Replace_Lcom_solletix_webauth_core_appauth_AuthState_);
			return cb_replace_Lcom_solletix_webauth_core_appauth_AuthState_;
		}

		/// <summary>
		/// Java passes its own object and the AuthState argument as raw handles, and the managed
		/// result goes back as a handle.
		/// </summary>
		static IntPtr n_Replace_Lcom_solletix_webauth_core_appauth_AuthState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			// Both incoming handles are wrapped without taking ownership, because Java's frame
			// still holds them.
			global::Com.Solletix.Webauth.Core.Web.AuthStateManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Web.AuthStateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.AuthState state = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthState> (native_state, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Replace so a managed override handles the call, then converts its
			// result to a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.Replace (state));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the updateAfterAuthorization callback, created once by the connector below.
		/// </summary>
		static Delegate cb_updateAfterAuthorization_Lcom_solletix_webauth_core_appauth_AuthorizationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named in UpdateAfterAuthorization's Register attribute; the Func type
		/// has five IntPtrs, four arguments and one return, matching n_UpdateAfterAuthorization_….
		/// </summary>
		static Delegate GetUpdateAfterAuthorization_Lcom_solletix_webauth_core_appauth_AuthorizationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_Handler ()
		{
			if (cb_updateAfterAuthorization_Lcom_solletix_webauth_core_appauth_AuthorizationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ == null)
				cb_updateAfterAuthorization_Lcom_solletix_webauth_core_appauth_AuthorizationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAfterAuthorization_Lcom_solletix_webauth_core_appauth_AuthorizationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_);
			return cb_updateAfterAuthorization_Lcom_solletix_webauth_core_appauth_AuthorizationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;
		}

		/// <summary>
		/// The two arguments arrive in signature order, response then ex, as raw JNI handles.
		/// </summary>
		static IntPtr n_UpdateAfterAuthorization_Lcom_solletix_webauth_core_appauth_AuthorizationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response, IntPtr native_ex)
		{
			global::Com.Solletix.Webauth.Core.Web.AuthStateManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Web.AuthStateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationResponse response = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException ex = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException> (native_ex, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual UpdateAfterAuthorization with the wrapped arguments and returns the
			// resulting AuthState to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.UpdateAfterAuthorization (response, ex));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the updateAfterRegistration callback, created on first request.
		/// </summary>
		static Delegate cb_updateAfterRegistration_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named in UpdateAfterRegistration's Register attribute and supplies the
		/// delegate that Java's native method is bound to.
		/// </summary>
		static Delegate GetUpdateAfterRegistration_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_Handler ()
		{
			if (cb_updateAfterRegistration_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ == null)
				cb_updateAfterRegistration_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAfterRegistration_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_);
			return cb_updateAfterRegistration_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;
		}

		/// <summary>
		/// Java supplies its object, a RegistrationResponse and an AuthorizationException as
		/// handles in signature order.
		/// </summary>
		static IntPtr n_UpdateAfterRegistration_Lcom_solletix_webauth_core_appauth_RegistrationResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response, IntPtr native_ex)
		{
			global::Com.Solletix.Webauth.Core.Web.AuthStateManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Web.AuthStateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with the other arguments, DoNotTransfer leaves release of these references to the
			// Java caller.
			global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse response = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.RegistrationResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException ex = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException> (native_ex, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed override run, and ToLocalJniHandle gives Java a
			// local reference to the AuthState it returns.
			return JNIEnv.ToLocalJniHandle (__this.UpdateAfterRegistration (response, ex));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the updateAfterTokenResponse callback, built once and then reused.
		/// </summary>
		static Delegate cb_updateAfterTokenResponse_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named in UpdateAfterTokenResponse's Register attribute; like the other
		/// connectors it builds the delegate lazily and caches it in the field above.
		/// </summary>
		static Delegate GetUpdateAfterTokenResponse_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_Handler ()
		{
			if (cb_updateAfterTokenResponse_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ == null)
				cb_updateAfterTokenResponse_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAfterTokenResponse_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_);
			return cb_updateAfterTokenResponse_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_;
		}

		/// <summary>
		/// Java supplies its object, a TokenResponse and an AuthorizationException as raw handles,
		/// in the order the JNI signature declares.
		/// </summary>
		static IntPtr n_UpdateAfterTokenResponse_Lcom_solletix_webauth_core_appauth_TokenResponse_Lcom_solletix_webauth_core_appauth_AuthorizationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response, IntPtr native_ex)
		{
			global::Com.Solletix.Webauth.Core.Web.AuthStateManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Web.AuthStateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handles are wrapped without taking ownership, so the managed wrappers do not
			// release references Java still holds.
			global::Com.Solletix.Webauth.Core.Appauth.TokenResponse response = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.TokenResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException ex = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AuthorizationException> (native_ex, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual UpdateAfterTokenResponse and returns its AuthState to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.UpdateAfterTokenResponse (response, ex));
		}
#pragma warning restore 0169

	}
}
