/*
 * Managed proxy for the Java campaigns manager, exposing its singleton, the feed fetch and the
 * failure callback over JNI. Each method caches its JNI method ID in a static field on its first
 * call. The n_ functions and their handler getters are the path by which Java calls back into
 * managed overrides.
 */
using System;
using Android.Runtime;
using Com.Solletix.Core.Base;

namespace Com.Solletix.Api.Campaign {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.campaign']/class[@name='CampaignsManager']"
	[global::Android.Runtime.Register ("com/solletix/api/campaign/CampaignsManager", DoNotGenerateAcw=true)]
	public partial class CampaignsManager : global::Com.Solletix.Core.Base.BaseManager {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/campaign/CampaignsManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CampaignsManager); }
		}

		protected CampaignsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		/// <summary>
		/// Calls getInstance on every read and takes ownership of the returned local reference.
		/// </summary>
		public static unsafe global::Com.Solletix.Api.Campaign.CampaignsManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.campaign']/class[@name='CampaignsManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/solletix/api/campaign/CampaignsManager;", "GetGetInstanceHandler")]
			get {
				// Zero marks an ID that has not been looked up yet.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/campaign/CampaignsManager;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Campaign.CampaignsManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_fetchFeedMessages;
#pragma warning disable 0169
		/// <summary>
		/// This getter is named in the Register attribute below; the delegate is built once and
		/// reused for every Java-to-managed call.
		/// </summary>
		static Delegate GetFetchFeedMessagesHandler ()
		{
			if (cb_fetchFeedMessages == null)
				cb_fetchFeedMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchFeedMessages);
			return cb_fetchFeedMessages;
		}

		static IntPtr n_FetchFeedMessages (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because this reference belongs to the Java caller.
			global::Com.Solletix.Api.Campaign.CampaignsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Campaign.CampaignsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.FetchFeedMessages ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared by all instances and looked up against class_ref, the Java class itself.
		/// </summary>
		static IntPtr id_fetchFeedMessages;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.campaign']/class[@name='CampaignsManager']/method[@name='fetchFeedMessages' and count(parameter)=0]"
		[Register ("fetchFeedMessages", "()Lcom/solletix/api/SolleTixError;", "GetFetchFeedMessagesHandler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchFeedMessages ()
		{
			if (id_fetchFeedMessages == IntPtr.Zero)
				id_fetchFeedMessages = JNIEnv.GetMethodID (class_ref, "fetchFeedMessages", "()Lcom/solletix/api/SolleTixError;");
			// When the object is exactly this type, the call dispatches virtually in Java. For a
			// managed subclass, the Java method is called non-virtually against ThresholdClass.
			// This way, a subclass override that calls base reaches the Java implementation
			// instead of being routed back to itself.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchFeedMessages), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchFeedMessages", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, like the fetch handler, and used for Java calls to onFailure.
		/// </summary>
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Campaign.CampaignsManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Campaign.CampaignsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The error argument is wrapped without taking its reference, because Java still owns
			// it.
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// OnFailure overrides the base manager's failure callback; like the others, its method ID
		/// is cached on first use.
		/// </summary>
		static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.campaign']/class[@name='CampaignsManager']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			// The single argument is packed into a stack-allocated JValue array for the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the same virtual/non-virtual split as FetchFeedMessages.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}
	}
}
