/*
 * Exposes the Java class com/solletix/api/referral/ReferralsManager to .NET through JNI, and
 * routes calls from Java back into .NET overrides. For calls out to Java, each member looks up a
 * JNI method ID on class_ref once and caches it in a static field. It then turns .NET arguments
 * into JNI values and calls Java virtually when the runtime type is exactly ReferralsManager, or
 * nonvirtually against ThresholdClass otherwise, and wraps the returned local reference. For calls
 * in from Java, each Get...Handler named in a Register attribute builds and caches a delegate to
 * an n_ method. That method finds the managed instance, converts the arguments and calls the
 * virtual member. All cached class handles, method IDs and delegates are static, so every instance
 * shares them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Referral {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.referral']/class[@name='ReferralsManager']"
	[global::Android.Runtime.Register ("com/solletix/api/referral/ReferralsManager", DoNotGenerateAcw=true)]
	public class ReferralsManager : global::Com.Solletix.Core.Base.BaseManager, global::Com.Solletix.Core.Referral.ReferralsController.IFromReferralsController, global::Com.Solletix.Core.Base.BaseController.ICallbackFromController {

		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref and reused afterwards. It is
		/// passed by ref so the lookup happens only once per process.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and every static call below is resolved against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/referral/ReferralsManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by each instance member's dispatch check. When GetType() differs from
		/// ThresholdType, the object is a .NET subclass whose Java peer overrides these methods. A
		/// virtual JNI call would then land back in the .NET override, so the code instead calls
		/// this class's Java implementation nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every instance member to pick virtual or nonvirtual
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ReferralsManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer argument says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ReferralsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. It is only needed when the exact
		/// ReferralsManager type is being created.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.api.referral']/class[@name='ReferralsManager']/constructor[@name='ReferralsManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ReferralsManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a nonzero Handle here means a Java peer is
			// already attached. Returning early stops a second Java object from being created for
			// the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a .NET subclass, the Java peer of the subclass is created through its own
				// "()V" constructor rather than this class's cached constructor ID.
				if (GetType () != typeof (ReferralsManager)) {
					// SetHandle must run before FinishCreateInstance, because the second step runs
					// the Java constructor on Handle. TransferLocalRef hands the new local
					// reference to this wrapper.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the constructor ID is looked up once and reused on later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Creation is two-phase, so Handle is already set when the Java constructor body
				// runs.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static Java getInstance method.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// Each read calls the static Java getInstance again; no managed copy is kept here.
		/// GetObject maps the returned local reference to a managed ReferralsManager and takes over
		/// that reference.
		/// </summary>
		public static unsafe global::Com.Solletix.Api.Referral.ReferralsManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral']/class[@name='ReferralsManager']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/solletix/api/referral/ReferralsManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/referral/ReferralsManager;");
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.ReferralsManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate to n_GetReferrals, built on first request and then reused.
		/// </summary>
		static Delegate cb_getReferrals;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Referrals, so the runtime can bind Java's
		/// getReferrals on a subclass peer to n_GetReferrals. It is reached by that name rather
		/// than by direct calls.
		/// </summary>
		static Delegate GetGetReferralsHandler ()
		{
			if (cb_getReferrals == null)
				cb_getReferrals = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReferrals);
			return cb_getReferrals;
		}

		/// <summary>
		/// Entry point for Java calling getReferrals. DoNotTransfer leaves native__this owned by
		/// the Java caller. The managed Referrals value, which may come from a .NET override,
		/// becomes a new local handle that is returned to Java.
		/// </summary>
		static IntPtr n_GetReferrals (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Referral.ReferralsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.ReferralsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.ToLocalJniHandle (__this.Referrals);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID used only on the virtual-dispatch path.
		/// </summary>
		static IntPtr id_getReferrals;
		/// <summary>
		/// Each read calls Java's getReferrals and wraps the returned java.util.List as a JavaList
		/// of IReferral. Reads go to Java each time rather than to a managed snapshot.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> Referrals {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral']/class[@name='ReferralsManager']/method[@name='getReferrals' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getReferrals", "()Ljava/util/List;", "GetGetReferralsHandler")]
			get {
				if (id_getReferrals == IntPtr.Zero)
					id_getReferrals = JNIEnv.GetMethodID (class_ref, "getReferrals", "()Ljava/util/List;");
				try {

				// On the nonvirtual path, the method ID is looked up on ThresholdClass on every
				// call instead of being cached.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getReferrals), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferrals", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate to n_FetchReferralWithID_Ljava_lang_String_.
		/// </summary>
		static Delegate cb_fetchReferralWithID_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on FetchReferralWithID, so Java calls on a subclass peer
		/// reach the .NET override.
		/// </summary>
		static Delegate GetFetchReferralWithID_Ljava_lang_String_Handler ()
		{
			if (cb_fetchReferralWithID_Ljava_lang_String_ == null)
				cb_fetchReferralWithID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchReferralWithID_Ljava_lang_String_);
			return cb_fetchReferralWithID_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. The jstring argument is read into a .NET string without taking
		/// ownership. The returned SolleTixError wrapper is handed back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_FetchReferralWithID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Referral.ReferralsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.ReferralsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FetchReferralWithID (p0));
		}
#pragma warning restore 0169

		static IntPtr id_fetchReferralWithID_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral']/class[@name='ReferralsManager']/method[@name='fetchReferralWithID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fetchReferralWithID", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetFetchReferralWithID_Ljava_lang_String_Handler")]
		
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchReferralWithID (string p0)
		{
			// Lazily caches the instance method ID for the virtual path.
			if (id_fetchReferralWithID_Ljava_lang_String_ == IntPtr.Zero)
				id_fetchReferralWithID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fetchReferralWithID", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// NewString makes a local jstring reference that this method owns until the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot argument array on the stack, valid only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same dispatch rule as the other members: a virtual call for the exact type, and
				// a nonvirtual call to this class's Java code for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_fetchReferralWithID_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchReferralWithID", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the jstring local reference even if the Java call throws, so repeated
				// calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate to n_FetchReferrals.
		/// </summary>
		static Delegate cb_fetchReferrals;
#pragma warning disable 0169
		/// <summary>
		/// Bound by name through the Register attribute on FetchReferrals.
		/// </summary>
		static Delegate GetFetchReferralsHandler ()
		{
			if (cb_fetchReferrals == null)
				cb_fetchReferrals = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchReferrals);
			return cb_fetchReferrals;
		}

		/// <summary>
		/// Entry point from Java. It calls the possibly overridden FetchReferrals and returns its
		/// SolleTixError as a local handle.
		/// </summary>
		static IntPtr n_FetchReferrals (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Referral.ReferralsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.ReferralsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FetchReferrals ());
		}
#pragma warning restore 0169

		static IntPtr id_fetchReferrals;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral']/class[@name='ReferralsManager']/method[@name='fetchReferrals' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fetchReferrals", "()Lcom/solletix/api/SolleTixError;", "GetFetchReferralsHandler")]
		
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchReferrals ()
		{
			// Lazily caches the method ID. No arguments are marshalled, so there is nothing to
			// release afterwards.
			if (id_fetchReferrals == IntPtr.Zero)
				id_fetchReferrals = JNIEnv.GetMethodID (class_ref, "fetchReferrals", "()Lcom/solletix/api/SolleTixError;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchReferrals), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchReferrals", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate to n_OnFailure_Lcom_solletix_api_SolleTixError_.
		/// </summary>
		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		/// <summary>
		/// Bound through the Register attribute on OnFailure, so Java's onFailure on a subclass
		/// peer reaches the .NET override.
		/// </summary>
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Entry point from Java. Both the instance and the error argument are wrapped with
		/// DoNotTransfer, so Java keeps ownership of both references.
		/// </summary>
		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Referral.ReferralsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.ReferralsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java's onFailure, used on the virtual path.
		/// </summary>
		static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral']/class[@name='ReferralsManager']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[global::Android.Runtime.Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public unsafe override void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			// OnFailure overrides a base member rather than declaring a new virtual one. The body
			// still forwards to Java in the same way as the other members.
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// p0 is already a Java object wrapper, so its existing handle goes straight into
				// the argument slot. No local reference is created, so none is deleted later.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate to n_OnReferralsFetched_Ljava_util_List_.
		/// </summary>
		static Delegate cb_onReferralsFetched_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Bound through the Register attribute on OnReferralsFetched.
		/// </summary>
		static Delegate GetOnReferralsFetched_Ljava_util_List_Handler ()
		{
			if (cb_onReferralsFetched_Ljava_util_List_ == null)
				cb_onReferralsFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReferralsFetched_Ljava_util_List_);
			return cb_onReferralsFetched_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point from Java. The incoming java.util.List is wrapped as a JavaList of IReferral
		/// without taking ownership, then passed to the managed override.
		/// </summary>
		static void n_OnReferralsFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Referral.ReferralsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.ReferralsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReferralsFetched (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onReferralsFetched_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral']/class[@name='ReferralsManager']/method[@name='onReferralsFetched' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.referral.data.Referral&gt;']]"
		[global::Android.Runtime.Register ("onReferralsFetched", "(Ljava/util/List;)V", "GetOnReferralsFetched_Ljava_util_List_Handler")]
		
		public virtual unsafe void OnReferralsFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> p0)
		{
			// Lazily caches the ID of onReferralsFetched.
			if (id_onReferralsFetched_Ljava_util_List_ == IntPtr.Zero)
				id_onReferralsFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onReferralsFetched", "(Ljava/util/List;)V");
			// ToLocalJniHandle turns the .NET list into a Java list local reference that this
			// method owns. It is released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReferralsFetched_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReferralsFetched", "(Ljava/util/List;)V"), __args);
			} finally {
				// Frees the list reference after the call, whether it succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate to
		/// n_OnReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_.
		/// </summary>
		static Delegate cb_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		/// <summary>
		/// Bound through the Register attribute on OnReferralsSent. The delegate type takes five
		/// pointers: the environment, the instance and three arguments.
		/// </summary>
		static Delegate GetOnReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_ == null)
				cb_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_);
			return cb_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Entry point from Java. It wraps two lists, of IReferral and of IReferralError, and a
		/// SolleTixError, all with DoNotTransfer, then passes them in the same order to the managed
		/// override.
		/// </summary>
		static void n_OnReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Api.Referral.ReferralsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.ReferralsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferralError> p1 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Referral.Data.IReferralError>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnReferralsSent (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral']/class[@name='ReferralsManager']/method[@name='onReferralsSent' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.solletix.api.referral.data.Referral&gt;'] and parameter[2][@type='java.util.List&lt;com.solletix.api.referral.data.ReferralError&gt;'] and parameter[3][@type='com.solletix.api.SolleTixError']]"
		[global::Android.Runtime.Register ("onReferralsSent", "(Ljava/util/List;Ljava/util/List;Lcom/solletix/api/SolleTixError;)V", "GetOnReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_Handler")]
		
		public virtual unsafe void OnReferralsSent (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> p0, global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferralError> p1, global::Com.Solletix.Api.SolleTixError p2)
		{
			// Lazily caches the ID of onReferralsSent.
			if (id_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onReferralsSent", "(Ljava/util/List;Ljava/util/List;Lcom/solletix/api/SolleTixError;)V");
			// Both lists become local references owned by this method. The error argument, p2,
			// uses its existing handle instead.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Referral.Data.IReferral>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Referral.Data.IReferralError>.ToLocalJniHandle (p1);
			try {
				// Three stack slots in the Java parameter order: referral list, error list,
				// SolleTixError.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReferralsSent", "(Ljava/util/List;Ljava/util/List;Lcom/solletix/api/SolleTixError;)V"), __args);
			} finally {
				// Only the two list references created above are deleted. p2's handle belongs to
				// its wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID of the static referralBuilder method. Its Register handler string is empty, so
		/// Java cannot call back into a .NET override of this static method.
		/// </summary>
		static IntPtr id_referralBuilder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral']/class[@name='ReferralsManager']/method[@name='referralBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("referralBuilder", "()Lcom/solletix/api/referral/data/Referral$Builder;", "")]
		public static unsafe global::Com.Solletix.Api.Referral.Data.IReferralBuilder ReferralBuilder ()
		{
			try {
				if (id_referralBuilder == IntPtr.Zero)
					id_referralBuilder = JNIEnv.GetStaticMethodID (class_ref, "referralBuilder", "()Lcom/solletix/api/referral/data/Referral$Builder;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_referralBuilder), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static referralRequestBuilder method, which also has no callback
		/// handler.
		/// </summary>
		static IntPtr id_referralRequestBuilder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral']/class[@name='ReferralsManager']/method[@name='referralRequestBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("referralRequestBuilder", "()Lcom/solletix/api/referral/data/ReferralRequest$Builder;", "")]
		public static unsafe global::Com.Solletix.Api.Referral.Data.IReferralRequestBuilder ReferralRequestBuilder ()
		{
			try {
				if (id_referralRequestBuilder == IntPtr.Zero)
					id_referralRequestBuilder = JNIEnv.GetStaticMethodID (class_ref, "referralRequestBuilder", "()Lcom/solletix/api/referral/data/ReferralRequest$Builder;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralRequestBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_referralRequestBuilder), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate to n_SendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_.
		/// </summary>
		static Delegate cb_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Bound through the Register attribute on SendReferrals.
		/// </summary>
		static Delegate GetSendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_Handler ()
		{
			if (cb_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_ == null)
				cb_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_);
			return cb_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_;
		}

		/// <summary>
		/// Entry point from Java. The ReferralRequest argument is wrapped without taking ownership,
		/// and the override's SolleTixError result goes back as a local handle.
		/// </summary>
		static IntPtr n_SendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Referral.ReferralsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.ReferralsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Referral.Data.IReferralRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Referral.Data.IReferralRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SendReferrals (p0));
		}
#pragma warning restore 0169

		static IntPtr id_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral']/class[@name='ReferralsManager']/method[@name='sendReferrals' and count(parameter)=1 and parameter[1][@type='com.solletix.api.referral.data.ReferralRequest']]"
		[global::Android.Runtime.Register ("sendReferrals", "(Lcom/solletix/api/referral/data/ReferralRequest;)Lcom/solletix/api/SolleTixError;", "GetSendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_Handler")]
		
		public virtual unsafe global::Com.Solletix.Api.SolleTixError SendReferrals (global::Com.Solletix.Api.Referral.Data.IReferralRequest p0)
		{
			// Lazily caches the ID of sendReferrals for the virtual path.
			if (id_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_ == IntPtr.Zero)
				id_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_ = JNIEnv.GetMethodID (class_ref, "sendReferrals", "(Lcom/solletix/api/referral/data/ReferralRequest;)Lcom/solletix/api/SolleTixError;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The request wrapper's existing handle is passed directly. Because no local
				// reference is created, the finally block has nothing to release.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_sendReferrals_Lcom_solletix_api_referral_data_ReferralRequest_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendReferrals", "(Lcom/solletix/api/referral/data/ReferralRequest;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
