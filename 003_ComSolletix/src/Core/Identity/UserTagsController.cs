/*
 * Exposes the Java class com/solletix/core/identity/UserTagsController and its nested types to C#
 * through JNI, so C# code can create the controller with a callback, ask it to fetch or update
 * user tags, and receive results through IFromUserTagsController. Each controller method looks up
 * its Java method ID once, packs its arguments into a JValue array, calls into Java, and wraps any
 * returned Java object. A matching static n_ method and delegate let Java call back into a C#
 * override of the same method. IFromUserTagsControllerInvoker wraps a Java object that implements
 * the callback interface, and User_KINDS exposes the Java enum constants that identify the two
 * request kinds. Temporary JNI references made for collections and strings are released after each
 * call, in a finally block where there is one.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Identity
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController']"
	[global::Android.Runtime.Register ("com/solletix/core/identity/UserTagsController", DoNotGenerateAcw=true)]
	public class UserTagsController : global::Com.Solletix.Core.Base.BaseController {
	/// <summary>
	/// Cache for the global reference to the Java class, filled by JNIEnv.FindClass on first use.
	/// The new modifier hides BaseController's field, so this type resolves its own Java class
	/// rather than the base class.
	/// </summary>
	internal new static IntPtr java_class_handle;
	/// <summary>
	/// Resolves the Java class lazily; after the first call, FindClass returns the cached handle
	/// stored through the ref argument.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/solletix/core/identity/UserTagsController", ref java_class_handle);
		}
	}
	

	/// <summary>
	/// The Java class used for nonvirtual calls when the C# object is an instance of a subclass of
	/// UserTagsController rather than of this type itself.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Compared with the runtime type in every bound controller method to choose between a virtual
	/// and a nonvirtual Java call.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (UserTagsController); }
	}


	/// <summary>
	/// Used by the runtime to wrap a Java object that already exists; transfer states whether the
	/// wrapper takes over the passed reference or leaves it with the caller.
	/// </summary>
	protected UserTagsController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Cached JNI constructor ID, looked up once per process and only on the path where the exact
	/// type UserTagsController is constructed.
	/// </summary>
	static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController']/constructor[@name='UserTagsController' and count(parameter)=1 and parameter[1][@type='com.solletix.core.base.BaseController.CallbackFromController']]"
	[Register (".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
	public unsafe UserTagsController (global::Com.Solletix.Core.Base.BaseController.ICallbackFromController p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java peer is already attached to this object, for example when
		// Java itself created the object, so no second Java instance is made.
		if (Handle != IntPtr.Zero)
			return;

		// One slot per Java constructor parameter; the callback is passed as its Java reference.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// A C# subclass needs its own Java wrapper class, so the instance is created from the
		// runtime type and matched by the constructor signature instead of through the cached ID.
		if (((object) this).GetType () != typeof (UserTagsController)) {
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args),
					JniHandleOwnership.TransferLocalRef);
			// StartCreateInstance allocates the Java object and SetHandle ties it to this C#
			// object before FinishCreateInstance runs the Java constructor, so any call back into
			// C# made during construction already finds this object.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args);
			return;
		}

		// The constructor ID is looked up only once and then reused from the static field.
		if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
			id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V");
		SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args);
	}

	/// <summary>
	/// Holds the delegate that Java calls when it invokes baseURL on an object whose C# type
	/// overrides BaseURL; it is created once and then reused.
	/// </summary>
	static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on BaseURL; the runtime calls it to obtain the native entry
	/// point when it binds a C# subclass that overrides the method.
	/// </summary>
	static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
	{
		if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
			cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
		return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
	}

	/// <summary>
	/// Entry point for Java calls into C#. Every incoming reference belongs to the Java caller, so
	/// the wrappers are created with DoNotTransfer and none of them is deleted here.
	/// </summary>
	static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Solletix.Core.Identity.UserTagsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
		// The Java map is presented as a non-generic IDictionary over the same Java object.
		global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
		// Dispatches to the C# BaseURL, which reaches a subclass override if there is one.
		__this.BaseURL (p0, p1);
	}
#pragma warning restore 0169

	static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseController']/method[@name='baseURL' and count(parameter)=2 and parameter[1][@type='com.solletix.net.s2s.URLBuilder'] and parameter[2][@type='java.util.Map']]"
	[Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
	public override unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
	{
		// The method ID is looked up against this class once and cached in the static field.
		if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
			id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
		// Converting the dictionary creates a local reference to a Java map; it is released in the
		// finally block, so it is freed even if the Java call throws.
		IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// For an exact UserTagsController a normal virtual call is made. For a C# subclass a
			// nonvirtual call runs the Java implementation directly: a subclass override of
			// BaseURL that calls base.BaseURL would otherwise go through Java's virtual dispatch,
			// land back in its own override and repeat without end.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
		} finally {
			// Only the temporary map reference is deleted; p0 is passed by its wrapper's own
			// handle, which this method does not own.
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// Delegate cache for Java calls into a C# override of FetchUserTags.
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
	/// Returns a new local reference to the SolleTixError produced by the C# method, which the Java
	/// caller receives as the return value.
	/// </summary>
	static IntPtr n_FetchUserTags (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solletix.Core.Identity.UserTagsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.FetchUserTags ());
	}
#pragma warning restore 0169

	static IntPtr id_fetchUserTags;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController']/method[@name='fetchUserTags' and count(parameter)=0]"
	[Register ("fetchUserTags", "()Lcom/solletix/api/SolleTixError;", "GetFetchUserTagsHandler")]
	public virtual global::Com.Solletix.Api.SolleTixError FetchUserTags ()
	{
		// The ID is cached in a static field after the first lookup.
		if (id_fetchUserTags == IntPtr.Zero)
			id_fetchUserTags = JNIEnv.GetMethodID (class_ref, "fetchUserTags", "()Lcom/solletix/api/SolleTixError;");

		// The returned Java object arrives as a local reference that the wrapper takes over
		// through TransferLocalRef; the nonvirtual branch serves C# subclasses, as in BaseURL.
		if (((object) this).GetType () == ThresholdType)
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchUserTags), JniHandleOwnership.TransferLocalRef);
		else
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchUserTags", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Delegate cache for Java calls into a C# override of OnComplete.
	/// </summary>
	static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
	static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
	{
		if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
			cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
		return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
	}

	/// <summary>
	/// p0 is wrapped as the request-kind interface, which User_KINDS implements, so the C# override
	/// can compare it with User_KINDS.FetchTags or User_KINDS.UpdateTags.
	/// </summary>
	static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		global::Com.Solletix.Core.Identity.UserTagsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS)global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.OnComplete (p0, p1, p2);
	}
#pragma warning restore 0169

	static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseController']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='com.solletix.net.http.HttpRequest'] and parameter[3][@type='com.solletix.net.http.HttpResponse']]"
	[Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
	public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
	{
		// The ID is looked up once and then reused from the static field.
		if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
			id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
		// All three arguments are existing wrappers passed by their own handles, so no temporary
		// references are made and no cleanup block is needed.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		// Virtual call for an exact UserTagsController, nonvirtual call to the Java implementation
		// for a C# subclass.
		if (((object) this).GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V"), __args);
	}

	/// <summary>
	/// Delegate cache for Java calls into a C# override of OnRequestFailed.
	/// </summary>
	static Delegate cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
	static Delegate GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler ()
	{
		if (cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ == null)
			cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFailed_Lcom_solletix_api_SolleTixError_);
		return cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
	}

	/// <summary>
	/// Turns the Java error argument into a SolleTixError wrapper and hands it to the C# method.
	/// </summary>
	static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Solletix.Core.Identity.UserTagsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Solletix.Api.SolleTixError p0 = (global::Com.Solletix.Api.SolleTixError) global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnRequestFailed (p0);
	}
#pragma warning restore 0169

	static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseController']/method[@name='onRequestFailed' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
	[Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
	public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
	{
		// The method ID is resolved once against this class.
		if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
			id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// Same dispatch rule as the other overrides: a subclass goes to the Java implementation
		// nonvirtually.
		if (((object) this).GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V"), __args);
	}

	/// <summary>
	/// Delegate cache for Java calls into a C# override of UpdateUserTags; the long parameter
	/// crosses JNI as a plain value.
	/// </summary>
	static Delegate cb_updateUserTags_Ljava_util_List_J;
#pragma warning disable 0169
	static Delegate GetUpdateUserTags_Ljava_util_List_JHandler ()
	{
		if (cb_updateUserTags_Ljava_util_List_J == null)
			cb_updateUserTags_Ljava_util_List_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateUserTags_Ljava_util_List_J);
		return cb_updateUserTags_Ljava_util_List_J;
	}

	/// <summary>
	/// The incoming Java list is viewed as IList&lt;string&gt; without taking over its reference;
	/// the returned error becomes a new local reference for the Java caller.
	/// </summary>
	static IntPtr n_UpdateUserTags_Ljava_util_List_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
	{
		global::Com.Solletix.Core.Identity.UserTagsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.UpdateUserTags (p0, p1));
	}
#pragma warning restore 0169

	static IntPtr id_updateUserTags_Ljava_util_List_J;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController']/method[@name='updateUserTags' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='long']]"
	[Register ("updateUserTags", "(Ljava/util/List;J)Lcom/solletix/api/SolleTixError;", "GetUpdateUserTags_Ljava_util_List_JHandler")]
	public virtual unsafe global::Com.Solletix.Api.SolleTixError UpdateUserTags (global::System.Collections.Generic.IList<string> p0, long p1)
	{
		// The ID is resolved once against the signature taking a List and a long.
		if (id_updateUserTags_Ljava_util_List_J == IntPtr.Zero)
			id_updateUserTags_Ljava_util_List_J = JNIEnv.GetMethodID (class_ref, "updateUserTags", "(Ljava/util/List;J)Lcom/solletix/api/SolleTixError;");
		// The string list becomes a local reference to a Java list, which the finally block
		// deletes whether the call returns normally or throws.
		IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// The result wrapper takes over the returned local reference; the nonvirtual branch
			// calls the Java implementation for a C# subclass.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_updateUserTags_Ljava_util_List_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateUserTags", "(Ljava/util/List;J)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController']/interface[@name='FromUserTagsController']"
	[Register ("com/solletix/core/identity/UserTagsController$FromUserTagsController", DoNotGenerateAcw=true)]
	internal class IFromUserTagsControllerInvoker : global::Java.Lang.Object, global::Com.Solletix.Core.Identity.UserTagsController.IFromUserTagsController {
		/// <summary>
		/// Class of the callback interface itself, resolved when the invoker type is first
		/// initialized; Validate uses it only to check incoming objects.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/identity/UserTagsController$FromUserTagsController");
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. It differs per
		/// instance, which is why the method IDs below are instance fields rather than statics.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the C# view of a Java callback object, letting the runtime reuse an existing
		/// wrapper or create an invoker.
		/// </summary>
		public static global::Com.Solletix.Core.Identity.UserTagsController.IFromUserTagsController GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController.IFromUserTagsController> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// FromUserTagsController is rejected with an InvalidCastException naming its actual Java
		/// class before it is ever wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.identity.UserTagsController.FromUserTagsController"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference. Setting it to zero afterwards makes a second
		/// Dispose skip the delete instead of releasing the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a wrong object type fails before
		/// any handle is stored.
		/// </summary>
		public IFromUserTagsControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that would be invalid once the current JNI
			// frame ends; promoting it to a global reference keeps it for the invoker's lifetime,
			// and the local copy is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Uses the wrapped object's own class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFromUserTagsControllerInvoker); }
		}

		/// <summary>
		/// Delegate cache for Java calls into a C# implementation of onUserTagsFetched.
		/// </summary>
		static Delegate cb_onUserTagsFetched_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetOnUserTagsFetched_Ljava_util_Map_Handler ()
		{
			if (cb_onUserTagsFetched_Ljava_util_Map_ == null)
				cb_onUserTagsFetched_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUserTagsFetched_Ljava_util_Map_);
			return cb_onUserTagsFetched_Ljava_util_Map_;
		}

		/// <summary>
		/// Java calls this when a C# object implementing the interface receives onUserTagsFetched;
		/// the map is viewed as IDictionary and not taken over.
		/// </summary>
		static void n_OnUserTagsFetched_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.UserTagsController.IFromUserTagsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController.IFromUserTagsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p0 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUserTagsFetched (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance field because the ID is looked up on this object's own class, which can differ
		/// between invokers.
		/// </summary>
		IntPtr id_onUserTagsFetched_Ljava_util_Map_;
		public unsafe void OnUserTagsFetched (global::System.Collections.IDictionary p0)
		{
			if (id_onUserTagsFetched_Ljava_util_Map_ == IntPtr.Zero)
				id_onUserTagsFetched_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onUserTagsFetched", "(Ljava/util/Map;)V");
			// The map becomes a local reference that is deleted right after the call, on the
			// normal path.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// An invoker wraps a plain Java object, so the call is always virtual and the Java
			// implementation of the method runs.
			JNIEnv.CallVoidMethod  (Handle, id_onUserTagsFetched_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for Java calls into a C# implementation of onUserTagsUpdated.
		/// </summary>
		static Delegate cb_onUserTagsUpdated_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetOnUserTagsUpdated_Ljava_util_Map_Handler ()
		{
			if (cb_onUserTagsUpdated_Ljava_util_Map_ == null)
				cb_onUserTagsUpdated_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUserTagsUpdated_Ljava_util_Map_);
			return cb_onUserTagsUpdated_Ljava_util_Map_;
		}

		/// <summary>
		/// Same path as the fetched callback: the Java map is wrapped as IDictionary and passed on
		/// without being taken over.
		/// </summary>
		static void n_OnUserTagsUpdated_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.UserTagsController.IFromUserTagsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController.IFromUserTagsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p0 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUserTagsUpdated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up per instance against the wrapped object's class.
		/// </summary>
		IntPtr id_onUserTagsUpdated_Ljava_util_Map_;
		public unsafe void OnUserTagsUpdated (global::System.Collections.IDictionary p0)
		{
			if (id_onUserTagsUpdated_Ljava_util_Map_ == IntPtr.Zero)
				id_onUserTagsUpdated_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onUserTagsUpdated", "(Ljava/util/Map;)V");
			// Temporary map reference for the call, deleted once the Java method returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUserTagsUpdated_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// This method isn't declared locally, but rather it's inherited from `com.solletix.core.base.BaseController.CallbackFromController`
		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native entry point for onFailure once and caches it in the static field.
		/// </summary>
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Wraps the callback object and the error without taking ownership of either reference.
		/// </summary>
		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.UserTagsController.IFromUserTagsController __this = (global::Com.Solletix.Core.Identity.UserTagsController.IFromUserTagsController) global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController.IFromUserTagsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = (global::Com.Solletix.Api.SolleTixError) global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onFailure, resolved against the wrapped object's class.
		/// </summary>
		IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		/// <summary>
		/// The error is passed by its wrapper's handle, so no temporary reference has to be
		/// released.
		/// </summary>
		public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController.UpdateUserTagsRequest']"
	[global::Android.Runtime.Register ("com/solletix/core/identity/UserTagsController$UpdateUserTagsRequest", DoNotGenerateAcw=true)]
	public class UpdateUserTagsRequest : global::Java.Lang.Object {
	/// <summary>
	/// Has only the handle constructor, so C# code cannot create one directly and can only wrap a
	/// Java object obtained elsewhere.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/solletix/core/identity/UserTagsController$UpdateUserTagsRequest", ref java_class_handle);
		}
	}
	
	/// <summary>
	/// Identifies the Java class used for nonvirtual calls on this wrapper.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (UpdateUserTagsRequest); }
	}

	protected UpdateUserTagsRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController.UpdateUserTagsRequestWithTTL']"
	[global::Android.Runtime.Register ("com/solletix/core/identity/UserTagsController$UpdateUserTagsRequestWithTTL", DoNotGenerateAcw=true)]
	public class UpdateUserTagsRequestWithTTL : global::Java.Lang.Object {
	/// <summary>
	/// Same shape as UpdateUserTagsRequest: a wrapper for a Java object with no public constructor
	/// and no bound members.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/solletix/core/identity/UserTagsController$UpdateUserTagsRequestWithTTL", ref java_class_handle);
		}
	}
	
	/// <summary>
	/// Supplies this class's own Java class for nonvirtual dispatch.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (UpdateUserTagsRequestWithTTL); }
	}

	protected UpdateUserTagsRequestWithTTL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController.UserErrors']"
	[global::Android.Runtime.Register ("com/solletix/core/identity/UserTagsController$UserErrors", DoNotGenerateAcw=true)]
	public class UserErrors : global::Java.Lang.Object {
	/// <summary>
	/// Wraps a Java error object that exposes a code, a message and a raw map, each read by calling
	/// its Java getter.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/solletix/core/identity/UserTagsController$UserErrors", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (UserErrors); }
	}

	protected UserErrors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Constructor ID for the two-map signature, cached once per process.
	/// </summary>
	static IntPtr id_ctor_Ljava_util_Map_Ljava_util_Map_;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController.UserErrors']/constructor[@name='UserTagsController.UserErrors' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
	[Register (".ctor", "(Ljava/util/Map;Ljava/util/Map;)V", "")]
	public unsafe UserErrors (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already in place means the Java object exists, so nothing is created again.
		if (Handle != IntPtr.Zero)
			return;

		// Each dictionary becomes a local reference to a Java map; both are deleted in the finally
		// block, including the early return taken by subclasses.
		IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
		IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// A C# subclass is created from its own Java wrapper class, matched by signature; the
			// exact type uses the cached constructor ID below.
			if (((object) this).GetType () != typeof (UserErrors)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/util/Map;Ljava/util/Map;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after SetHandle has tied the new object to this
				// wrapper.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;Ljava/util/Map;)V", __args);
				return;
			}

			if (id_ctor_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
				id_ctor_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;Ljava/util/Map;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_Ljava_util_Map_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_Ljava_util_Map_, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// Java method ID for getCode, cached after the first read of Code.
	/// </summary>
	static IntPtr id_getCode;
	static Delegate cb_getCode;
#pragma warning disable 0169
	static Delegate GetGetCodeHandler ()
	{
		if (cb_getCode == null)
			cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
		return cb_getCode;
	}

	/// <summary>
	/// Called from Java when a C# subclass overrides Code; NewString hands back a new local Java
	/// string built from the C# value.
	/// </summary>
	static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solletix.Core.Identity.UserTagsController.UserErrors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController.UserErrors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.Code);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController.UserErrors']/method[@name='getCode' and count(parameter)=0]"
	public virtual unsafe string Code {
		[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
		get {
			// The getter's ID is resolved once against the UserErrors class.
			if (id_getCode == IntPtr.Zero)
				id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");

		// The returned Java string is converted to a C# string, and its local reference is
		// released because of TransferLocalRef.
		if (((object) this).GetType () == ThresholdType)
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
		else
			return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Java method ID for getMessage, looked up on the first read of Message.
	/// </summary>
	static IntPtr id_getMessage;
	static Delegate cb_getMessage;
#pragma warning disable 0169
	static Delegate GetGetMessageHandler ()
	{
		if (cb_getMessage == null)
			cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
		return cb_getMessage;
	}

	/// <summary>
	/// Converts the C# Message value into a new local Java string for the Java caller.
	/// </summary>
	static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solletix.Core.Identity.UserTagsController.UserErrors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController.UserErrors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.Message);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController.UserErrors']/method[@name='getMessage' and count(parameter)=0]"
	public virtual unsafe string Message {
		[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
		get {
			// Resolved once and then reused from the static field.
			if (id_getMessage == IntPtr.Zero)
				id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");

		// A virtual call for an exact UserErrors, a nonvirtual call to the Java getter for a C#
		// subclass.
		if (((object) this).GetType () == ThresholdType)
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
		else
			return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Java method ID for getRaw, cached after the first read of Raw.
	/// </summary>
	static IntPtr id_getRaw;
	static Delegate cb_getRaw;
#pragma warning disable 0169
	static Delegate GetGetRawHandler ()
	{
		if (cb_getRaw == null)
			cb_getRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaw);
		return cb_getRaw;
	}

	/// <summary>
	/// Returns the C# Raw dictionary to Java as a local reference to a Java map.
	/// </summary>
	static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solletix.Core.Identity.UserTagsController.UserErrors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController.UserErrors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Raw);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController.UserErrors']/method[@name='getRaw' and count(parameter)=0]"
	public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Raw {
		[Register ("getRaw", "()Ljava/util/Map;", "GetGetRawHandler")]
		get {
			// The getter's ID is resolved once against the UserErrors class.
			if (id_getRaw == IntPtr.Zero)
				id_getRaw = JNIEnv.GetMethodID (class_ref, "getRaw", "()Ljava/util/Map;");

		// The returned Java map is wrapped as a generic dictionary, and the wrapper takes over its
		// local reference.
		if (((object) this).GetType () == ThresholdType)
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRaw), JniHandleOwnership.TransferLocalRef);
		else
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRaw", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
		}
	}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController']/interface[@name='FromUserTagsController']"
	[Register ("com/solletix/core/identity/UserTagsController$FromUserTagsController", "", "Com.Solletix.Core.Identity.UserTagsController/IFromUserTagsControllerInvoker")]
	public interface IFromUserTagsController : global::Com.Solletix.Core.Base.BaseController.ICallbackFromController {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController']/interface[@name='FromUserTagsController']/method[@name='onUserTagsFetched' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("onUserTagsFetched", "(Ljava/util/Map;)V", "GetOnUserTagsFetched_Ljava_util_Map_Handler:Com.Solletix.Core.Identity.UserTagsController/IFromUserTagsControllerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnUserTagsFetched (global::System.Collections.IDictionary p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController']/interface[@name='FromUserTagsController']/method[@name='onUserTagsUpdated' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("onUserTagsUpdated", "(Ljava/util/Map;)V", "GetOnUserTagsUpdated_Ljava_util_Map_Handler:Com.Solletix.Core.Identity.UserTagsController/IFromUserTagsControllerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnUserTagsUpdated (global::System.Collections.IDictionary p0);

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController.User_KINDS']"
	[global::Android.Runtime.Register ("com/solletix/core/identity/UserTagsController$User_KINDS", DoNotGenerateAcw=true)]
	public sealed class User_KINDS : global::Java.Lang.Enum, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS {
		/// <summary>
		/// Static field IDs of the two enum constants bound here, each resolved on first access.
		/// </summary>
		static IntPtr FETCH_TAGS_jfieldId;
		static IntPtr UPDATE_TAGS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController.User_KINDS']/field[@name='FETCH_TAGS']"
		[Register ("FETCH_TAGS")]
		public static global::Com.Solletix.Core.Identity.UserTagsController.User_KINDS FetchTags {
			get {
				// The field ID is looked up once; every later read uses the cached ID.
				if (FETCH_TAGS_jfieldId == IntPtr.Zero)
					FETCH_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FETCH_TAGS", "Lcom/solletix/core/identity/UserTagsController$User_KINDS;");
				// Each read fetches the static field from Java and wraps the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController.User_KINDS> (JNIEnv.GetStaticObjectField (class_ref, FETCH_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController.User_KINDS']/field[@name='UPDATE_TAGS']"
		[Register ("UPDATE_TAGS")]
		public static global::Com.Solletix.Core.Identity.UserTagsController.User_KINDS UpdateTags {
			get {
				// Same lazy lookup as FetchTags, for the UPDATE_TAGS constant.
				if (UPDATE_TAGS_jfieldId == IntPtr.Zero)
					UPDATE_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPDATE_TAGS", "Lcom/solletix/core/identity/UserTagsController$User_KINDS;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController.User_KINDS> (JNIEnv.GetStaticObjectField (class_ref, UPDATE_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the class reference inherited from Java.Lang.Enum so that field and method lookups
		/// target this enum's own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/identity/UserTagsController$User_KINDS", ref java_class_handle);
			}
		}

		/// <summary>
		/// Dispatches to this enum's own Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (User_KINDS); }
		}

		/// <summary>
		/// Internal, so instances come only from the runtime wrapping Java constants, never from
		/// user code.
		/// </summary>
		internal User_KINDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController.User_KINDS']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/identity/UserTagsController$User_KINDS;", "")]
		public static unsafe global::Com.Solletix.Core.Identity.UserTagsController.User_KINDS ValueOf (string p0)
		{
			// The static method ID is resolved once against the enum class.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/identity/UserTagsController$User_KINDS;");

			// The name is copied into a local Java string that the finally block deletes; a name
			// that matches no constant makes Java's valueOf throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((IntPtr) native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.UserTagsController.User_KINDS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity']/class[@name='UserTagsController.User_KINDS']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/solletix/core/identity/UserTagsController$User_KINDS;", "")]
		public static unsafe global::Com.Solletix.Core.Identity.UserTagsController.User_KINDS[] Values ()
		{
			// Resolved once and reused from the static field.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/identity/UserTagsController$User_KINDS;");
			// Converts the Java array from values() into a C# array of wrappers, one per constant
			// in declaration order, and releases the array's local reference.
			return (global::Com.Solletix.Core.Identity.UserTagsController.User_KINDS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Core.Identity.UserTagsController.User_KINDS));
		}

	}
	}
}
