/*
 * Wraps two Java types as .NET peers: a notification and its nested action, each built from a map
 * by a constructor or a static factory. Each getter calls the Java getter through JNI and converts
 * the result into a managed string, dictionary or wrapped Java object. The n_ callbacks turn
 * managed values back into new Java local references for calls that arrive from Java. Class
 * references and method IDs are kept in static fields that are filled on first use, so repeated
 * calls skip the lookup.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Core.Common.Data.Notification {

	[Register ("com/solletix/core/common/data/notification/CoreNotification", DoNotGenerateAcw = true)]
	public class CoreNotification : Java.Lang.Object, Com.Solletix.Api.Common.Data.Notification.INotification {

		/// <summary>
		/// Global class reference, filled by FindClass through class_ref on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached ID of the Java constructor that takes a Map; it is only used when the object
		/// being built is exactly CoreNotification.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_Map_;
		/// <summary>
		/// Each cb_ field holds the delegate built by its GetXHandler method, so one delegate
		/// instance is created and reused.
		/// </summary>
		static Delegate cb_getAction;
		static IntPtr id_getAction;
		static Delegate cb_getBehaviorName;
		static IntPtr id_getBehaviorName;
		static Delegate cb_getCampaignID;
		static IntPtr id_getCampaignID;
		static Delegate cb_getData;
		static IntPtr id_getData;
		static Delegate cb_getExtras;
		static IntPtr id_getExtras;
		static Delegate cb_getID;
		static IntPtr id_getID;
		static Delegate cb_getType;
		static IntPtr id_getType;
		static IntPtr id_makeList_Ljava_util_List_;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/solletix/core/common/data/notification/CoreNotification", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// stands for. The getters compare the runtime type with ThresholdType to choose between a
		/// virtual and a nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (CoreNotification); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer says whether
		/// this wrapper takes over the reference.
		/// </summary>
		protected CoreNotification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object from the given map and binds it to this wrapper.
		/// </summary>
		[Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe CoreNotification (System.Collections.IDictionary p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this wrapper, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The map is turned into a Java Map local reference. That reference is deleted in
			// finally whether or not construction succeeds.
			IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
			try {
				// A one-element JValue array on the stack carries the single Map argument to the
				// Java constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass creates the Java type tied to its own runtime type, found by
				// constructor signature. A plain CoreNotification uses the cached constructor ID
				// on class_ref.
				if (GetType () != typeof (CoreNotification)) {
					// SetHandle takes ownership of the new local reference before
					// FinishCreateInstance runs on that same handle.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
					return;
				}
				// Looked up once; later plain CoreNotification constructions reuse this ID.
				if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
					id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Named in the Register attribute on Action; it returns the lazily created delegate that
		/// wraps n_GetAction.
		/// </summary>
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAction));
			return cb_getAction;
		}

		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference with its Java caller.
			CoreNotification __this = Java.Lang.Object.GetObject<CoreNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the action's Java object for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Action);
		}

		public virtual Com.Solletix.Api.Common.Data.Notification.INotificationAction Action {
			[Register ("getAction", "()Lcom/solletix/api/common/data/notification/Notification$Action;", "GetGetActionHandler")]
			get {
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Lcom/solletix/api/common/data/notification/Notification$Action;");
				// For a plain CoreNotification, GetType() equals ThresholdType and a normal
				// virtual call is made. For a managed subclass, the call is made nonvirtually
				// against ThresholdClass, so Java runs this class's getAction instead of routing
				// back into a managed override.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Com.Solletix.Api.Common.Data.Notification.INotificationAction> (JNIEnv.CallObjectMethod (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
				// This branch resolves the method ID against ThresholdClass on each call instead
				// of reading id_getAction.
				return Java.Lang.Object.GetObject<Com.Solletix.Api.Common.Data.Notification.INotificationAction> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAction", "()Lcom/solletix/api/common/data/notification/Notification$Action;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetBehaviorNameHandler ()
		{
			if (cb_getBehaviorName == null)
				cb_getBehaviorName = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetBehaviorName));
			return cb_getBehaviorName;
		}

		static IntPtr n_GetBehaviorName (IntPtr jnienv, IntPtr native__this)
		{
			CoreNotification __this = Java.Lang.Object.GetObject<CoreNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string, and its local reference is
			// returned to the Java caller.
			return JNIEnv.NewString (__this.BehaviorName);
		}

		public virtual string BehaviorName {
			[Register ("getBehaviorName", "()Ljava/lang/String;", "GetGetBehaviorNameHandler")]
			get {
				if (id_getBehaviorName == IntPtr.Zero)
					id_getBehaviorName = JNIEnv.GetMethodID (class_ref, "getBehaviorName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBehaviorName), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBehaviorName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetCampaignIDHandler ()
		{
			if (cb_getCampaignID == null)
				cb_getCampaignID = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCampaignID));
			return cb_getCampaignID;
		}

		static IntPtr n_GetCampaignID (IntPtr jnienv, IntPtr native__this)
		{
			CoreNotification __this = Java.Lang.Object.GetObject<CoreNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as BehaviorName: a managed string becomes a new Java string
			// reference.
			return JNIEnv.NewString (__this.CampaignID);
		}

		public virtual string CampaignID {
			[Register ("getCampaignID", "()Ljava/lang/String;", "GetGetCampaignIDHandler")]
			get {
				if (id_getCampaignID == IntPtr.Zero)
					id_getCampaignID = JNIEnv.GetMethodID (class_ref, "getCampaignID", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCampaignID), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCampaignID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetData));
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			CoreNotification __this = Java.Lang.Object.GetObject<CoreNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Data is handed back as a local reference to whatever Java object the property holds.
			return JNIEnv.ToLocalJniHandle (__this.Data);
		}

		public virtual Java.Lang.Object Data {
			[Register ("getData", "()Ljava/lang/Object;", "GetGetDataHandler")]
			get {
				if (id_getData == IntPtr.Zero)
					id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Ljava/lang/Object;");
				// The result is wrapped as a plain Java.Lang.Object; any narrower conversion is
				// left to the caller.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getData), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getData", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetExtras));
			return cb_getExtras;
		}

		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			CoreNotification __this = Java.Lang.Object.GetObject<CoreNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary is converted into a Java Map local reference for the caller.
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (__this.Extras);
		}

		public virtual IDictionary<string, Java.Lang.Object> Extras {
			[Register ("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler")]
			get {
				if (id_getExtras == IntPtr.Zero)
					id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Ljava/util/Map;");
				// FromJniHandle wraps the returned Java Map as an IDictionary. TransferLocalRef
				// gives the wrapper ownership of that reference.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtras", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetIDHandler ()
		{
			if (cb_getID == null)
				cb_getID = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetID));
			return cb_getID;
		}

		static IntPtr n_GetID (IntPtr jnienv, IntPtr native__this)
		{
			CoreNotification __this = Java.Lang.Object.GetObject<CoreNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The identifier crosses back to Java as a new Java string.
			return JNIEnv.NewString (__this.ID);
		}

		public virtual string ID {
			[Register ("getID", "()Ljava/lang/String;", "GetGetIDHandler")]
			get {
				if (id_getID == IntPtr.Zero)
					id_getID = JNIEnv.GetMethodID (class_ref, "getID", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getID), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetType));
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			CoreNotification __this = Java.Lang.Object.GetObject<CoreNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Type here is a Java String, unlike the object-typed Type on the behavior wrapper.
			return JNIEnv.NewString (__this.Type);
		}

		public virtual string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Converts the managed list to a Java List and calls the static makeList with it as the
		/// only argument. The List that comes back is wrapped as IList&lt;INotification&gt;.
		/// </summary>
		[Register ("makeList", "(Ljava/util/List;)Ljava/util/List;", "")]
		public static unsafe IList<Com.Solletix.Api.Common.Data.Notification.INotification> MakeList (System.Collections.IList p0)
		{
			if (id_makeList_Ljava_util_List_ == IntPtr.Zero)
				id_makeList_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "makeList", "(Ljava/util/List;)Ljava/util/List;");
			// The list's local reference is deleted in finally, even if makeList throws.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned list's local reference passes to the wrapper through
				// TransferLocalRef.
				return JavaList<Com.Solletix.Api.Common.Data.Notification.INotification>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_makeList_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Peer for the nested Java class CoreNotification$CoreAction. It follows the same pattern
		/// as its outer class: a map-based constructor or static Make, plus getters for action
		/// type, message, payload and URL.
		/// </summary>
		[Register ("com/solletix/core/common/data/notification/CoreNotification$CoreAction", DoNotGenerateAcw = true)]
		public class CoreAction : Java.Lang.Object, Com.Solletix.Api.Common.Data.Notification.INotificationAction {

			/// <summary>
			/// Kept apart from the outer class's fields, since class references and method IDs
			/// belong to one Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor_Ljava_util_Map_;
			static Delegate cb_getActionType;
			static IntPtr id_getActionType;
			static Delegate cb_getMessage;
			static IntPtr id_getMessage;
			static Delegate cb_getPayload;
			static IntPtr id_getPayload;
			static Delegate cb_getUrl;
			static IntPtr id_getUrl;
			static IntPtr id_make_Ljava_util_Map_;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/solletix/core/common/data/notification/CoreNotification$CoreAction", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (CoreNotification.CoreAction); }
			}

			protected CoreAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Ljava/util/Map;)V", "")]
			public unsafe CoreAction (System.Collections.IDictionary p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java object is already attached, so construction stops
				// here.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A managed subclass creates its own Java type by constructor signature;
					// CoreAction itself uses the cached constructor ID.
					if (GetType () != typeof (CoreNotification.CoreAction)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", __args);
						return;
					}
					// Resolved once against the nested class reference and reused by later
					// constructions.
					if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
						id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, __args);
				} finally {
					// Releases the map's local reference on every path, including a failed
					// construction.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate GetGetActionTypeHandler ()
			{
				if (cb_getActionType == null)
					cb_getActionType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetActionType));
				return cb_getActionType;
			}

			static IntPtr n_GetActionType (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer: the reference stays owned by the Java caller.
				CoreNotification.CoreAction __this = Java.Lang.Object.GetObject<CoreNotification.CoreAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The action type goes back to Java as a new Java string.
				return JNIEnv.NewString (__this.ActionType);
			}

			public virtual string ActionType {
				[Register ("getActionType", "()Ljava/lang/String;", "GetGetActionTypeHandler")]
				get {
					if (id_getActionType == IntPtr.Zero)
						id_getActionType = JNIEnv.GetMethodID (class_ref, "getActionType", "()Ljava/lang/String;");
					// Same dispatch rule as the outer getters: virtual for a plain CoreAction,
					// nonvirtual for a managed subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getActionType), JniHandleOwnership.TransferLocalRef);
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActionType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetMessageHandler ()
			{
				if (cb_getMessage == null)
					cb_getMessage = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetMessage));
				return cb_getMessage;
			}

			static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
			{
				CoreNotification.CoreAction __this = Java.Lang.Object.GetObject<CoreNotification.CoreAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Message);
			}

			public virtual string Message {
				[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
				get {
					if (id_getMessage == IntPtr.Zero)
						id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetPayloadHandler ()
			{
				if (cb_getPayload == null)
					cb_getPayload = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPayload));
				return cb_getPayload;
			}

			static IntPtr n_GetPayload (IntPtr jnienv, IntPtr native__this)
			{
				CoreNotification.CoreAction __this = Java.Lang.Object.GetObject<CoreNotification.CoreAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The payload is returned as a local reference to its Java object, whatever its
				// class.
				return JNIEnv.ToLocalJniHandle (__this.Payload);
			}

			public virtual Java.Lang.Object Payload {
				[Register ("getPayload", "()Ljava/lang/Object;", "GetGetPayloadHandler")]
				get {
					if (id_getPayload == IntPtr.Zero)
						id_getPayload = JNIEnv.GetMethodID (class_ref, "getPayload", "()Ljava/lang/Object;");
					// The payload is wrapped as a plain Java.Lang.Object with no further
					// conversion.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getPayload), JniHandleOwnership.TransferLocalRef);
					return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPayload", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetUrlHandler ()
			{
				if (cb_getUrl == null)
					cb_getUrl = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetUrl));
				return cb_getUrl;
			}

			static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
			{
				CoreNotification.CoreAction __this = Java.Lang.Object.GetObject<CoreNotification.CoreAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The URL string is copied into a new Java string for the caller.
				return JNIEnv.NewString (__this.Url);
			}

			public virtual string Url {
				[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
				get {
					if (id_getUrl == IntPtr.Zero)
						id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java static make method chooses the object it returns. GetObject wraps that
			/// object as INotificationAction, whatever its concrete Java class.
			/// </summary>
			[Register ("make", "(Ljava/util/Map;)Lcom/solletix/api/common/data/notification/Notification$Action;", "")]
			public static unsafe Com.Solletix.Api.Common.Data.Notification.INotificationAction Make (System.Collections.IDictionary p0)
			{
				if (id_make_Ljava_util_Map_ == IntPtr.Zero)
					id_make_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "make", "(Ljava/util/Map;)Lcom/solletix/api/common/data/notification/Notification$Action;");
				// The map's local reference is deleted in finally once make returns or throws.
				IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return Java.Lang.Object.GetObject<Com.Solletix.Api.Common.Data.Notification.INotificationAction> (JNIEnv.CallStaticObjectMethod (class_ref, id_make_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
