/*
 * Lets managed code use any Java object that implements the FeedMessage interface, mostly through
 * read-only properties. The constructor checks the object's type, then keeps a global reference to
 * the object's runtime class. Every getter and notify method looks up its method ID against that
 * class on first use, stores it per instance, and calls through JNI, turning Java strings, lists
 * and objects into managed values. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Square.OkHttp3;

namespace Com.Solletix.Api.Campaign.Data {

	[global::Android.Runtime.Register ("com/solletix/api/campaign/data/FeedMessage", DoNotGenerateAcw=true)]
	internal partial class IFeedMessageInvoker : global::Java.Lang.Object, IFeedMessage {

		/// <summary>
		/// Found once for the type and used only by Validate to test instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/campaign/data/FeedMessage");

		/// <summary>
		/// The runtime class of the wrapped object, not the interface. It is held as a global
		/// reference so it stays valid across calls until Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFeedMessageInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for a handle; the transfer argument says whether the wrapper
		/// takes over the reference.
		/// </summary>
		public static global::Com.Solletix.Api.Campaign.Data.IFeedMessage GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Campaign.Data.IFeedMessage> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong type throws
		/// InvalidCastException, naming its actual Java class, and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.campaign.data.FeedMessage"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose does not delete it
		/// again; the base then releases the object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Public so the runtime can build the wrapper from a raw handle; the transfer flag decides
		/// whether this wrapper owns that reference.
		/// </summary>
		public IFeedMessageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one and then
			// freed, since local references do not outlive the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// These ID fields are per instance, unlike the manager's static IDs, so each new wrapper
		/// repeats the lookups. Zero means "not yet looked up".
		/// </summary>
		IntPtr id_getAction;
		public unsafe string Action {
			[Register ("getAction", "()Ljava/lang/String;", "")]
			get {
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the returned local reference once it has
				// converted the string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getAction1;
		public unsafe string Action1 {
			[Register ("getAction1", "()Ljava/lang/String;", "")]
			get {
				if (id_getAction1 == IntPtr.Zero)
					id_getAction1 = JNIEnv.GetMethodID (class_ref, "getAction1", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAction1), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getActionType;
		public unsafe FeedMessageMessageActionType ActionType {
			[Register ("getActionType", "()Lcom/solletix/api/campaign/data/FeedMessage$MessageActionType;", "")]
			get {
				if (id_getActionType == IntPtr.Zero)
					id_getActionType = JNIEnv.GetMethodID (class_ref, "getActionType", "()Lcom/solletix/api/campaign/data/FeedMessage$MessageActionType;");
				// The enum constant is wrapped as a FeedMessageMessageActionType proxy object, not
				// converted to a C# enum.
				return global::Java.Lang.Object.GetObject<FeedMessageMessageActionType> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getActionType), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getActionURL;
		public unsafe string ActionURL {
			[Register ("getActionURL", "()Ljava/lang/String;", "")]
			get {
				if (id_getActionURL == IntPtr.Zero)
					id_getActionURL = JNIEnv.GetMethodID (class_ref, "getActionURL", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getActionURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getCampaignID;
		public unsafe string CampaignID {
			[Register ("getCampaignID", "()Ljava/lang/String;", "")]
			get {
				// Every string property follows this pattern: the value is read from Java on each
				// access, so repeated reads cross JNI every time and can see changes made on the
				// Java side.
				if (id_getCampaignID == IntPtr.Zero)
					id_getCampaignID = JNIEnv.GetMethodID (class_ref, "getCampaignID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCampaignID), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getDescription;
		public unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getEndTime;
		public unsafe string EndTime {
			[Register ("getEndTime", "()Ljava/lang/String;", "")]
			get {
				if (id_getEndTime == IntPtr.Zero)
					id_getEndTime = JNIEnv.GetMethodID (class_ref, "getEndTime", "()Ljava/lang/String;");
				// Returned as the raw Java string; no date parsing happens here.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getEndTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getHeader;
		public unsafe string Header {
			[Register ("getHeader", "()Ljava/lang/String;", "")]
			get {
				if (id_getHeader == IntPtr.Zero)
					id_getHeader = JNIEnv.GetMethodID (class_ref, "getHeader", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getHeader), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getID;
		public unsafe string ID {
			[Register ("getID", "()Ljava/lang/String;", "")]
			get {
				// ID and MessageID read two separate Java getters; nothing here links them.
				if (id_getID == IntPtr.Zero)
					id_getID = JNIEnv.GetMethodID (class_ref, "getID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getID), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getIcon;
		public unsafe string Icon {
			[Register ("getIcon", "()Ljava/lang/String;", "")]
			get {
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getIcon), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getIconURL;
		public unsafe string IconURL {
			[Register ("getIconURL", "()Ljava/lang/String;", "")]
			get {
				// Icon and IconURL, like Image and ImageURL, are separate getters returning
				// independent strings.
				if (id_getIconURL == IntPtr.Zero)
					id_getIconURL = JNIEnv.GetMethodID (class_ref, "getIconURL", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getIconURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getImage;
		public unsafe string Image {
			[Register ("getImage", "()Ljava/lang/String;", "")]
			get {
				if (id_getImage == IntPtr.Zero)
					id_getImage = JNIEnv.GetMethodID (class_ref, "getImage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getImage), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getImageURL;
		public unsafe string ImageURL {
			[Register ("getImageURL", "()Ljava/lang/String;", "")]
			get {
				if (id_getImageURL == IntPtr.Zero)
					id_getImageURL = JNIEnv.GetMethodID (class_ref, "getImageURL", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getImageURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getMessageID;
		public unsafe string MessageID {
			[Register ("getMessageID", "()Ljava/lang/String;", "")]
			get {
				if (id_getMessageID == IntPtr.Zero)
					id_getMessageID = JNIEnv.GetMethodID (class_ref, "getMessageID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getMessageID), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getName;
		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getPayloads;
		public unsafe Org.Json.JSONObject Payloads {
			[Register ("getPayloads", "()Lorg/json/JSONObject;", "")]
			get {
				if (id_getPayloads == IntPtr.Zero)
					id_getPayloads = JNIEnv.GetMethodID (class_ref, "getPayloads", "()Lorg/json/JSONObject;");
				// Wrapped as a managed JSONObject proxy; its data stays in Java and is read
				// through further JNI calls.
				return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPayloads), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getPoints;
		public unsafe int Points {
			[Register ("getPoints", "()I", "")]
			get {
				if (id_getPoints == IntPtr.Zero)
					id_getPoints = JNIEnv.GetMethodID (class_ref, "getPoints", "()I");
				// Returns a primitive int, so there is no reference to release.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getPoints);
			}
		}

		IntPtr id_getProgress;
		public unsafe Com.Solletix.Api.Message.Data.IProgress Progress {
			[Register ("getProgress", "()Lcom/solletix/api/message/data/Progress;", "")]
			get {
				if (id_getProgress == IntPtr.Zero)
					id_getProgress = JNIEnv.GetMethodID (class_ref, "getProgress", "()Lcom/solletix/api/message/data/Progress;");
				// Wrapped through the IProgress interface type rather than a concrete class.
				return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Message.Data.IProgress> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getProgress), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getStartTime;
		public unsafe string StartTime {
			[Register ("getStartTime", "()Ljava/lang/String;", "")]
			get {
				if (id_getStartTime == IntPtr.Zero)
					id_getStartTime = JNIEnv.GetMethodID (class_ref, "getStartTime", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getStartTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getSubHeader;
		public unsafe string SubHeader {
			[Register ("getSubHeader", "()Ljava/lang/String;", "")]
			get {
				if (id_getSubHeader == IntPtr.Zero)
					id_getSubHeader = JNIEnv.GetMethodID (class_ref, "getSubHeader", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSubHeader), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getTrackingURLs;
		public unsafe IList<string> TrackingURLs {
			[Register ("getTrackingURLs", "()Ljava/util/List;", "")]
			get {
				if (id_getTrackingURLs == IntPtr.Zero)
					id_getTrackingURLs = JNIEnv.GetMethodID (class_ref, "getTrackingURLs", "()Ljava/util/List;");
				// The returned java.util.List handle goes to JavaList<string>.FromJniHandle, which
				// takes over the local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getTrackingURLs), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getType;
		public unsafe string Type {
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getVideoURL;
		public unsafe string VideoURL {
			[Register ("getVideoURL", "()Ljava/lang/String;", "")]
			get {
				if (id_getVideoURL == IntPtr.Zero)
					id_getVideoURL = JNIEnv.GetMethodID (class_ref, "getVideoURL", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getVideoURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_notifyPresented;
		[Register ("notifyPresented", "()V", "")]
		public unsafe void NotifyPresented ()
		{
			// The three notify methods call void Java methods that take no arguments and return
			// nothing to check here; what each one reports is decided on the Java side.
			if (id_notifyPresented == IntPtr.Zero)
				id_notifyPresented = JNIEnv.GetMethodID (class_ref, "notifyPresented", "()V");
			// Always dispatched virtually; unlike CampaignsManager, this wrapper has no
			// non-virtual path.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_notifyPresented);
		}

		IntPtr id_notifySeen;
		[Register ("notifySeen", "()V", "")]
		public unsafe void NotifySeen ()
		{
			if (id_notifySeen == IntPtr.Zero)
				id_notifySeen = JNIEnv.GetMethodID (class_ref, "notifySeen", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_notifySeen);
		}

		IntPtr id_notifyTapped;
		[Register ("notifyTapped", "()V", "")]
		public unsafe void NotifyTapped ()
		{
			if (id_notifyTapped == IntPtr.Zero)
				id_notifyTapped = JNIEnv.GetMethodID (class_ref, "notifyTapped", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_notifyTapped);
		}
	}
}
