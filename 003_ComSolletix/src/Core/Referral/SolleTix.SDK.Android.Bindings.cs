/*
 * Exposes a Java referral controller and its nested helper types to managed code through JNI. Each
 * wrapper holds a handle to a Java object. Calls from managed code look up a Java method ID once,
 * marshal the arguments into a stack-allocated JValue buffer, invoke the Java method, and wrap the
 * returned reference. Calls from Java arrive through static n_ functions, which the runtime binds
 * via the handler named in each Register attribute; they convert the raw JNI handles back into
 * managed objects. Nested types wrap the result and error objects built from Java maps, a callback
 * interface with its invoker, and a Java enum of request kinds.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Core.Referral
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController']"
	[global::Android.Runtime.Register ("com/solletix/core/referral/ReferralsController", DoNotGenerateAcw=true)]
	public class ReferralsController : global::Com.Solletix.Core.Base.BaseController {
		/// <summary>
		/// Cached JNI class reference for the Java controller class; it starts at zero and is
		/// filled by the first FindClass call through class_ref below.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Returns the Java class, looking it up only when java_class_handle is still zero and
		/// reusing the stored reference afterwards; every method-ID lookup in this class goes
		/// through it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/referral/ReferralsController", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime compares against this class and ThresholdType to decide whether a call may
		/// dispatch virtually or must target this Java class directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this type, the object is a plain instance of this wrapper and
		/// method calls use ordinary virtual JNI dispatch; a managed subclass takes the nonvirtual
		/// path instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ReferralsController); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; the transfer flag says whether this
		/// wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected ReferralsController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up once on first construction of a plain
		/// ReferralsController and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController']/constructor[@name='ReferralsController' and count(parameter)=1 and parameter[1][@type='com.solletix.core.base.BaseController.CallbackFromController']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
		public unsafe ReferralsController (global::Com.Solletix.Core.Base.BaseController.ICallbackFromController p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when a Java object already exists for this peer, for
			// example when Java created the object and this managed instance is being attached to
			// it; creating a second Java object would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor that takes a single callback object and
			// returns void; both creation branches below use it.
			const string __id = "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V";
			// The argument buffer lives on the stack and is valid only until this constructor
			// returns, which is long enough for the synchronous JNI calls below.
			JValue* __args = stackalloc JValue [1];
			// The callback is passed by its Java handle, so p0 must itself be a Java-backed object
			// or a managed type that has a Java peer.
			__args [0] = new JValue (p0);
			// A managed subclass has its own registered Java class, so the instance is created
			// from GetType() rather than from class_ref; otherwise the subclass overrides would
			// never be reached from Java.
			if (GetType () != typeof (ReferralsController)) {
				// Creation happens in two steps. The object is allocated and the handle is set
				// here, so the managed peer is registered before the Java constructor runs and can
				// receive callbacks made during construction.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already allocated object, now that this wrapper
				// owns its handle.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor ID is looked up lazily and only on this branch, because the subclass
			// branch above resolves its constructor from the signature string instead.
			if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V");
			// TransferLocalRef hands the new local reference to this wrapper, which then owns the
			// Java object for the rest of its lifetime.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args);
		}

		/// <summary>
		/// Holds the delegate that Java's getReferrals is bound to, created on first request and
		/// then shared by every instance.
		/// </summary>
		static Delegate cb_getReferrals;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Referrals getter names this method; the runtime calls it
		/// to obtain the native callback, and the null check ensures only one delegate is created
		/// however many times it is asked.
		/// </summary>
		static Delegate GetGetReferralsHandler ()
		{
			if (cb_getReferrals == null)
				cb_getReferrals = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReferrals);
			return cb_getReferrals;
		}

		/// <summary>
		/// Entry point for Java calling getReferrals on an object whose managed type overrides
		/// Referrals: the JNI environment and the Java this arrive as raw pointers.
		/// </summary>
		static IntPtr n_GetReferrals (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller's frame; the managed
			// lookup must not delete it.
			global::Com.Solletix.Core.Referral.ReferralsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list back into a new local Java reference, which becomes the
			// return value handed to the Java caller.
			return JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.ToLocalJniHandle (__this.Referrals);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getReferrals on this class, zero until the first virtual-path call.
		/// </summary>
		static IntPtr id_getReferrals;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController']/method[@name='getReferrals' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> Referrals {
			// Ties the getter to the Java method name and signature and to the handler above, so
			// that Java calls on managed subclasses are routed to the C# override.
			[global::Android.Runtime.Register ("getReferrals", "()Ljava/util/List;", "GetGetReferralsHandler")]
			get {
				// Lazy lookup; the ID stays valid for as long as the class is loaded, so it is
				// kept in a static field.
				if (id_getReferrals == IntPtr.Zero)
					id_getReferrals = JNIEnv.GetMethodID (class_ref, "getReferrals", "()Ljava/util/List;");
				// On the plain type the cached ID is used with virtual dispatch. For a managed
				// subclass, the call targets ThresholdClass without virtual dispatch, so a
				// subclass calling base.Referrals runs the Java implementation instead of
				// re-entering its own override through Java. That branch looks up its method ID on
				// every call.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getReferrals), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferrals", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared delegate for Java calls to baseURL on managed subclasses, created on first use.
		/// </summary>
		static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on BaseURL; returns the single cached delegate, creating
		/// it the first time.
		/// </summary>
		static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
		{
			if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
				cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
			return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts the three raw handles (this, the URL builder, the map) into managed objects
		/// before calling the C# BaseURL, which may be an override.
		/// </summary>
		static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Referral.ReferralsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The URL builder is borrowed from the caller's frame, so it is wrapped without taking
			// ownership.
			global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java map is exposed as a non-generic IDictionary, so callers see untyped keys
			// and values.
			global::System.Collections.IDictionary p1 = JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BaseURL (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for baseURL with a URL builder and a Java map, looked up on first use.
		/// </summary>
		static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController']/method[@name='baseURL' and count(parameter)=2 and parameter[1][@type='com.solletix.net.s2s.URLBuilder'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
		public override unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
		{
			// Looked up against this class even when the runtime type is a subclass; the
			// nonvirtual branch below does its own lookup on ThresholdClass.
			if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
				id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
			// Builds a local Java map reference for p1 before the try block, so the finally below
			// only releases a reference that was actually created.
			IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
			// The try ensures the map reference is released even when the Java call throws.
			try {
				JValue* __args = stackalloc JValue [2];
				// A null URL builder is passed as a null Java reference; otherwise its existing
				// handle is borrowed, so no new reference is made that would need deleting.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the local map reference created above, which stays valid until the
				// finally releases it.
				__args [1] = new JValue (native_p1);
				// Same dispatch rule as the Referrals getter: virtual on the plain type,
				// nonvirtual on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
			} finally {
				// Releases the temporary map reference; skipping this would leak a local reference
				// on every call made from a long-running native frame.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate that routes Java's fetchReferralWithID into managed overrides, created lazily.
		/// </summary>
		static Delegate cb_fetchReferralWithID_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the shared delegate for fetchReferralWithID; the Register attribute on
		/// FetchReferralWithID names this method as its handler.
		/// </summary>
		static Delegate GetFetchReferralWithID_Ljava_lang_String_Handler ()
		{
			if (cb_fetchReferralWithID_Ljava_lang_String_ == null)
				cb_fetchReferralWithID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchReferralWithID_Ljava_lang_String_);
			return cb_fetchReferralWithID_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java callers; unwraps the string ID and returns the error result as a
		/// Java reference.
		/// </summary>
		static IntPtr n_FetchReferralWithID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Referral.ReferralsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result, which may be null, is turned into a new local reference for Java
			// to receive.
			return JNIEnv.ToLocalJniHandle (__this.FetchReferralWithID (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fetchReferralWithID, which takes a string and returns an error object.
		/// </summary>
		static IntPtr id_fetchReferralWithID_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController']/method[@name='fetchReferralWithID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fetchReferralWithID", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetFetchReferralWithID_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchReferralWithID (string p0)
		{
			// First call resolves the ID; later calls reuse it.
			if (id_fetchReferralWithID_Ljava_lang_String_ == IntPtr.Zero)
				id_fetchReferralWithID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fetchReferralWithID", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// Creates a Java string from p0 as a local reference that must be freed after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is declared outside the branches so both dispatch paths assign it
				// before the single return.
				global::Com.Solletix.Api.SolleTixError __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchReferralWithID_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchReferralWithID", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				// The returned wrapper owns its reference because the call result was passed with
				// TransferLocalRef.
				return __ret;
			} finally {
				// Frees the temporary Java string whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate that routes Java's fetchReferrals into managed overrides, created lazily.
		/// </summary>
		static Delegate cb_fetchReferrals;
#pragma warning disable 0169
		/// <summary>
		/// Returns the shared fetchReferrals delegate; the Register attribute on FetchReferrals
		/// points here.
		/// </summary>
		static Delegate GetFetchReferralsHandler ()
		{
			if (cb_fetchReferrals == null)
				cb_fetchReferrals = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchReferrals);
			return cb_fetchReferrals;
		}

		/// <summary>
		/// Java-to-managed entry for fetchReferrals; the result is returned as a new local
		/// reference.
		/// </summary>
		static IntPtr n_FetchReferrals (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Referral.ReferralsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchReferrals ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the no-argument fetchReferrals.
		/// </summary>
		static IntPtr id_fetchReferrals;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController']/method[@name='fetchReferrals' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fetchReferrals", "()Lcom/solletix/api/SolleTixError;", "GetFetchReferralsHandler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchReferrals ()
		{
			// With no arguments there is no JValue buffer and no temporary reference to release,
			// so no try block is needed.
			if (id_fetchReferrals == IntPtr.Zero)
				id_fetchReferrals = JNIEnv.GetMethodID (class_ref, "fetchReferrals", "()Lcom/solletix/api/SolleTixError;");
			// Virtual call for the plain type; otherwise a nonvirtual call on ThresholdClass with
			// a fresh method lookup.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchReferrals), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchReferrals", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's onComplete callback with a request kind, request and response,
		/// created on first request.
		/// </summary>
		static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by the Register attribute on OnComplete; builds the five-pointer
		/// delegate once.
		/// </summary>
		static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
		{
			if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
				cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
			return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		}

		/// <summary>
		/// Receives the JNI environment, this, and three argument handles, in the same order as the
		/// Java signature.
		/// </summary>
		static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Core.Referral.ReferralsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The request kind arrives as the kinds interface, so any Java object implementing it,
			// such as a REFERRAL_KINDS constant, can be passed.
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed OnComplete, which runs a subclass override if there is
			// one.
			__this.OnComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onComplete with the kind, request and response types.
		/// </summary>
		static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='com.solletix.net.http.HttpRequest'] and parameter[3][@type='com.solletix.net.http.HttpResponse']]"
		[global::Android.Runtime.Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
		public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
		{
			if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
			// Three JValue slots on the stack, one per Java parameter, in signature order.
			JValue* __args = stackalloc JValue [3];
			// The kind is an interface, so it goes through the JValue constructor for Java objects
			// instead of the explicit null-or-handle cast used for the classes below.
			__args [0] = new JValue (p0);
			// Null request and response objects become null Java references; non-null ones lend
			// their existing handles.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// No temporary references are created here, so there is nothing to release after the
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java's onRequestFailed callback, created once.
		/// </summary>
		static Delegate cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for onRequestFailed; the Register attribute on OnRequestFailed refers to
		/// it by name.
		/// </summary>
		static Delegate GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ == null)
				cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFailed_Lcom_solletix_api_SolleTixError_);
			return cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Java-to-managed entry that wraps the error object and forwards it to the managed
		/// OnRequestFailed.
		/// </summary>
		static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Referral.ReferralsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRequestFailed taking one error object.
		/// </summary>
		static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController']/method[@name='onRequestFailed' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[global::Android.Runtime.Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			// A null error is sent as a null reference; otherwise the existing handle is borrowed
			// for the duration of the call.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual dispatch for the plain type, nonvirtual on ThresholdClass for managed
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		/// <summary>
		/// Delegate routing Java's sendReferrals to managed overrides, created on first use.
		/// </summary>
		static Delegate cb_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the sendReferrals delegate; named by the Register attribute on SendReferrals.
		/// </summary>
		static Delegate GetSendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_Handler ()
		{
			if (cb_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_ == null)
				cb_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_);
			return cb_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_;
		}

		/// <summary>
		/// Java-to-managed entry that wraps the request interface and returns the resulting error
		/// object as a new local reference.
		/// </summary>
		static IntPtr n_SendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Referral.ReferralsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The request arrives as an interface, so any Java object implementing the referral
			// request type can be wrapped here.
			global::Com.Solletix.Api.Referral.Data.IReferralRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SendReferrals (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for sendReferrals, which takes one request and returns an error object.
		/// </summary>
		static IntPtr id_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController']/method[@name='sendReferrals' and count(parameter)=1 and parameter[1][@type='com.solletix.api.referral.data.ReferralRequest']]"
		[global::Android.Runtime.Register ("sendReferrals", "(Lcom/solletix/api/referral/data/ReferralRequest;)Lcom/solletix/api/SolleTixError;", "GetSendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError SendReferrals (global::Com.Solletix.Api.Referral.Data.IReferralRequest p0)
		{
			if (id_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_ == IntPtr.Zero)
				id_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_ = JNIEnv.GetMethodID (class_ref, "sendReferrals", "(Lcom/solletix/api/referral/data/ReferralRequest;)Lcom/solletix/api/SolleTixError;");
			// The request is passed by its existing handle, so unlike the string and map methods
			// no temporary reference is created and no try/finally is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Api.SolleTixError __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendReferrals", "(Lcom/solletix/api/referral/data/ReferralRequest;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			// Holds whatever the Java method returned, wrapped with ownership of the local
			// reference.
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.CoreReferralError']"
		[global::Android.Runtime.Register ("com/solletix/core/referral/ReferralsController$CoreReferralError", DoNotGenerateAcw=true)]
		public class CoreReferralError : global::Java.Lang.Object, global::Com.Solletix.Api.Referral.Data.IReferralError {
			/// <summary>
			/// Cached class reference for the nested CoreReferralError Java class, filled by the
			/// first class_ref access.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The lookup name uses the Java binary form with a dollar sign separating outer and
			/// nested class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/referral/ReferralsController$CoreReferralError", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType play the same dispatch role here as on the
			/// controller.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CoreReferralError); }
			}

			/// <summary>
			/// Wraps an existing Java CoreReferralError; used when the runtime converts Java
			/// references into this type.
			/// </summary>
			protected CoreReferralError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor method ID for the map-taking constructor, resolved on the first plain
			/// construction.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.CoreReferralError']/constructor[@name='ReferralsController.CoreReferralError' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;)V", "")]
			public unsafe CoreReferralError (global::System.Collections.IDictionary p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skip creation when a Java object is already attached to this peer.
				if (Handle != IntPtr.Zero)
					return;

				// Creates a local Java map from p0 before the try, so the finally releases exactly
				// what was created.
				IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A managed subclass needs its own Java class, resolved from GetType() and the
					// constructor signature string.
					if (GetType () != typeof (CoreReferralError)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
						// The return inside the try still runs the finally, so the temporary map
						// is released on this path too.
						return;
					}

					// Only a plain CoreReferralError reaches this lookup.
					if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
				} finally {
					// Releases the temporary map; the Java constructor has already received it by
					// this point.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate routing Java's getError to managed overrides of Error, created lazily.
			/// </summary>
			static Delegate cb_getError;
#pragma warning disable 0169
			/// <summary>
			/// Handler factory named in the Register attribute on the Error getter.
			/// </summary>
			static Delegate GetGetErrorHandler ()
			{
				if (cb_getError == null)
					cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
				return cb_getError;
			}

			/// <summary>
			/// Java-to-managed entry for getError; returns a new local reference to the managed
			/// Error value.
			/// </summary>
			static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Referral.ReferralsController.CoreReferralError __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.CoreReferralError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Error);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getError, which returns an error object.
			/// </summary>
			static IntPtr id_getError;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.CoreReferralError']/method[@name='getError' and count(parameter)=0]"
			public virtual unsafe global::Com.Solletix.Api.SolleTixError Error {
				[global::Android.Runtime.Register ("getError", "()Lcom/solletix/api/SolleTixError;", "GetGetErrorHandler")]
				get {
					if (id_getError == IntPtr.Zero)
						id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Lcom/solletix/api/SolleTixError;");
					// Same virtual or nonvirtual split as in the outer class; the nonvirtual
					// lookup is not cached.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getError", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate routing Java's getReferral to managed overrides of Referral.
			/// </summary>
			static Delegate cb_getReferral;
#pragma warning disable 0169
			/// <summary>
			/// Handler factory named in the Register attribute on the Referral getter.
			/// </summary>
			static Delegate GetGetReferralHandler ()
			{
				if (cb_getReferral == null)
					cb_getReferral = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReferral);
				return cb_getReferral;
			}

			/// <summary>
			/// Java-to-managed entry for getReferral; converts the managed referral back into a new
			/// local Java reference.
			/// </summary>
			static IntPtr n_GetReferral (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Referral.ReferralsController.CoreReferralError __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.CoreReferralError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Referral);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getReferral, whose Java return type is the referral class, exposed
			/// here through the referral interface.
			/// </summary>
			static IntPtr id_getReferral;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.CoreReferralError']/method[@name='getReferral' and count(parameter)=0]"
			public virtual unsafe global::Com.Solletix.Api.Referral.Data.IReferral Referral {
				[global::Android.Runtime.Register ("getReferral", "()Lcom/solletix/api/referral/data/Referral;", "GetGetReferralHandler")]
				get {
					if (id_getReferral == IntPtr.Zero)
						id_getReferral = JNIEnv.GetMethodID (class_ref, "getReferral", "()Lcom/solletix/api/referral/data/Referral;");
					// The result is wrapped as the referral interface with ownership of the
					// returned reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferral> (JNIEnv.CallObjectMethod  (Handle, id_getReferral), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferral> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferral", "()Lcom/solletix/api/referral/data/Referral;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static method ID for make; static methods use GetStaticMethodID and need no
			/// instance.
			/// </summary>
			static IntPtr id_make_Ljava_util_Map_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.CoreReferralError']/method[@name='make' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[global::Android.Runtime.Register ("make", "(Ljava/util/Map;)Ljava/util/List;", "")]
			public static unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferralError> Make (global::System.Collections.IDictionary p0)
			{
				// Resolved once per process and reused for every later call.
				if (id_make_Ljava_util_Map_ == IntPtr.Zero)
					id_make_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "make", "(Ljava/util/Map;)Ljava/util/List;");
				// Temporary Java map for the argument, released in the finally below.
				IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned Java list is wrapped with TransferLocalRef, so the managed list
					// owns that reference.
					return JavaList<global::Com.Solletix.Api.Referral.Data.IReferralError>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_make_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument map after the static call, whether it returned or
					// threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.CreateReferralsResult']"
		[global::Android.Runtime.Register ("com/solletix/core/referral/ReferralsController$CreateReferralsResult", DoNotGenerateAcw=true)]
		public class CreateReferralsResult : global::Java.Lang.Object {
			/// <summary>
			/// Cached class reference for the nested CreateReferralsResult Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/referral/ReferralsController$CreateReferralsResult", ref java_class_handle);
				}
			}

			/// <summary>
			/// Same dispatch role as in the other wrappers, scoped to CreateReferralsResult.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CreateReferralsResult); }
			}

			/// <summary>
			/// Wraps an existing Java CreateReferralsResult with the given ownership.
			/// </summary>
			protected CreateReferralsResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Map-constructor method ID for CreateReferralsResult, filled on the first plain
			/// construction.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.CreateReferralsResult']/constructor[@name='ReferralsController.CreateReferralsResult' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;)V", "")]
			public unsafe CreateReferralsResult (global::System.Collections.IDictionary p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Temporary Java map; the finally below releases it on every path, including the
				// subclass early return.
				IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A managed subclass is created through its own Java class, resolved from
					// GetType().
					if (GetType () != typeof (CreateReferralsResult)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
						return;
					}

					if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate for Java's getReferrals on this result type; separate from the outer
			/// controller's field with the same name because each nested class has its own statics.
			/// </summary>
			static Delegate cb_getReferrals;
#pragma warning disable 0169
			static Delegate GetGetReferralsHandler ()
			{
				if (cb_getReferrals == null)
					cb_getReferrals = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReferrals);
				return cb_getReferrals;
			}

			/// <summary>
			/// Java-to-managed entry returning the managed Referrals list as a new local Java list
			/// reference.
			/// </summary>
			static IntPtr n_GetReferrals (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Referral.ReferralsController.CreateReferralsResult __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.CreateReferralsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.ToLocalJniHandle (__this.Referrals);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getReferrals on the result class, distinct from the controller's
			/// because it is resolved on a different Java class.
			/// </summary>
			static IntPtr id_getReferrals;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.CreateReferralsResult']/method[@name='getReferrals' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> Referrals {
				[global::Android.Runtime.Register ("getReferrals", "()Ljava/util/List;", "GetGetReferralsHandler")]
				get {
					if (id_getReferrals == IntPtr.Zero)
						id_getReferrals = JNIEnv.GetMethodID (class_ref, "getReferrals", "()Ljava/util/List;");
					// Wraps the returned Java list with ownership of its local reference;
					// subclasses take the nonvirtual path.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getReferrals), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferrals", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.Errors']"
		[global::Android.Runtime.Register ("com/solletix/core/referral/ReferralsController$Errors", DoNotGenerateAcw=true)]
		public class Errors : global::Java.Lang.Object {
			/// <summary>
			/// Cached class reference for the nested Errors Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/referral/ReferralsController$Errors", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Errors); }
			}

			/// <summary>
			/// Wraps an existing Java Errors object.
			/// </summary>
			protected Errors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Map-constructor method ID for Errors, filled on the first plain construction.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.Errors']/constructor[@name='ReferralsController.Errors' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;)V", "")]
			public unsafe Errors (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The generic JavaDictionary overload builds the temporary Java map using the
				// string key and Java object value types.
				IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Managed subclasses are created from their own registered Java class.
					if (GetType () != typeof (Errors)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
						return;
					}

					if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
				} finally {
					// Frees the temporary map on every exit path from the constructor.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate for Java's getCode, created on first request.
			/// </summary>
			static Delegate cb_getCode;
#pragma warning disable 0169
			static Delegate GetGetCodeHandler ()
			{
				if (cb_getCode == null)
					cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
				return cb_getCode;
			}

			/// <summary>
			/// Java-to-managed entry for getCode; the managed string becomes a new Java string
			/// returned as a local reference.
			/// </summary>
			static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Referral.ReferralsController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Code);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getCode, which returns a Java string.
			/// </summary>
			static IntPtr id_getCode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.Errors']/method[@name='getCode' and count(parameter)=0]"
			public virtual unsafe string Code {
				[global::Android.Runtime.Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
				get {
					if (id_getCode == IntPtr.Zero)
						id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
					// The returned Java string is copied into a managed string and its local
					// reference is released as part of the TransferLocalRef conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for Java's getMessage, created on first request.
			/// </summary>
			static Delegate cb_getMessage;
#pragma warning disable 0169
			static Delegate GetGetMessageHandler ()
			{
				if (cb_getMessage == null)
					cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
				return cb_getMessage;
			}

			/// <summary>
			/// Java-to-managed entry for getMessage; it returns a freshly created Java string.
			/// </summary>
			static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Referral.ReferralsController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Message);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getMessage on the Errors class.
			/// </summary>
			static IntPtr id_getMessage;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.Errors']/method[@name='getMessage' and count(parameter)=0]"
			public virtual unsafe string Message {
				[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
				get {
					if (id_getMessage == IntPtr.Zero)
						id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
					// Virtual call for the plain type; otherwise nonvirtual on ThresholdClass,
					// with a fresh lookup each time.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for Java's getRaw, created on first request.
			/// </summary>
			static Delegate cb_getRaw;
#pragma warning disable 0169
			static Delegate GetGetRawHandler ()
			{
				if (cb_getRaw == null)
					cb_getRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaw);
				return cb_getRaw;
			}

			/// <summary>
			/// Java-to-managed entry for getRaw; converts the managed dictionary into a new local
			/// Java map reference.
			/// </summary>
			static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Referral.ReferralsController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Raw);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getRaw, which returns a Java map.
			/// </summary>
			static IntPtr id_getRaw;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.Errors']/method[@name='getRaw' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Raw {
				[global::Android.Runtime.Register ("getRaw", "()Ljava/util/Map;", "GetGetRawHandler")]
				get {
					if (id_getRaw == IntPtr.Zero)
						id_getRaw = JNIEnv.GetMethodID (class_ref, "getRaw", "()Ljava/util/Map;");
					// The Java map is wrapped as a string-keyed dictionary that owns the returned
					// reference.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRaw), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRaw", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.FetchReferralsResult']"
		[global::Android.Runtime.Register ("com/solletix/core/referral/ReferralsController$FetchReferralsResult", DoNotGenerateAcw=true)]
		public class FetchReferralsResult : global::Java.Lang.Object {
			/// <summary>
			/// Cached class reference for the nested FetchReferralsResult Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/referral/ReferralsController$FetchReferralsResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FetchReferralsResult); }
			}

			/// <summary>
			/// Wraps an existing Java FetchReferralsResult.
			/// </summary>
			protected FetchReferralsResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Map-constructor method ID for FetchReferralsResult, filled on the first plain
			/// construction.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.FetchReferralsResult']/constructor[@name='ReferralsController.FetchReferralsResult' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;)V", "")]
			public unsafe FetchReferralsResult (global::System.Collections.IDictionary p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The temporary map is created before the try so the finally frees only a
				// reference that exists.
				IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () != typeof (FetchReferralsResult)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
						return;
					}

					if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate for Java's getCursor, created on first request.
			/// </summary>
			static Delegate cb_getCursor;
#pragma warning disable 0169
			static Delegate GetGetCursorHandler ()
			{
				if (cb_getCursor == null)
					cb_getCursor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCursor);
				return cb_getCursor;
			}

			/// <summary>
			/// Java-to-managed entry for getCursor; returns a new Java string built from the
			/// managed Cursor.
			/// </summary>
			static IntPtr n_GetCursor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Referral.ReferralsController.FetchReferralsResult __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.FetchReferralsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Cursor);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getCursor, which returns a Java string.
			/// </summary>
			static IntPtr id_getCursor;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.FetchReferralsResult']/method[@name='getCursor' and count(parameter)=0]"
			public virtual unsafe string Cursor {
				[global::Android.Runtime.Register ("getCursor", "()Ljava/lang/String;", "GetGetCursorHandler")]
				get {
					if (id_getCursor == IntPtr.Zero)
						id_getCursor = JNIEnv.GetMethodID (class_ref, "getCursor", "()Ljava/lang/String;");
					// The Java string is read into a managed string, taking over and releasing the
					// returned local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCursor), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCursor", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for getReferrals on FetchReferralsResult, kept separate from the other
			/// classes' fields of the same name.
			/// </summary>
			static Delegate cb_getReferrals;
#pragma warning disable 0169
			static Delegate GetGetReferralsHandler ()
			{
				if (cb_getReferrals == null)
					cb_getReferrals = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReferrals);
				return cb_getReferrals;
			}

			/// <summary>
			/// Java-to-managed entry returning this result's Referrals as a new local Java list.
			/// </summary>
			static IntPtr n_GetReferrals (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Referral.ReferralsController.FetchReferralsResult __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.FetchReferralsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.ToLocalJniHandle (__this.Referrals);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getReferrals resolved on the FetchReferralsResult class.
			/// </summary>
			static IntPtr id_getReferrals;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.FetchReferralsResult']/method[@name='getReferrals' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> Referrals {
				[global::Android.Runtime.Register ("getReferrals", "()Ljava/util/List;", "GetGetReferralsHandler")]
				get {
					if (id_getReferrals == IntPtr.Zero)
						id_getReferrals = JNIEnv.GetMethodID (class_ref, "getReferrals", "()Ljava/util/List;");
					// The returned list is wrapped with ownership of its reference; subclasses use
					// the nonvirtual path.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getReferrals), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferrals", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.FromReferralsController']"
		[global::Android.Runtime.Register ("com/solletix/core/referral/ReferralsController$FromReferralsController", DoNotGenerateAcw=true)]
		internal class IFromReferralsControllerInvoker : global::Java.Lang.Object, global::Com.Solletix.Core.Referral.ReferralsController.IFromReferralsController {

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual runtime class. The
			/// interface methods are looked up on it, because the implementing class can differ
			/// from one instance to the next.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the per-instance class, so threshold checks use the wrapped object's real
			/// class rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Equality with GetType() always holds for this internal class, so the base
				// machinery treats it as a plain wrapper.
				get { return typeof (IFromReferralsControllerInvoker); }
			}

			/// <summary>
			/// Lets the runtime turn a raw handle into the interface, reusing an existing managed
			/// peer when one is registered.
			/// </summary>
			public static global::Com.Solletix.Core.Referral.ReferralsController.IFromReferralsController GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.IFromReferralsController> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so an object that does not
			/// implement the Java interface is never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Uses the static interface class reference; the exception message names both the
				// object's actual Java class and the expected interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.referral.ReferralsController.FromReferralsController"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal. Zeroing it afterwards
			/// means a second Dispose call does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// The base class then releases the wrapped object's own reference.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first through the base constructor argument, so a wrong type throws
			/// before any reference is taken.
			/// </summary>
			public IFromReferralsControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is promoted to a global one so
				// it survives beyond the current JNI frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// Once the global reference exists, the local one is no longer needed.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate that lets Java call onReferralsFetched on a managed implementation of the
			/// interface.
			/// </summary>
			static Delegate cb_onReferralsFetched_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Named together with the invoker type in the Register attribute on the interface
			/// method, which tells the runtime where to find this factory.
			/// </summary>
			static Delegate GetOnReferralsFetched_Ljava_util_List_Handler ()
			{
				if (cb_onReferralsFetched_Ljava_util_List_ == null)
					cb_onReferralsFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReferralsFetched_Ljava_util_List_);
				return cb_onReferralsFetched_Ljava_util_List_;
			}

			/// <summary>
			/// Java-to-managed entry for onReferralsFetched; the fetched list is wrapped without
			/// taking ownership of the caller's reference.
			/// </summary>
			static void n_OnReferralsFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Referral.ReferralsController.IFromReferralsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.IFromReferralsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> p0 = JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnReferralsFetched (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field rather than static, because the ID belongs to the per-instance class
			/// stored in class_ref.
			/// </summary>
			IntPtr id_onReferralsFetched_Ljava_util_List_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.FromReferralsController']/method[@name='onReferralsFetched' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			public unsafe void OnReferralsFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> p0)
			{
				// Looked up on this instance's own class on first use.
				if (id_onReferralsFetched_Ljava_util_List_ == IntPtr.Zero)
					id_onReferralsFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onReferralsFetched", "(Ljava/util/List;)V");
				// Converts the managed list into a local Java list reference that is released
				// after the call.
				IntPtr native_p0 = JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Always a virtual call: the target is a Java implementation, so there is no
				// managed base to bypass.
				JNIEnv.CallVoidMethod (Handle, id_onReferralsFetched_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Delegate that lets Java call onReferralsSent on a managed implementation.
			/// </summary>
			static Delegate cb_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
			static Delegate GetOnReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_ == null)
					cb_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_);
				return cb_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_;
			}

			/// <summary>
			/// Wraps the list of referrals, the list of referral errors and the overall error
			/// without taking ownership, then calls the managed implementation.
			/// </summary>
			static void n_OnReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Solletix.Core.Referral.ReferralsController.IFromReferralsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.IFromReferralsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> p0 = JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferralError> p1 = JavaList<global::Com.Solletix.Api.Referral.Data.IReferralError>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnReferralsSent (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onReferralsSent, for the same reason as the
			/// onReferralsFetched ID.
			/// </summary>
			IntPtr id_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.FromReferralsController']/method[@name='onReferralsSent' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List'] and parameter[3][@type='com.solletix.api.SolleTixError']]"
			public unsafe void OnReferralsSent (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> p0, global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferralError> p1, global::Com.Solletix.Api.SolleTixError p2)
			{
				if (id_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onReferralsSent", "(Ljava/util/List;Ljava/util/List;Lcom/solletix/api/SolleTixError;)V");
				// Both lists are converted into local Java references before the argument buffer
				// is filled.
				IntPtr native_p0 = JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.ToLocalJniHandle (p0);
				IntPtr native_p1 = JavaList<global::Com.Solletix.Api.Referral.Data.IReferralError>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The error is passed by its borrowed handle, or as a null reference when p2 is
				// null.
				__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Virtual call on the wrapped Java implementation; the two list references are
				// released afterwards.
				JNIEnv.CallVoidMethod (Handle, id_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Delegate that lets Java call onFailure on a managed implementation, created on first
			/// request.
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
			/// Java-to-managed entry for onFailure; wraps the error and forwards it to the managed
			/// object.
			/// </summary>
			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Referral.ReferralsController.IFromReferralsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.IFromReferralsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onFailure, resolved on the wrapped object's class.
			/// </summary>
			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;

			/// <summary>
			/// Forwards onFailure to the wrapped Java object. The error is borrowed, so no
			/// reference needs to be released afterwards.
			/// </summary>
			public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			}

			/// <summary>
			/// Resolved once when the type is initialised; Validate checks every incoming handle
			/// against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/referral/ReferralsController$FromReferralsController");
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.referral']/interface[@name='ReferralsController.FromReferralsController']"
		[global::Android.Runtime.Register ("com/solletix/core/referral/ReferralsController$FromReferralsController", "", "Com.Solletix.Core.Referral.ReferralsController/IFromReferralsControllerInvoker")]
		public interface IFromReferralsController : global::Com.Solletix.Core.Base.BaseController.ICallbackFromController {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.FromReferralsController']/method[@name='onReferralsFetched' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::Android.Runtime.Register ("onReferralsFetched", "(Ljava/util/List;)V", "GetOnReferralsFetched_Ljava_util_List_Handler:Com.Solletix.Core.Referral.ReferralsController/IFromReferralsControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnReferralsFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.FromReferralsController']/method[@name='onReferralsSent' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List'] and parameter[3][@type='com.solletix.api.SolleTixError']]"
			[global::Android.Runtime.Register ("onReferralsSent", "(Ljava/util/List;Ljava/util/List;Lcom/solletix/api/SolleTixError;)V", "GetOnReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Core.Referral.ReferralsController/IFromReferralsControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnReferralsSent (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> p0, global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferralError> p1, global::Com.Solletix.Api.SolleTixError p2);

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.REFERRAL_KINDS']"
		[global::Android.Runtime.Register ("com/solletix/core/referral/ReferralsController$REFERRAL_KINDS", DoNotGenerateAcw=true)]
		public sealed class REFERRAL_KINDS : global::Java.Lang.Enum, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS {
			/// <summary>
			/// Static field IDs for the three enum constants, each resolved the first time its
			/// property is read.
			/// </summary>
			static IntPtr CREATE_REFERRALS_jfieldId;
			static IntPtr FETCH_REFERRALS_jfieldId;
			static IntPtr FETCH_SINGLE_REFERRAL_jfieldId;
			/// <summary>
			/// Cached class reference for the REFERRAL_KINDS Java enum.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/referral/ReferralsController$REFERRAL_KINDS", ref java_class_handle);
				}
			}

			/// <summary>
			/// Dispatch threshold for the enum wrapper; the class is sealed, so GetType() always
			/// matches ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (REFERRAL_KINDS); }
			}

			/// <summary>
			/// Internal because enum instances come only from Java through the static properties,
			/// ValueOf and Values, never from managed construction.
			/// </summary>
			internal REFERRAL_KINDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.REFERRAL_KINDS']/field[@name='CREATE_REFERRALS']"
			[global::Android.Runtime.Register ("CREATE_REFERRALS")]
			public static global::Com.Solletix.Core.Referral.ReferralsController.REFERRAL_KINDS CreateReferrals {
				// Reads the static CREATE_REFERRALS field on each access; only the field ID is
				// cached, and the object is wrapped with ownership of the returned reference.
				get {
					if (CREATE_REFERRALS_jfieldId == IntPtr.Zero)
						CREATE_REFERRALS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATE_REFERRALS", "Lcom/solletix/core/referral/ReferralsController$REFERRAL_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.REFERRAL_KINDS> (JNIEnv.GetStaticObjectField (class_ref, CREATE_REFERRALS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.REFERRAL_KINDS']/field[@name='FETCH_REFERRALS']"
			[global::Android.Runtime.Register ("FETCH_REFERRALS")]
			public static global::Com.Solletix.Core.Referral.ReferralsController.REFERRAL_KINDS FetchReferrals {
				// Reads the static FETCH_REFERRALS field on each access and wraps the returned
				// reference.
				get {
					if (FETCH_REFERRALS_jfieldId == IntPtr.Zero)
						FETCH_REFERRALS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FETCH_REFERRALS", "Lcom/solletix/core/referral/ReferralsController$REFERRAL_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.REFERRAL_KINDS> (JNIEnv.GetStaticObjectField (class_ref, FETCH_REFERRALS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.REFERRAL_KINDS']/field[@name='FETCH_SINGLE_REFERRAL']"
			[global::Android.Runtime.Register ("FETCH_SINGLE_REFERRAL")]
			public static global::Com.Solletix.Core.Referral.ReferralsController.REFERRAL_KINDS FetchSingleReferral {
				// Reads the static FETCH_SINGLE_REFERRAL field on each access and wraps the
				// returned reference.
				get {
					if (FETCH_SINGLE_REFERRAL_jfieldId == IntPtr.Zero)
						FETCH_SINGLE_REFERRAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FETCH_SINGLE_REFERRAL", "Lcom/solletix/core/referral/ReferralsController$REFERRAL_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.REFERRAL_KINDS> (JNIEnv.GetStaticObjectField (class_ref, FETCH_SINGLE_REFERRAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static method ID for the enum's valueOf, resolved on first use.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.REFERRAL_KINDS']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/referral/ReferralsController$REFERRAL_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Referral.ReferralsController.REFERRAL_KINDS ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/referral/ReferralsController$REFERRAL_KINDS;");
				// Temporary Java string for the name, released in the finally below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The constant returned by the static call is wrapped with ownership of its
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Referral.ReferralsController.REFERRAL_KINDS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for the enum's values, resolved on first use.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.referral']/class[@name='ReferralsController.REFERRAL_KINDS']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/solletix/core/referral/ReferralsController$REFERRAL_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Referral.ReferralsController.REFERRAL_KINDS[] Values ()
			{
				// Looked up once; later calls reuse the ID.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/referral/ReferralsController$REFERRAL_KINDS;");
				// Converts the returned Java array into a managed REFERRAL_KINDS array in
				// declaration order, releasing the array reference as part of the conversion.
				return (REFERRAL_KINDS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (REFERRAL_KINDS));
			}
		}
	}
}
