/*
 * Binds a Java listener interface and two Java data types into .NET through JNI.
 * ICampaignsListenerInvoker wraps a Java object that implements the listener, and its calls run in
 * two directions. OnFailure and OnFeedMessagesFetched look up the Java method once, pack their
 * argument into a JValue array and invoke it on the wrapped handle. The static n_ methods do the
 * reverse: they turn raw handles arriving from Java into managed objects and call the managed
 * listener. FeedMessageMessageActionType reads enum constants from Java static fields and calls
 * the static valueOf and values methods, caching each field and method ID after its first lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Campaign
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.campaign']/interface[@name='CampaignsListener']"[@managed="true"]
	[Register ("com/solletix/api/campaign/CampaignsListener", DoNotGenerateAcw=true)]
	internal partial class ICampaignsListenerInvoker : Java.Lang.Object, ICampaignsListener {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which differs from the
		/// interface class in java_class_ref. The constructor creates it and Dispose releases it,
		/// and the instance method IDs below are resolved against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICampaignsListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for a handle; transfer says whether this call takes over the
		/// caller's reference.
		/// </summary>
		public static ICampaignsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICampaignsListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException, naming the actual class, before the base object
		/// takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.campaign.CampaignsListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The delete happens only once, and the reference is then zeroed, so a second Dispose
			// call skips it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
			}

		public ICampaignsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference so that later calls can use it, and the local
			// reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Cached delegate for the Java-to-.NET direction. It stays null until its getter first
		/// runs.
		/// </summary>
		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once through JNINativeWrapper.CreateDelegate around the static n_
		/// method, and returns the same instance on later calls.
		/// </summary>
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Entry point when Java calls onFailure. Both handles are borrowed (DoNotTransfer) because
		/// the caller keeps ownership. The receiver is resolved to its managed listener, and the
		/// error handle is wrapped before forwarding.
		/// </summary>
		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICampaignsListener __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Campaign.ICampaignsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first OnFailure call looks it up on class_ref.
		/// </summary>
		IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			// One stack-allocated JValue, matching the single parameter in the
			// "(Lcom/solletix/api/SolleTixError;)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
		}

		static Delegate cb_onFeedMessagesFetched_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnFeedMessagesFetched_Ljava_util_List_Handler ()
		{
			if (cb_onFeedMessagesFetched_Ljava_util_List_ == null)
				cb_onFeedMessagesFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFeedMessagesFetched_Ljava_util_List_);
			return cb_onFeedMessagesFetched_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls onFeedMessagesFetched. The incoming java.util.List is
		/// wrapped as a JavaList view without taking ownership of the handle, then passed to the
		/// managed listener.
		/// </summary>
		static void n_OnFeedMessagesFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICampaignsListener __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Campaign.ICampaignsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage> p0 = Android.Runtime.JavaList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFeedMessagesFetched (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onFeedMessagesFetched, resolved lazily in the same way as the onFailure
		/// ID.
		/// </summary>
		IntPtr id_onFeedMessagesFetched_Ljava_util_List_;
		public unsafe void OnFeedMessagesFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage> p0)
		{
			if (id_onFeedMessagesFetched_Ljava_util_List_ == IntPtr.Zero)
				id_onFeedMessagesFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onFeedMessagesFetched", "(Ljava/util/List;)V");
			// Converts the managed list into a Java list and returns a local reference to it. That
			// reference is deleted after the call, so repeated calls do not pile up local
			// references in the frame.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Campaign.Data.IFeedMessage>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFeedMessagesFetched_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Class reference of the interface itself, resolved when the type is initialised and used
		/// by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/campaign/CampaignsListener");
	}
}

namespace Com.Solletix.Api.Campaign.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.campaign.data']/class[@name='FeedMessage.MessageActionType']"
	[Register ("com/solletix/api/campaign/data/FeedMessage$MessageActionType", DoNotGenerateAcw=true)]
	public sealed partial class FeedMessageMessageActionType : global::Java.Lang.Enum {
		/// <summary>
		/// Cache filled by FindClass(ref) on the first read of class_ref; later reads return the
		/// stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/campaign/data/FeedMessage$MessageActionType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FeedMessageMessageActionType); }
		}
		/// <summary>
		/// Field ID cached after the first read. Each read of DeepLink still fetches the static
		/// field again and hands its local reference to the wrapper (TransferLocalRef).
		/// </summary>
		static IntPtr DEEP_LINK_jfieldId;
		[Register ("DEEP_LINK")]
		public static global::Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType DeepLink {
			get {
				if (DEEP_LINK_jfieldId == IntPtr.Zero)
					DEEP_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEEP_LINK", "Lcom/solletix/api/campaign/data/FeedMessage$MessageActionType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType> (JNIEnv.GetStaticObjectField (class_ref, DEEP_LINK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy-ID, fresh-read pattern as DeepLink, for the EXTERNAL_LINK field.
		/// </summary>
		static IntPtr EXTERNAL_LINK_jfieldId;
		[Register ("EXTERNAL_LINK")]
		public static global::Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType ExternalLink {
			get {
				if (EXTERNAL_LINK_jfieldId == IntPtr.Zero)
					EXTERNAL_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTERNAL_LINK", "Lcom/solletix/api/campaign/data/FeedMessage$MessageActionType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType> (JNIEnv.GetStaticObjectField (class_ref, EXTERNAL_LINK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern for FULL_SCREEN; all four properties use the same type descriptor string.
		/// </summary>
		static IntPtr FULL_SCREEN_jfieldId;
		[Register ("FULL_SCREEN")]
		public static global::Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType FullScreen {
			get {
				if (FULL_SCREEN_jfieldId == IntPtr.Zero)
					FULL_SCREEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FULL_SCREEN", "Lcom/solletix/api/campaign/data/FeedMessage$MessageActionType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType> (JNIEnv.GetStaticObjectField (class_ref, FULL_SCREEN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern for UNKNOWN, the last of the four constants exposed here.
		/// </summary>
		static IntPtr UNKNOWN_jfieldId;
		[Register ("UNKNOWN")]
		public static global::Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/solletix/api/campaign/data/FeedMessage$MessageActionType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Used when wrapping an existing Java enum reference, for example by GetObject in the
		/// properties above.
		/// </summary>
		internal FeedMessageMessageActionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static method ID for valueOf, shared by all callers and resolved on first use.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.campaign.data']/class[@name='FeedMessage.MessageActionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/campaign/data/FeedMessage$MessageActionType;", "")]
		public static unsafe global::Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/campaign/data/FeedMessage$MessageActionType;");
			// Creates a Java string as a local reference. The finally block deletes it even if the
			// Java call throws, while the returned enum's local reference is handed to the
			// wrapper.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID for values, resolved on first use.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.campaign.data']/class[@name='FeedMessage.MessageActionType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/solletix/api/campaign/data/FeedMessage$MessageActionType;", "")]
		public static global::Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/api/campaign/data/FeedMessage$MessageActionType;");
			// JNIEnv.GetArray turns the returned Java array into a managed array of wrappers and
			// takes over the array's local reference.
			return (global::Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.campaign.data']/class[@name='FeedMessage']"
	[global::System.Obsolete (@"Use the 'FeedMessage' type. This type will be removed in a future release.")]
	[Register ("com/solletix/api/campaign/data/FeedMessage", DoNotGenerateAcw=true)]
	public abstract partial class FeedMessageConsts : global::Com.Solletix.Api.Campaign.Data.FeedMessage {

		/// <summary>
		/// The private constructor means nothing outside this type can create or derive from it.
		/// </summary>
		FeedMessageConsts () : base ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.campaign.data']/class[@name='FeedMessage']"
	[Register ("com/solletix/api/campaign/data/FeedMessage", DoNotGenerateAcw=true)]
	public abstract partial class FeedMessage : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.campaign.data']/class[@name='FeedMessage']/field[@name='TRACKING_EVENT_CLICK']"
		[Register ("TRACKING_EVENT_CLICK")]
		public const string TrackingEventClick = (string) "click";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.campaign.data']/class[@name='FeedMessage']/field[@name='TRACKING_EVENT_PRESENT']"
		[Register ("TRACKING_EVENT_PRESENT")]
		public const string TrackingEventPresent = (string) "present";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.campaign.data']/class[@name='FeedMessage']/field[@name='TRACKING_EVENT_SEEN']"
		[Register ("TRACKING_EVENT_SEEN")]
		public const string TrackingEventSeen = (string) "seen";

		/// <summary>
		/// The internal constructor limits direct subclasses of FeedMessage to this assembly.
		/// FeedMessageConsts is one such subclass.
		/// </summary>
		internal FeedMessage ()
		{
		}
	}
}
