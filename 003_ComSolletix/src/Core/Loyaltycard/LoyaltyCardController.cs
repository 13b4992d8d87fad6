/*
 * Lets .NET code drive a Java loyalty-card controller and its nested types through JNI, in both
 * directions. Managed calls resolve and cache a JNI method ID, turn arguments into JValues or
 * short-lived local references, call into Java, and wrap any returned reference as a managed
 * object. Java-to-managed calls go through static n_ entry points: a handler getter named in each
 * Register attribute supplies them as delegates, and they unwrap the handles and call the virtual
 * managed member, so managed overrides run. Every type caches its class handle, method IDs, field
 * IDs and delegates in static fields that are filled on first use and then reused. The interface
 * invoker is the exception: it keeps a global class reference and method IDs per instance, and
 * Dispose releases that reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Solletix.Core.Loyaltycard
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController']"
	[global::Android.Runtime.Register ("com/solletix/core/loyaltycard/LoyaltyCardsController", DoNotGenerateAcw=true)]
	public class LoyaltyCardsController : global::Com.Solletix.Core.Base.BaseController {
		/// <summary>
		/// Holds the JNI class handle that FindClass fills in the first time class_ref is read, and
		/// stays zero until then. The `new` modifier hides the same-named member inherited from
		/// BaseController, so this type keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passing the handle by ref lets FindClass do the lookup only while the cache is zero and
		/// return the cached handle afterwards. Every method-ID lookup in this class therefore
		/// resolves against the same Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/loyaltycard/LoyaltyCardsController", ref java_class_handle);
			}
		}

		/// <summary>
		/// Works with ThresholdType to choose how each call below dispatches. When the runtime type
		/// is exactly this class, the Java method is called virtually. Otherwise the call is made
		/// non-virtually on this class, so a managed subclass that calls base reaches the Java
		/// implementation and does not loop back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The exact-type comparison in every method is made against this type. Any managed
		/// subclass therefore fails the comparison and takes the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LoyaltyCardsController); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists. The
		/// ownership flag tells the base class whether to take over the given reference or leave it
		/// with the caller.
		/// </summary>
		protected LoyaltyCardsController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the exact-type path. It stays zero until the first instance of this
		/// exact class is created, and is then reused.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController']/constructor[@name='LoyaltyCardsController' and count(parameter)=1 and parameter[1][@type='com.solletix.core.base.BaseController.CallbackFromController']]"
		[Register (".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
		public unsafe LoyaltyCardsController (global::Com.Solletix.Core.Base.BaseController.ICallbackFromController p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so a second Java object must
			// not be created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The callback goes in as one JValue built from its existing Java handle, so no local
			// reference is created here. The stackalloc array lives only for this constructor
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs an instance of its own Java peer class. The overload that
			// takes a Type finds that class and constructor from the descriptor string, rather
			// than using this class's cached constructor ID.
			if (GetType () != typeof (LoyaltyCardsController)) {
				// StartCreateInstance allocates the Java object and returns a local reference,
				// which SetHandle takes over with TransferLocalRef. FinishCreateInstance then runs
				// the Java constructor on the registered handle. Both calls must use the same
				// descriptor.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args);
				return;
			}

			// On the exact-type path the constructor is looked up once, under the JNI name <init>,
			// with a descriptor that takes one callback and returns void.
			if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V");
			// This is the same two-step creation as the subclass branch, but it runs against
			// class_ref and the cached constructor ID instead of resolving the class from the
			// managed type.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args);
		}

		/// <summary>
		/// Holds the delegate that the handler getter creates once. Keeping it in a static field
		/// keeps it reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BaseURL names this getter. The returned delegate wraps
		/// n_BaseURL, so a Java call to baseURL on an object with a managed override lands in
		/// managed code.
		/// </summary>
		static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
		{
			// The delegate is created only on the first request. JNINativeWrapper wraps the target
			// method so that managed exceptions are handled at the Java boundary.
			if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
				cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
			return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for Java callers. Each handle is wrapped with DoNotTransfer because the
		/// references belong to the caller's JNI frame. The map argument becomes a managed
		/// IDictionary before the virtual BaseURL runs.
		/// </summary>
		static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calling through the managed instance reaches the most-derived override. Without an
			// override, that is the managed BaseURL below, which forwards to Java.
			__this.BaseURL (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for baseURL, resolved on the first managed call and reused afterwards.
		/// </summary>
		static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController']/method[@name='baseURL' and count(parameter)=2 and parameter[1][@type='com.solletix.net.s2s.URLBuilder'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
		public override unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
		{
			// The lookup uses class_ref rather than the object's own class. The ID therefore names
			// this class's method and stays valid for subclass instances.
			if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
				id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
			// The dictionary becomes a local reference to a Java map. The finally block deletes it
			// whether the call returns or throws, so repeated calls do not pile up local
			// references in the current frame.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// The URL builder is passed by its existing handle and needs no release. Only the
				// converted map is a fresh reference.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// If the runtime type equals ThresholdType the call is virtual. A managed subclass
				// instead makes a non-virtual call bound to ThresholdClass, and on that path the
				// method ID is looked up again on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for fetchCardTransactions, filled lazily by the getter below.
		/// </summary>
		static Delegate cb_fetchCardTransactions_II;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of FetchCardTransactions. It hands Java a delegate over
		/// n_FetchCardTransactions_II.
		/// </summary>
		static Delegate GetFetchCardTransactions_IIHandler ()
		{
			if (cb_fetchCardTransactions_II == null)
				cb_fetchCardTransactions_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_FetchCardTransactions_II);
			return cb_fetchCardTransactions_II;
		}

		/// <summary>
		/// The two int arguments arrive as plain values. The returned error object goes back to
		/// Java as a new local reference made by ToLocalJniHandle.
		/// </summary>
		static IntPtr n_FetchCardTransactions_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result of the virtual call, which may come from a managed override, is converted
			// here. Java receives whatever that override returned.
			return JNIEnv.ToLocalJniHandle (__this.FetchCardTransactions (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fetchCardTransactions, taking two ints and returning the error object.
		/// </summary>
		static IntPtr id_fetchCardTransactions_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController']/method[@name='fetchCardTransactions' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("fetchCardTransactions", "(II)Lcom/solletix/api/SolleTixError;", "GetFetchCardTransactions_IIHandler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchCardTransactions (int p0, int p1)
		{
			// Resolved once against class_ref. The descriptor must match the Java method exactly,
			// or the lookup fails.
			if (id_fetchCardTransactions_II == IntPtr.Zero)
				id_fetchCardTransactions_II = JNIEnv.GetMethodID (class_ref, "fetchCardTransactions", "(II)Lcom/solletix/api/SolleTixError;");
			try {
				JValue* __args = stackalloc JValue [2];
				// Both ints go straight into JValues. Unlike the string-taking methods, nothing
				// here needs releasing afterwards.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The result reference goes to the wrapper with TransferLocalRef, so the wrapper
				// owns and releases it. A null Java result gives a null SolleTixError.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchCardTransactions_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchCardTransactions", "(II)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for fetchLinkedCards, which takes no arguments.
		/// </summary>
		static Delegate cb_fetchLinkedCards;
#pragma warning disable 0169
		/// <summary>
		/// Supplies Java with the delegate for n_FetchLinkedCards. It is created only on the first
		/// request.
		/// </summary>
		static Delegate GetFetchLinkedCardsHandler ()
		{
			if (cb_fetchLinkedCards == null)
				cb_fetchLinkedCards = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchLinkedCards);
			return cb_fetchLinkedCards;
		}

		/// <summary>
		/// Receives only the environment and the object handle, because the Java method has no
		/// parameters. The managed result is converted back to a local reference.
		/// </summary>
		static IntPtr n_FetchLinkedCards (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchLinkedCards ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fetchLinkedCards, resolved on first use.
		/// </summary>
		static IntPtr id_fetchLinkedCards;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController']/method[@name='fetchLinkedCards' and count(parameter)=0]"
		[Register ("fetchLinkedCards", "()Lcom/solletix/api/SolleTixError;", "GetFetchLinkedCardsHandler")]
		public virtual global::Com.Solletix.Api.SolleTixError FetchLinkedCards ()
		{
			// The descriptor ()L…SolleTixError; marks a call with no arguments and an object
			// result.
			if (id_fetchLinkedCards == IntPtr.Zero)
				id_fetchLinkedCards = JNIEnv.GetMethodID (class_ref, "fetchLinkedCards", "()Lcom/solletix/api/SolleTixError;");
			try {

				// No argument array is built: both the virtual and the non-virtual call take only
				// the handle and the method ID.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchLinkedCards), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchLinkedCards", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for fetchRetails, which takes one string.
		/// </summary>
		static Delegate cb_fetchRetails_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of FetchRetails. It wraps
		/// n_FetchRetails_Ljava_lang_String_.
		/// </summary>
		static Delegate GetFetchRetails_Ljava_lang_String_Handler ()
		{
			if (cb_fetchRetails_Ljava_lang_String_ == null)
				cb_fetchRetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchRetails_Ljava_lang_String_);
			return cb_fetchRetails_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the incoming Java string into a managed one before calling the virtual
		/// FetchRetails.
		/// </summary>
		static IntPtr n_FetchRetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string's contents become a managed string. DoNotTransfer leaves the
			// incoming reference with the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchRetails (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fetchRetails, cached after the first managed call.
		/// </summary>
		static IntPtr id_fetchRetails_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController']/method[@name='fetchRetails' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fetchRetails", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetFetchRetails_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchRetails (string p0)
		{
			// Looked up once; the descriptor takes one java.lang.String and returns the error
			// object.
			if (id_fetchRetails_Ljava_lang_String_ == IntPtr.Zero)
				id_fetchRetails_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fetchRetails", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// NewString creates a local reference to a Java string holding p0's text. The finally
			// block deletes it after the call, whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same dispatch choice as the other methods. The string reference is passed in
				// both branches.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchRetails_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchRetails", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the string here keeps each call from leaving a local reference behind
				// in the current frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for linkLoyaltyCard, which takes two strings.
		/// </summary>
		static Delegate cb_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that routes Java's linkLoyaltyCard to
		/// n_LinkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_.
		/// </summary>
		static Delegate GetLinkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LinkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_);
			return cb_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both incoming strings are turned into managed strings in parameter order before the
		/// virtual LinkLoyaltyCard runs.
		/// </summary>
		static IntPtr n_LinkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The error object from the managed method becomes a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.LinkLoyaltyCard (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for linkLoyaltyCard, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController']/method[@name='linkLoyaltyCard' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("linkLoyaltyCard", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetLinkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError LinkLoyaltyCard (string p0, string p1)
		{
			// The descriptor lists two strings, so the argument array below has exactly two slots,
			// in the same order.
			if (id_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "linkLoyaltyCard", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// Each string becomes its own local reference. p0 fills slot 0 and p1 fills slot 1.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass takes the non-virtual branch, so a base call from its
				// override reaches the Java implementation.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "linkLoyaltyCard", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are deleted after the call, on success or exception.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for onComplete, which Java calls with a request kind, a request and a
		/// response.
		/// </summary>
		static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnComplete. It wraps n_OnComplete so that Java's
		/// callback reaches a managed override.
		/// </summary>
		static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
		{
			if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
				cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
			return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		}

		/// <summary>
		/// Wraps each of the three handles with DoNotTransfer, because the Java caller still owns
		/// them.
		/// </summary>
		static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The kind is wrapped through the IKINDS interface, so any Java object implementing it
			// can arrive here, including the CARD_LINKING_KINDS constants declared below.
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed subclass handle completed requests itself.
			__this.OnComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onComplete, resolved on the first managed call.
		/// </summary>
		static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='com.solletix.net.http.HttpRequest'] and parameter[3][@type='com.solletix.net.http.HttpResponse']]"
		[Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
		public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
		{
			// The descriptor uses $ for the nested KINDS type, which is the JNI form of a nested
			// class name.
			if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				// All three arguments are passed by their existing handles, so no local references
				// are created and nothing needs deleting afterwards.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For the exact type the call is virtual. A subclass gets the Java base
				// implementation through CallNonvirtualVoidMethod.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onRequestFailed.
		/// </summary>
		static Delegate cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate over n_OnRequestFailed to Java. It is created only once.
		/// </summary>
		static Delegate GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ == null)
				cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFailed_Lcom_solletix_api_SolleTixError_);
			return cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Wraps the incoming error handle without taking ownership, then calls the virtual
		/// OnRequestFailed.
		/// </summary>
		static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRequestFailed, cached after the first lookup.
		/// </summary>
		static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController']/method[@name='onRequestFailed' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
		{
			// Looked up against class_ref with a descriptor that takes one error object and
			// returns void.
			if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The error goes in by its own handle, so there is no reference to release.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for unlinkLoyaltyCard.
		/// </summary>
		static Delegate cb_unlinkLoyaltyCard_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of UnlinkLoyaltyCard. It routes Java's call to
		/// n_UnlinkLoyaltyCard_Ljava_lang_String_.
		/// </summary>
		static Delegate GetUnlinkLoyaltyCard_Ljava_lang_String_Handler ()
		{
			if (cb_unlinkLoyaltyCard_Ljava_lang_String_ == null)
				cb_unlinkLoyaltyCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnlinkLoyaltyCard_Ljava_lang_String_);
			return cb_unlinkLoyaltyCard_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string and returns the managed result to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_UnlinkLoyaltyCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UnlinkLoyaltyCard (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for unlinkLoyaltyCard, taking one string.
		/// </summary>
		static IntPtr id_unlinkLoyaltyCard_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController']/method[@name='unlinkLoyaltyCard' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlinkLoyaltyCard", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetUnlinkLoyaltyCard_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError UnlinkLoyaltyCard (string p0)
		{
			// Resolved once. Later calls reuse the cached ID.
			if (id_unlinkLoyaltyCard_Ljava_lang_String_ == IntPtr.Zero)
				id_unlinkLoyaltyCard_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unlinkLoyaltyCard", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// The string's local reference is created before the try block, so the finally block
			// always has a valid reference to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_unlinkLoyaltyCard_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unlinkLoyaltyCard", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the reference after the call keeps local references from accumulating
				// across calls.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.CARD_LINKING_KINDS']"
		[global::Android.Runtime.Register ("com/solletix/core/loyaltycard/LoyaltyCardsController$CARD_LINKING_KINDS", DoNotGenerateAcw=true)]
		public sealed class CARD_LINKING_KINDS : global::Java.Lang.Enum, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS {


			/// <summary>
			/// Field ID of the Java enum constant FETCH_CARDS. It stays zero until the property is
			/// first read.
			/// </summary>
			static IntPtr FETCH_CARDS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.CARD_LINKING_KINDS']/field[@name='FETCH_CARDS']"
			[Register ("FETCH_CARDS")]
			public static global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS FetchCards {
				// Every read fetches the static field again. Only the field-ID lookup is skipped
				// after the first access.
				get {
					// The descriptor names this enum type because the field holds one of its own
					// constants.
					if (FETCH_CARDS_jfieldId == IntPtr.Zero)
						FETCH_CARDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FETCH_CARDS", "Lcom/solletix/core/loyaltycard/LoyaltyCardsController$CARD_LINKING_KINDS;");
					// The static field's local reference is handed to the wrapper with
					// TransferLocalRef, so the getter leaves no reference behind.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS> (JNIEnv.GetStaticObjectField (class_ref, FETCH_CARDS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for FETCH_RETAILER, resolved the first time the property is read.
			/// </summary>
			static IntPtr FETCH_RETAILER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.CARD_LINKING_KINDS']/field[@name='FETCH_RETAILER']"
			[Register ("FETCH_RETAILER")]
			public static global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS FetchRetailer {
				get {
					// Resolved against the enum class, because class_ref inside this nested type
					// means the enum's own class.
					if (FETCH_RETAILER_jfieldId == IntPtr.Zero)
						FETCH_RETAILER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FETCH_RETAILER", "Lcom/solletix/core/loyaltycard/LoyaltyCardsController$CARD_LINKING_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS> (JNIEnv.GetStaticObjectField (class_ref, FETCH_RETAILER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for FETCH_TRANSACTIONS, cached after its first lookup.
			/// </summary>
			static IntPtr FETCH_TRANSACTIONS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.CARD_LINKING_KINDS']/field[@name='FETCH_TRANSACTIONS']"
			[Register ("FETCH_TRANSACTIONS")]
			public static global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS FetchTransactions {
				get {
					// Same lazy lookup as the other constants; only the field name differs.
					if (FETCH_TRANSACTIONS_jfieldId == IntPtr.Zero)
						FETCH_TRANSACTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FETCH_TRANSACTIONS", "Lcom/solletix/core/loyaltycard/LoyaltyCardsController$CARD_LINKING_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS> (JNIEnv.GetStaticObjectField (class_ref, FETCH_TRANSACTIONS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LINK_CARD. Being a static field, it is shared by all reads.
			/// </summary>
			static IntPtr LINK_CARD_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.CARD_LINKING_KINDS']/field[@name='LINK_CARD']"
			[Register ("LINK_CARD")]
			public static global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS LinkCard {
				get {
					// The field name must match the Java constant exactly, or the lookup fails.
					if (LINK_CARD_jfieldId == IntPtr.Zero)
						LINK_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LINK_CARD", "Lcom/solletix/core/loyaltycard/LoyaltyCardsController$CARD_LINKING_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS> (JNIEnv.GetStaticObjectField (class_ref, LINK_CARD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for UNLINK_CARD, filled on first access.
			/// </summary>
			static IntPtr UNLINK_CARD_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.CARD_LINKING_KINDS']/field[@name='UNLINK_CARD']"
			[Register ("UNLINK_CARD")]
			public static global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS UnlinkCard {
				get {
					// Same pattern as the other constants: look up the ID once, then read and wrap
					// the field on every access.
					if (UNLINK_CARD_jfieldId == IntPtr.Zero)
						UNLINK_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNLINK_CARD", "Lcom/solletix/core/loyaltycard/LoyaltyCardsController$CARD_LINKING_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS> (JNIEnv.GetStaticObjectField (class_ref, UNLINK_CARD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class-handle cache belonging only to the enum. It is separate from the controller's
			/// cache of the same name.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// This declaration makes every class_ref use inside the enum, including the field and
			/// method lookups, resolve to the enum's own Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/loyaltycard/LoyaltyCardsController$CARD_LINKING_KINDS", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points dispatch at the enum class. The enum is sealed, so its own members have no
			/// subclass path.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// ThresholdType is the enum type itself.
			/// </summary>
			protected override System.Type ThresholdType {
				get { return typeof (CARD_LINKING_KINDS); }
			}

			/// <summary>
			/// Internal because wrappers are made only around constants that already exist; Java
			/// does not allow enum constants to be created from outside.
			/// </summary>
			internal CARD_LINKING_KINDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Static method ID for the enum's valueOf, cached after first use.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.CARD_LINKING_KINDS']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/loyaltycard/LoyaltyCardsController$CARD_LINKING_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS ValueOf (string p0)
			{
				// GetStaticMethodID is used because valueOf is a static method on the enum class.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/loyaltycard/LoyaltyCardsController$CARD_LINKING_KINDS;");
				// The name becomes a local Java string that the finally block deletes after the
				// lookup.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The call is static and made on class_ref, so no virtual or non-virtual
					// choice applies here.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for the enum's static values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.CARD_LINKING_KINDS']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/core/loyaltycard/LoyaltyCardsController$CARD_LINKING_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/loyaltycard/LoyaltyCardsController$CARD_LINKING_KINDS;");
				// GetArray takes over the Java array's local reference and converts each element
				// into a CARD_LINKING_KINDS wrapper.
				return (global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.CARD_LINKING_KINDS));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.Errors']"
		[global::Android.Runtime.Register ("com/solletix/core/loyaltycard/LoyaltyCardsController$Errors", DoNotGenerateAcw=true)]
		public class Errors : global::Java.Lang.Object {


			/// <summary>
			/// Class-handle cache for the nested Errors class.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the Java class with $ separating the outer and inner class names, and
			/// caches the result in java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/loyaltycard/LoyaltyCardsController$Errors", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used for the non-virtual path when a managed subclass of Errors calls a base getter.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Errors); }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap an Errors object that Java created.
			/// </summary>
			protected Errors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the two-map constructor, cached for the exact-type path.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.Errors']/constructor[@name='LoyaltyCardsController.Errors' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[Register (".ctor", "(Ljava/util/Map;Ljava/util/Map;)V", "")]
			public unsafe Errors (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when the Java peer is already attached to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// Both dictionaries become local references to Java maps with String keys. The
				// finally block deletes them once construction finishes or fails.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					// A managed subclass is created from its own Java peer class, found through
					// the managed type and the shared descriptor.
					if (GetType () != typeof (Errors)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;Ljava/util/Map;)V", __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;Ljava/util/Map;)V", __args);
						return;
					}

					// Cached on first exact-type construction and reused afterwards.
					if (id_ctor_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;Ljava/util/Map;)V");
					// The instance is allocated, registered with SetHandle, and then constructed
					// with both maps.
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_Ljava_util_Map_, __args);
				} finally {
					// Both map references are released here, including when the constructor throws
					// or when the subclass branch returns early.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Delegate cache for getCode.
			/// </summary>
			static Delegate cb_getCode;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the Code getter. It lets Java reach a managed
			/// override of Code.
			/// </summary>
			static Delegate GetGetCodeHandler ()
			{
				if (cb_getCode == null)
					cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
				return cb_getCode;
			}

			/// <summary>
			/// Reads the managed Code and returns it to Java through NewString as a new local
			/// reference.
			/// </summary>
			static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Code);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getCode, resolved on the first read of Code.
			/// </summary>
			static IntPtr id_getCode;
			/// <summary>
			/// Each read calls Java's getCode. The string result is copied into a managed string,
			/// and its local reference is released through TransferLocalRef.
			/// </summary>
			public virtual unsafe string Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.Errors']/method[@name='getCode' and count(parameter)=0]"
				[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
				get {
					if (id_getCode == IntPtr.Zero)
						id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
					try {

						// The exact type calls virtually. A subclass calls non-virtually, so its
						// override can read the Java value through base.
						if (((object) this).GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getMessage.
			/// </summary>
			static Delegate cb_getMessage;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate over n_GetMessage. It is created only once.
			/// </summary>
			static Delegate GetGetMessageHandler ()
			{
				if (cb_getMessage == null)
					cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
				return cb_getMessage;
			}

			/// <summary>
			/// Returns the managed Message to Java as a new local string reference.
			/// </summary>
			static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Message);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getMessage.
			/// </summary>
			static IntPtr id_getMessage;
			/// <summary>
			/// Reads Java's getMessage on every access. Nothing is cached on the managed side.
			/// </summary>
			public virtual unsafe string Message {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.Errors']/method[@name='getMessage' and count(parameter)=0]"
				[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
				get {
					if (id_getMessage == IntPtr.Zero)
						id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
					try {

						// Same dispatch choice as Code, with the method ID looked up again on the
						// subclass path.
						if (((object) this).GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getRaw.
			/// </summary>
			static Delegate cb_getRaw;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the Raw getter. It wraps n_GetRaw.
			/// </summary>
			static Delegate GetGetRawHandler ()
			{
				if (cb_getRaw == null)
					cb_getRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaw);
				return cb_getRaw;
			}

			/// <summary>
			/// Converts the managed Raw dictionary into a Java map local reference for the caller.
			/// </summary>
			static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Raw);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getRaw, which returns a java.util.Map.
			/// </summary>
			static IntPtr id_getRaw;
			/// <summary>
			/// Each read calls Java's getRaw and wraps the returned map as a dictionary with string
			/// keys and Java object values.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Raw {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.Errors']/method[@name='getRaw' and count(parameter)=0]"
				[Register ("getRaw", "()Ljava/util/Map;", "GetGetRawHandler")]
				get {
					if (id_getRaw == IntPtr.Zero)
						id_getRaw = JNIEnv.GetMethodID (class_ref, "getRaw", "()Ljava/util/Map;");
					try {

						// The map's local reference goes to the dictionary wrapper with
						// TransferLocalRef, so the getter itself releases nothing.
						if (((object) this).GetType () == ThresholdType)
							return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRaw), JniHandleOwnership.TransferLocalRef);
						else
							return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRaw", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.FetchCardResult']"
		[global::Android.Runtime.Register ("com/solletix/core/loyaltycard/LoyaltyCardsController$FetchCardResult", DoNotGenerateAcw=true)]
		public class FetchCardResult : global::Java.Lang.Object {


			/// <summary>
			/// Class-handle cache for FetchCardResult.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The class name uses $ because FetchCardResult is nested inside the
					// controller.
					return JNIEnv.FindClass ("com/solletix/core/loyaltycard/LoyaltyCardsController$FetchCardResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FetchCardResult); }
			}

			/// <summary>
			/// Wraps a FetchCardResult that already exists on the Java side.
			/// </summary>
			protected FetchCardResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the map constructor, cached on the exact-type path.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.FetchCardResult']/constructor[@name='LoyaltyCardsController.FetchCardResult' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[Register (".ctor", "(Ljava/util/Map;)V", "")]
			public unsafe FetchCardResult (global::System.Collections.IDictionary p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once when the Java peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// The input dictionary becomes a Java map local reference, which is deleted in the
				// finally block after construction. This type exposes no accessors, so the map
				// goes only to the Java constructor.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Subclass construction goes through the managed type and the descriptor
					// rather than the cached ID.
					if (GetType () != typeof (FetchCardResult)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
						return;
					}

					// The exact-type constructor ID is resolved once.
					if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.FetchRetailersResult']"
		[global::Android.Runtime.Register ("com/solletix/core/loyaltycard/LoyaltyCardsController$FetchRetailersResult", DoNotGenerateAcw=true)]
		public class FetchRetailersResult : global::Java.Lang.Object {


			/// <summary>
			/// Class-handle cache for FetchRetailersResult.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/loyaltycard/LoyaltyCardsController$FetchRetailersResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FetchRetailersResult); }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap a Java-created FetchRetailersResult.
			/// </summary>
			protected FetchRetailersResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the map constructor of this class. It is separate from the
			/// same-named field in the sibling result classes.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.FetchRetailersResult']/constructor[@name='LoyaltyCardsController.FetchRetailersResult' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[Register (".ctor", "(Ljava/util/Map;)V", "")]
			public unsafe FetchRetailersResult (global::System.Collections.IDictionary p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Construction is skipped when a Java peer already exists.
				if (Handle != IntPtr.Zero)
					return;

				// The dictionary is converted to a Java map, and the reference is deleted in the
				// finally block.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A subclass is created from its own Java peer class.
					if (GetType () != typeof (FetchRetailersResult)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
						return;
					}

					if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for getRetailers.
			/// </summary>
			static Delegate cb_getRetailers;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of the Retailers getter. It wraps n_GetRetailers.
			/// </summary>
			static Delegate GetGetRetailersHandler ()
			{
				if (cb_getRetailers == null)
					cb_getRetailers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRetailers);
				return cb_getRetailers;
			}

			/// <summary>
			/// Turns the managed Retailers list into a Java list local reference for the caller.
			/// </summary>
			static IntPtr n_GetRetailers (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.FetchRetailersResult __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.FetchRetailersResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer>.ToLocalJniHandle (__this.Retailers);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getRetailers.
			/// </summary>
			static IntPtr id_getRetailers;
			/// <summary>
			/// Each read calls Java's getRetailers and wraps the returned java.util.List as an
			/// IList of IRetailer.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer> Retailers {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.FetchRetailersResult']/method[@name='getRetailers' and count(parameter)=0]"
				[Register ("getRetailers", "()Ljava/util/List;", "GetGetRetailersHandler")]
				get {
					if (id_getRetailers == IntPtr.Zero)
						id_getRetailers = JNIEnv.GetMethodID (class_ref, "getRetailers", "()Ljava/util/List;");
					try {

						// The list's local reference is handed to the JavaList wrapper with
						// TransferLocalRef.
						if (((object) this).GetType () == ThresholdType)
							return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRetailers), JniHandleOwnership.TransferLocalRef);
						else
							return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRetailers", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.FetchTransactionsResult']"
		[global::Android.Runtime.Register ("com/solletix/core/loyaltycard/LoyaltyCardsController$FetchTransactionsResult", DoNotGenerateAcw=true)]
		public class FetchTransactionsResult : global::Java.Lang.Object {


			/// <summary>
			/// Class-handle cache for FetchTransactionsResult.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/loyaltycard/LoyaltyCardsController$FetchTransactionsResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FetchTransactionsResult); }
			}

			/// <summary>
			/// Wraps a FetchTransactionsResult that already exists in Java.
			/// </summary>
			protected FetchTransactionsResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for this class's map constructor.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.FetchTransactionsResult']/constructor[@name='LoyaltyCardsController.FetchTransactionsResult' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[Register (".ctor", "(Ljava/util/Map;)V", "")]
			public unsafe FetchTransactionsResult (global::System.Collections.IDictionary p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the Java peer is already set.
				if (Handle != IntPtr.Zero)
					return;

				// The input map becomes a local Java map reference, which is deleted in the
				// finally block.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Subclass path: the peer class is found from the managed type.
					if (GetType () != typeof (FetchTransactionsResult)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
						return;
					}

					if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for getTransactions.
			/// </summary>
			static Delegate cb_getTransactions;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate over n_GetTransactions. It is created only once.
			/// </summary>
			static Delegate GetGetTransactionsHandler ()
			{
				if (cb_getTransactions == null)
					cb_getTransactions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactions);
				return cb_getTransactions;
			}

			/// <summary>
			/// Converts the managed Transactions list into a Java list local reference for the Java
			/// caller.
			/// </summary>
			static IntPtr n_GetTransactions (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.FetchTransactionsResult __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.FetchTransactionsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction>.ToLocalJniHandle (__this.Transactions);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getTransactions.
			/// </summary>
			static IntPtr id_getTransactions;
			/// <summary>
			/// Calls Java's getTransactions on each read and wraps the list as an IList of
			/// ILoyaltyCardTransaction.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction> Transactions {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.FetchTransactionsResult']/method[@name='getTransactions' and count(parameter)=0]"
				[Register ("getTransactions", "()Ljava/util/List;", "GetGetTransactionsHandler")]
				get {
					if (id_getTransactions == IntPtr.Zero)
						id_getTransactions = JNIEnv.GetMethodID (class_ref, "getTransactions", "()Ljava/util/List;");
					try {

						// For the exact type the call is virtual; for a managed subclass it is
						// non-virtual on ThresholdClass.
						if (((object) this).GetType () == ThresholdType)
							return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTransactions), JniHandleOwnership.TransferLocalRef);
						else
							return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTransactions", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.loyaltycard']/interface[@name='LoyaltyCardsController.FromCardLinkingController']"
		[Register ("com/solletix/core/loyaltycard/LoyaltyCardsController$FromCardLinkingController", "", "Com.Solletix.Core.Loyaltycard.LoyaltyCardsController/IFromCardLinkingControllerInvoker")]
		public interface IFromCardLinkingController : global::Com.Solletix.Core.Base.BaseController.ICallbackFromController {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/interface[@name='LoyaltyCardsController.FromCardLinkingController']/method[@name='onLoyaltyCardLinked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onLoyaltyCardLinked", "(Ljava/lang/String;)V", "GetOnLoyaltyCardLinked_Ljava_lang_String_Handler:Com.Solletix.Core.Loyaltycard.LoyaltyCardsController/IFromCardLinkingControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnLoyaltyCardLinked (string p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/interface[@name='LoyaltyCardsController.FromCardLinkingController']/method[@name='onLoyaltyCardTransactionsFetched' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.loyaltycard.data.ILoyaltyCardTransaction&gt;']]"
			[Register ("onLoyaltyCardTransactionsFetched", "(Ljava/util/List;)V", "GetOnLoyaltyCardTransactionsFetched_Ljava_util_List_Handler:Com.Solletix.Core.Loyaltycard.LoyaltyCardsController/IFromCardLinkingControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnLoyaltyCardTransactionsFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction> p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/interface[@name='LoyaltyCardsController.FromCardLinkingController']/method[@name='onLoyaltyCardUnlinked' and count(parameter)=0]"
			[Register ("onLoyaltyCardUnlinked", "()V", "GetOnLoyaltyCardUnlinkedHandler:Com.Solletix.Core.Loyaltycard.LoyaltyCardsController/IFromCardLinkingControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnLoyaltyCardUnlinked ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/interface[@name='LoyaltyCardsController.FromCardLinkingController']/method[@name='onLoyaltyCardsFetched' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.loyaltycard.data.ILoyaltyCard&gt;']]"
			[Register ("onLoyaltyCardsFetched", "(Ljava/util/List;)V", "GetOnLoyaltyCardsFetched_Ljava_util_List_Handler:Com.Solletix.Core.Loyaltycard.LoyaltyCardsController/IFromCardLinkingControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnLoyaltyCardsFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard> p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.loyaltycard']/interface[@name='LoyaltyCardsController.FromCardLinkingController']/method[@name='onRetailersFetched' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.loyaltycard.data.IRetailer&gt;']]"
			[Register ("onRetailersFetched", "(Ljava/util/List;)V", "GetOnRetailersFetched_Ljava_util_List_Handler:Com.Solletix.Core.Loyaltycard.LoyaltyCardsController/IFromCardLinkingControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnRetailersFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer> p0);

		}

		/// <summary>
		/// Used when Java passes in an object implementing the callback interface that has no
		/// managed peer. The interface's Register attribute names this class as its invoker, and
		/// DoNotGenerateAcw stops a separate Java class being made for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/solletix/core/loyaltycard/LoyaltyCardsController$FromCardLinkingController", DoNotGenerateAcw=true)]
		internal class IFromCardLinkingControllerInvoker : global::Java.Lang.Object, IFromCardLinkingController {

			/// <summary>
			/// Resolved when this type is initialised. Only Validate uses it, to type-check
			/// incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/loyaltycard/LoyaltyCardsController$FromCardLinkingController");

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual Java class. Method IDs
			/// are looked up against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed view of a handle as the interface type. If a managed
			/// implementation is already bound to the handle, that implementation is returned.
			/// </summary>
			public static global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, so a handle of the wrong Java type is
			/// rejected before the wrapper takes it over.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The exception message names the object's actual class and the expected
				// interface, which shows what was passed in.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.loyaltycard.LoyaltyCardsController.FromCardLinkingController"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before disposing the base. Zeroing the field
			/// afterwards makes a repeated Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first, so the body below always works on a handle that implements the
			/// interface.
			/// </summary>
			public IFromCardLinkingControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference to the object's runtime class, which
				// may be any implementation of the interface.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promoted to a global reference so it stays valid beyond the current JNI frame.
				// The local reference is deleted immediately afterwards.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the implementing object's class rather than the interface, because that
			/// class is what the method-ID lookups use.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFromCardLinkingControllerInvoker); }
			}

			/// <summary>
			/// Delegate cache for onLoyaltyCardLinked on the interface.
			/// </summary>
			static Delegate cb_onLoyaltyCardLinked_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// The interface's Register attribute names this getter together with the invoker's
			/// type name. It wraps n_OnLoyaltyCardLinked.
			/// </summary>
			static Delegate GetOnLoyaltyCardLinked_Ljava_lang_String_Handler ()
			{
				if (cb_onLoyaltyCardLinked_Ljava_lang_String_ == null)
					cb_onLoyaltyCardLinked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoyaltyCardLinked_Ljava_lang_String_);
				return cb_onLoyaltyCardLinked_Ljava_lang_String_;
			}

			/// <summary>
			/// Lets Java call onLoyaltyCardLinked on a managed implementation. The receiver is
			/// resolved as the interface, so any implementing managed type is reached.
			/// </summary>
			static void n_OnLoyaltyCardLinked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The incoming Java string becomes a managed string; the reference stays with the
				// caller.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLoyaltyCardLinked (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not static, because the ID is resolved against this object's own
			/// class, and that class can differ from one wrapped object to the next.
			/// </summary>
			IntPtr id_onLoyaltyCardLinked_Ljava_lang_String_;
			/// <summary>
			/// Always a virtual call on the wrapped object: an invoker stands only for a Java
			/// implementation, so there is no managed base to bypass.
			/// </summary>
			public unsafe void OnLoyaltyCardLinked (string p0)
			{
				if (id_onLoyaltyCardLinked_Ljava_lang_String_ == IntPtr.Zero)
					id_onLoyaltyCardLinked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLoyaltyCardLinked", "(Ljava/lang/String;)V");
				// The string becomes a local reference that is deleted right after the call
				// returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoyaltyCardLinked_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Delegate cache for onLoyaltyCardTransactionsFetched.
			/// </summary>
			static Delegate cb_onLoyaltyCardTransactionsFetched_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate over n_OnLoyaltyCardTransactionsFetched_Ljava_util_List_.
			/// </summary>
			static Delegate GetOnLoyaltyCardTransactionsFetched_Ljava_util_List_Handler ()
			{
				if (cb_onLoyaltyCardTransactionsFetched_Ljava_util_List_ == null)
					cb_onLoyaltyCardTransactionsFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoyaltyCardTransactionsFetched_Ljava_util_List_);
				return cb_onLoyaltyCardTransactionsFetched_Ljava_util_List_;
			}

			/// <summary>
			/// Wraps the incoming Java list as an IList of transactions before calling the managed
			/// implementation.
			/// </summary>
			static void n_OnLoyaltyCardTransactionsFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer leaves the list reference with the Java caller, so the wrapper
				// does not release it.
				global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLoyaltyCardTransactionsFetched (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, resolved against the wrapped object's class.
			/// </summary>
			IntPtr id_onLoyaltyCardTransactionsFetched_Ljava_util_List_;
			public unsafe void OnLoyaltyCardTransactionsFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction> p0)
			{
				if (id_onLoyaltyCardTransactionsFetched_Ljava_util_List_ == IntPtr.Zero)
					id_onLoyaltyCardTransactionsFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onLoyaltyCardTransactionsFetched", "(Ljava/util/List;)V");
				// The managed list becomes a Java list local reference for the call and is deleted
				// afterwards.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoyaltyCardTransactionsFetched_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Delegate cache for onLoyaltyCardUnlinked.
			/// </summary>
			static Delegate cb_onLoyaltyCardUnlinked;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate for the argument-free unlink callback.
			/// </summary>
			static Delegate GetOnLoyaltyCardUnlinkedHandler ()
			{
				if (cb_onLoyaltyCardUnlinked == null)
					cb_onLoyaltyCardUnlinked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLoyaltyCardUnlinked);
				return cb_onLoyaltyCardUnlinked;
			}

			/// <summary>
			/// Only the receiver is unwrapped, because the callback carries no data.
			/// </summary>
			static void n_OnLoyaltyCardUnlinked (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLoyaltyCardUnlinked ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for the no-argument callback.
			/// </summary>
			IntPtr id_onLoyaltyCardUnlinked;
			public void OnLoyaltyCardUnlinked ()
			{
				if (id_onLoyaltyCardUnlinked == IntPtr.Zero)
					id_onLoyaltyCardUnlinked = JNIEnv.GetMethodID (class_ref, "onLoyaltyCardUnlinked", "()V");
				// No argument array is needed; the handle and the method ID are enough.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoyaltyCardUnlinked);
			}

			/// <summary>
			/// Delegate cache for onLoyaltyCardsFetched.
			/// </summary>
			static Delegate cb_onLoyaltyCardsFetched_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate over n_OnLoyaltyCardsFetched_Ljava_util_List_.
			/// </summary>
			static Delegate GetOnLoyaltyCardsFetched_Ljava_util_List_Handler ()
			{
				if (cb_onLoyaltyCardsFetched_Ljava_util_List_ == null)
					cb_onLoyaltyCardsFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoyaltyCardsFetched_Ljava_util_List_);
				return cb_onLoyaltyCardsFetched_Ljava_util_List_;
			}

			/// <summary>
			/// Wraps the incoming list as an IList of ILoyaltyCard and hands it to the managed
			/// implementation.
			/// </summary>
			static void n_OnLoyaltyCardsFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLoyaltyCardsFetched (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onLoyaltyCardsFetched.
			/// </summary>
			IntPtr id_onLoyaltyCardsFetched_Ljava_util_List_;
			public unsafe void OnLoyaltyCardsFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard> p0)
			{
				if (id_onLoyaltyCardsFetched_Ljava_util_List_ == IntPtr.Zero)
					id_onLoyaltyCardsFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onLoyaltyCardsFetched", "(Ljava/util/List;)V");
				// The list is converted to a Java local reference, passed as the only argument,
				// then deleted.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoyaltyCardsFetched_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Delegate cache for onRetailersFetched.
			/// </summary>
			static Delegate cb_onRetailersFetched_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate over n_OnRetailersFetched_Ljava_util_List_.
			/// </summary>
			static Delegate GetOnRetailersFetched_Ljava_util_List_Handler ()
			{
				if (cb_onRetailersFetched_Ljava_util_List_ == null)
					cb_onRetailersFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRetailersFetched_Ljava_util_List_);
				return cb_onRetailersFetched_Ljava_util_List_;
			}

			/// <summary>
			/// Wraps the incoming retailer list before calling the managed implementation.
			/// </summary>
			static void n_OnRetailersFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRetailersFetched (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRetailersFetched.
			/// </summary>
			IntPtr id_onRetailersFetched_Ljava_util_List_;
			public unsafe void OnRetailersFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer> p0)
			{
				if (id_onRetailersFetched_Ljava_util_List_ == IntPtr.Zero)
					id_onRetailersFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onRetailersFetched", "(Ljava/util/List;)V");
				// Same conversion and release pattern as the other list callbacks, using IRetailer
				// elements.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRetailersFetched_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Delegate cache for onFailure, a method that comes from the base callback interface.
			/// </summary>
			static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate over n_OnFailure_Lcom_solletix_api_SolleTixError_.
			/// </summary>
			static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
					cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
				return cb_onFailure_Lcom_solletix_api_SolleTixError_;
			}

			/// <summary>
			/// Unwraps the receiver and the error without taking ownership, then calls OnFailure on
			/// the managed implementation.
			/// </summary>
			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onFailure.
			/// </summary>
			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			/// <summary>
			/// Implements the base interface's member here. The lookup works because class_ref is
			/// the implementing object's class, which provides onFailure.
			/// </summary>
			public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				// The error goes in by its own handle, so nothing is deleted after the call.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.LinkCard']"
		[global::Android.Runtime.Register ("com/solletix/core/loyaltycard/LoyaltyCardsController$LinkCard", DoNotGenerateAcw=true)]
		public class LinkCard : global::Java.Lang.Object {


			/// <summary>
			/// Class-handle cache for the inner LinkCard class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/loyaltycard/LoyaltyCardsController$LinkCard", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LinkCard); }
			}

			/// <summary>
			/// Wraps a LinkCard that already exists on the Java side.
			/// </summary>
			protected LinkCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the three-argument constructor. Its first parameter is the
			/// enclosing controller.
			/// </summary>
			static IntPtr id_ctor_Lcom_solletix_core_loyaltycard_LoyaltyCardsController_Ljava_lang_String_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.LinkCard']/constructor[@name='LoyaltyCardsController.LinkCard' and count(parameter)=3 and parameter[1][@type='com.solletix.core.loyaltycard.LoyaltyCardsController'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/solletix/core/loyaltycard/LoyaltyCardsController;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe LinkCard (global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController __self, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when the Java peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Both strings become local references in order and are released in the finally
				// block.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JValue* __args = stackalloc JValue [3];
					// The controller goes first because a Java inner class takes its enclosing
					// instance as a leading constructor parameter, which the descriptor spells
					// out.
					__args [0] = new JValue (__self);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);
					// A managed subclass is created from its own peer class, with the first
					// descriptor entry taken from that subclass's enclosing type.
					if (GetType () != typeof (LinkCard)) {
						// The descriptor is built from the JNI name of the subclass's declaring
						// type. For example, a declaring type mapped to a/b/Outer gives
						// (La/b/Outer;Ljava/lang/String;Ljava/lang/String;)V.
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) this.GetType ()).DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
						// The same descriptor is rebuilt here, because the allocation and the
						// constructor call must agree on it.
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) this.GetType ()).DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;)V", __args);
						return;
					}

					// Exact-type path: the constructor is resolved once, with the controller type
					// as its first parameter.
					if (id_ctor_Lcom_solletix_core_loyaltycard_LoyaltyCardsController_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lcom_solletix_core_loyaltycard_LoyaltyCardsController_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/loyaltycard/LoyaltyCardsController;Ljava/lang/String;Ljava/lang/String;)V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_loyaltycard_LoyaltyCardsController_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_loyaltycard_LoyaltyCardsController_Ljava_lang_String_Ljava_lang_String_, __args);
				} finally {
					// Both string references are deleted on every path, including the early return
					// from the subclass branch.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.LinkCard.LoyaltyCardsFetch']"
			[global::Android.Runtime.Register ("com/solletix/core/loyaltycard/LoyaltyCardsController$LinkCard$LoyaltyCardsFetch", DoNotGenerateAcw=true)]
			public class LoyaltyCardsFetch : global::Java.Lang.Object {


				/// <summary>
				/// Class-handle cache for LoyaltyCardsFetch, an inner class of LinkCard.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// The JNI name chains two $ separators: controller, then LinkCard, then
						// this class.
						return JNIEnv.FindClass ("com/solletix/core/loyaltycard/LoyaltyCardsController$LinkCard$LoyaltyCardsFetch", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (LoyaltyCardsFetch); }
				}

				/// <summary>
				/// Wraps an existing Java LoyaltyCardsFetch.
				/// </summary>
				protected LoyaltyCardsFetch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Constructor ID. Its first parameter is the enclosing LinkCard instance.
				/// </summary>
				static IntPtr id_ctor_Lcom_solletix_core_loyaltycard_LoyaltyCardsController_LinkCard_Ljava_lang_String_Ljava_lang_String_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.LinkCard.LoyaltyCardsFetch']/constructor[@name='LoyaltyCardsController.LinkCard.LoyaltyCardsFetch' and count(parameter)=3 and parameter[1][@type='com.solletix.core.loyaltycard.LoyaltyCardsController.LinkCard'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
				[Register (".ctor", "(Lcom/solletix/core/loyaltycard/LoyaltyCardsController$LinkCard;Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe LoyaltyCardsFetch (global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.LinkCard __self, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns when a Java peer is already present.
					if (Handle != IntPtr.Zero)
						return;

					// The two strings become local references that the finally block deletes.
					IntPtr native_p1 = JNIEnv.NewString (p1);
					IntPtr native_p2 = JNIEnv.NewString (p2);
					try {
						JValue* __args = stackalloc JValue [3];
						// The enclosing LinkCard is passed first, as the inner-class constructor
						// requires.
						__args [0] = new JValue (__self);
						__args [1] = new JValue (native_p1);
						__args [2] = new JValue (native_p2);
						if (GetType () != typeof (LoyaltyCardsFetch)) {
							// For a subclass, the leading descriptor type comes from the JNI name
							// of the subclass's declaring type, as in LinkCard's constructor.
							SetHandle (JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) this.GetType ()).DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) this.GetType ()).DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;)V", __args);
							return;
						}

						// The exact-type constructor ID is cached after its first lookup.
						if (id_ctor_Lcom_solletix_core_loyaltycard_LoyaltyCardsController_LinkCard_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
							id_ctor_Lcom_solletix_core_loyaltycard_LoyaltyCardsController_LinkCard_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/loyaltycard/LoyaltyCardsController$LinkCard;Ljava/lang/String;Ljava/lang/String;)V");
						SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_loyaltycard_LoyaltyCardsController_LinkCard_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_loyaltycard_LoyaltyCardsController_LinkCard_Ljava_lang_String_Ljava_lang_String_, __args);
					} finally {
						// Releases both strings whether construction succeeds, throws or takes the
						// subclass branch.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
					}
				}

			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.LinkCardResult']"
		[global::Android.Runtime.Register ("com/solletix/core/loyaltycard/LoyaltyCardsController$LinkCardResult", DoNotGenerateAcw=true)]
		public class LinkCardResult : global::Java.Lang.Object {


			/// <summary>
			/// Class-handle cache for LinkCardResult.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/loyaltycard/LoyaltyCardsController$LinkCardResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LinkCardResult); }
			}

			/// <summary>
			/// Wraps a LinkCardResult created in Java.
			/// </summary>
			protected LinkCardResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for this class's map constructor.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.LinkCardResult']/constructor[@name='LoyaltyCardsController.LinkCardResult' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[Register (".ctor", "(Ljava/util/Map;)V", "")]
			public unsafe LinkCardResult (global::System.Collections.IDictionary p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when the Java peer already exists.
				if (Handle != IntPtr.Zero)
					return;

				// The dictionary becomes a Java map local reference, which is deleted in the
				// finally block after construction.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A subclass is constructed from its own Java peer class.
					if (GetType () != typeof (LinkCardResult)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
						return;
					}

					if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.LinkCardResult.ILoyaltyCard']"
			[global::Android.Runtime.Register ("com/solletix/core/loyaltycard/LoyaltyCardsController$LinkCardResult$ILoyaltyCard", DoNotGenerateAcw=true)]
			public class ILoyaltyCard : global::Java.Lang.Object {


				/// <summary>
				/// Class-handle cache for the ILoyaltyCard class nested in LinkCardResult. Despite
				/// its name, it is a class built from a map.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// The JNI name nests two levels, with $ separating each level.
						return JNIEnv.FindClass ("com/solletix/core/loyaltycard/LoyaltyCardsController$LinkCardResult$ILoyaltyCard", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (ILoyaltyCard); }
				}

				/// <summary>
				/// Wraps an existing Java ILoyaltyCard object.
				/// </summary>
				protected ILoyaltyCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Constructor ID for the map constructor, cached on first exact-type construction.
				/// </summary>
				static IntPtr id_ctor_Ljava_util_Map_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.loyaltycard']/class[@name='LoyaltyCardsController.LinkCardResult.ILoyaltyCard']/constructor[@name='LoyaltyCardsController.LinkCardResult.ILoyaltyCard' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
				[Register (".ctor", "(Ljava/util/Map;)V", "")]
				public unsafe ILoyaltyCard (global::System.Collections.IDictionary p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns early when a Java peer is already attached.
					if (Handle != IntPtr.Zero)
						return;

					// The map's local reference is created before the try block and deleted in the
					// finally block.
					IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						// A managed subclass is created from its own peer class through the
						// type-based overload.
						if (GetType () != typeof (ILoyaltyCard)) {
							SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args), JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
							return;
						}

						if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
							id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
						// The exact type is created from the cached constructor ID in the same two
						// steps as the other constructors.
						SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
				}

			}
		}
	}
}
