/*
 * Exposes Java classes of a notification library to C# through JNI: two services built on the Play
 * services GCM listener bases, a broadcast receiver, a constants holder and a Java enum. Each
 * wrapper looks up its Java class and its method or field IDs on first need and keeps them in
 * static IntPtr fields. Calls from C# reach Java through JNIEnv. The call is virtual when the
 * object is exactly the bound type, and nonvirtual into the bound Java class when the object is a
 * C# subclass. Calls from Java come back through static n_ methods, whose delegate getters are
 * named in each Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Message.Notification.Service {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.message.notification.service']/class[@name='GCMInstanceIDListenerService']"
	[global::Android.Runtime.Register ("com/solletix/api/message/notification/service/GCMInstanceIDListenerService", DoNotGenerateAcw=true)]
	public class GCMInstanceIDListenerService : global::Android.Gms.Iid.InstanceIDListenerService {
		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass writes through its ref argument; it
		/// stays zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass searches for the class only while java_class_handle is zero and
				// afterwards returns the stored handle, so every ID lookup in this class reuses
				// one reference.
				return JNIEnv.FindClass ("com/solletix/api/message/notification/service/GCMInstanceIDListenerService", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends and a C# subclass begins;
		/// the method wrappers compare GetType() against ThresholdType to choose how they call
		/// Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GCMInstanceIDListenerService); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether this wrapper
		/// takes over the JNI reference passed in.
		/// </summary>
		protected GCMInstanceIDListenerService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Method ID of the Java no-argument constructor, fetched on the first direct construction
		/// of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.api.message.notification.service']/class[@name='GCMInstanceIDListenerService']/constructor[@name='GCMInstanceIDListenerService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GCMInstanceIDListenerService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer was attached before this body ran, so returning
			// here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass has its own Java class, so the instance is created from GetType().
				// Creating it from the bound class instead would leave the subclass's overrides
				// unreachable from Java.
				if (GetType () != typeof (GCMInstanceIDListenerService)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", (JValue[]) null),
						JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the object that
					// StartCreateInstance allocated; SetHandle has to come first so that Handle is
					// valid at this point.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", (JValue[]) null);
					return;
				}
		
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Exact type: allocate the bound Java class itself, and take ownership of the
				// returned local reference through TransferLocalRef.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, (JValue[]) null),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.message.notification.service']/class[@name='GCMListenerService']"
	[global::Android.Runtime.Register ("com/solletix/api/message/notification/service/GCMListenerService", DoNotGenerateAcw=true)]
	public class GCMListenerService : global::Android.Gms.Gcm.GcmListenerService
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.notification.service']/class[@name='GCMListenerService']/field[@name='NOTIFICATION_ID']"
		[Register ("NOTIFICATION_ID")]
		public const int NotificationId = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.notification.service']/class[@name='GCMListenerService']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "SolleTix.GCMService";

		/// <summary>
		/// Field ID of the Java instance field pendingIntent; the first get or set fills it, and
		/// both accessors share it.
		/// </summary>
		static IntPtr pendingIntent_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.notification.service']/class[@name='GCMListenerService']/field[@name='pendingIntent']"
		[Register ("pendingIntent")]
		protected global::Android.App.PendingIntent PendingIntent {
			// Every read goes back to the Java field, so the result shows whatever Java code
			// stored last; GetObject takes over the local reference that GetObjectField returns.
			get {
				if (pendingIntent_jfieldId == IntPtr.Zero)
					pendingIntent_jfieldId = JNIEnv.GetFieldID (class_ref, "pendingIntent", "Landroid/app/PendingIntent;");
				return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.GetObjectField (Handle, pendingIntent_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (pendingIntent_jfieldId == IntPtr.Zero)
					pendingIntent_jfieldId = JNIEnv.GetFieldID (class_ref, "pendingIntent", "Landroid/app/PendingIntent;");
				// A temporary local reference for value is passed to SetField and deleted in
				// finally, whether or not the set succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, pendingIntent_jfieldId, native_value);
				} finally {
					// Deleting this local reference leaves the field intact, because the Java
					// field holds its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Class reference for GCMListenerService, filled in on first use exactly as in the
		/// instance ID service above.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/message/notification/service/GCMListenerService", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GCMListenerService); }
		}

		/// <summary>
		/// Used by the runtime to build a C# wrapper around a Java GCMListenerService that already
		/// exists.
		/// </summary>
		protected GCMListenerService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.api.message.notification.service']/class[@name='GCMListenerService']/constructor[@name='GCMListenerService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GCMListenerService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard and creation order as in the first service: skip creation if a peer is
			// attached, otherwise build from GetType() for subclasses or from class_ref for this
			// exact type.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (GCMListenerService)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", (JValue[]) null),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", (JValue[]) null);
					return;
				}
		
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, (JValue[]) null),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate kept by the getter below, so that every Java call to generatePendingIntent on a
		/// C# subclass reuses one wrapper.
		/// </summary>
		static Delegate cb_generatePendingIntent_Lcom_solletix_api_message_notification_data_NotificationMessage_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter, which the Register attribute on GeneratePendingIntent
		/// names, when it binds the Java method to managed code for a subclass; the delegate is
		/// built only once.
		/// </summary>
		static Delegate GetGeneratePendingIntent_Lcom_solletix_api_message_notification_data_NotificationMessage_Handler ()
		{
			if (cb_generatePendingIntent_Lcom_solletix_api_message_notification_data_NotificationMessage_ == null)
				cb_generatePendingIntent_Lcom_solletix_api_message_notification_data_NotificationMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GeneratePendingIntent_Lcom_solletix_api_message_notification_data_NotificationMessage_);
			return cb_generatePendingIntent_Lcom_solletix_api_message_notification_data_NotificationMessage_;
		}

		/// <summary>
		/// Entry point from Java. It turns the raw handles for this and the message back into C#
		/// wrappers, then calls the virtual method so that a C# override runs.
		/// </summary>
		static void n_GeneratePendingIntent_Lcom_solletix_api_message_notification_data_NotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Message.Notification.Service.GCMListenerService __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Service.GCMListenerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because these references belong to the JNI caller's frame and
			// must not be released here; the message arrives typed as the INotificationMessage
			// interface.
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GeneratePendingIntent (p0);
		}

		[Register ("generatePendingIntent", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)V", "GetGeneratePendingIntent_Lcom_solletix_api_message_notification_data_NotificationMessage_Handler")]
		public virtual unsafe void GeneratePendingIntent (global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0)
		{
			// The method ID is cached on first call and used only on the exact-type path below.
			if (id_generatePendingIntent_Lcom_solletix_api_message_notification_data_NotificationMessage_ == IntPtr.Zero)
				id_generatePendingIntent_Lcom_solletix_api_message_notification_data_NotificationMessage_ = JNIEnv.GetMethodID (class_ref, "generatePendingIntent", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)V");
			// A single stack slot carries the message reference, which is why the method is marked
			// unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// On the exact type, a normal virtual call lets Java pick the implementation. For a
			// subclass, a virtual call would hit the Java override that calls back into the C#
			// override, and a base call from that override would then loop forever. The nonvirtual
			// call into ThresholdClass prevents this.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_generatePendingIntent_Lcom_solletix_api_message_notification_data_NotificationMessage_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generatePendingIntent", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)V"), __args);
		}

#pragma warning restore 0169
		/// <summary>
		/// Only the exact-type path uses this ID; the subclass path looks the method up on
		/// ThresholdClass on every call.
		/// </summary>
		static IntPtr id_generatePendingIntent_Lcom_solletix_api_message_notification_data_NotificationMessage_;
		/// <summary>
		/// Delegate for sendNotification, built once by the handler getter below, as for
		/// generatePendingIntent.
		/// </summary>
		static Delegate cb_sendNotification_Lcom_solletix_api_message_notification_data_NotificationMessage_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SendNotification names this getter so the runtime can bind
		/// Java's sendNotification to managed code.
		/// </summary>
		static Delegate GetSendNotification_Lcom_solletix_api_message_notification_data_NotificationMessage_Handler ()
		{
			if (cb_sendNotification_Lcom_solletix_api_message_notification_data_NotificationMessage_ == null)
				cb_sendNotification_Lcom_solletix_api_message_notification_data_NotificationMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendNotification_Lcom_solletix_api_message_notification_data_NotificationMessage_);
			return cb_sendNotification_Lcom_solletix_api_message_notification_data_NotificationMessage_;
		}

		/// <summary>
		/// Java callback: wraps this and the message without taking their references, then
		/// dispatches virtually to SendNotification.
		/// </summary>
		static void n_SendNotification_Lcom_solletix_api_message_notification_data_NotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Message.Notification.Service.GCMListenerService __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Service.GCMListenerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendNotification (p0);
		}

		/// <summary>
		/// The JNI signature in the attribute must match the Java method exactly: one
		/// NotificationMessage argument and a void return.
		/// </summary>
		[Register ("sendNotification", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)V", "GetSendNotification_Lcom_solletix_api_message_notification_data_NotificationMessage_Handler")]
		public virtual unsafe void SendNotification (global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0)
		{
			if (id_sendNotification_Lcom_solletix_api_message_notification_data_NotificationMessage_ == IntPtr.Zero)
				id_sendNotification_Lcom_solletix_api_message_notification_data_NotificationMessage_ = JNIEnv.GetMethodID (class_ref, "sendNotification", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call on the exact type and nonvirtual call for subclasses, so that a base
			// call from a C# override does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendNotification_Lcom_solletix_api_message_notification_data_NotificationMessage_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendNotification", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)V"), __args);
		}

#pragma warning restore 0169
		/// <summary>
		/// Cached method ID for sendNotification on the bound class, which the exact-type path
		/// uses.
		/// </summary>
		static IntPtr id_sendNotification_Lcom_solletix_api_message_notification_data_NotificationMessage_;
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.message.notification.service']/class[@name='NotificationReceiver']"
	[global::Android.Runtime.Register ("com/solletix/api/message/notification/service/NotificationReceiver", DoNotGenerateAcw=true)]
	public class NotificationReceiver : global::Android.Content.BroadcastReceiver
	{
		/// <summary>
		/// Class reference for NotificationReceiver, resolved lazily through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/message/notification/service/NotificationReceiver", ref java_class_handle);
			}
		}

		/// <summary>
		/// These properties let OnReceive tell a direct instance apart from a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotificationReceiver); }
		}

		/// <summary>
		/// Lets the runtime wrap a Java NotificationReceiver that already exists without calling
		/// its Java constructor again.
		/// </summary>
		protected NotificationReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.api.message.notification.service']/class[@name='NotificationReceiver']/constructor[@name='NotificationReceiver' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NotificationReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same construction order as the services: keep an attached peer if there is one,
			// otherwise create a subclass instance by type or a direct instance by constructor ID.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (NotificationReceiver)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", (JValue[]) null),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", (JValue[]) null);
					return;
				}
		
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, (JValue[]) null),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onReceive; it is built only when a C# subclass needs the Java method bound
		/// to managed code.
		/// </summary>
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java callback for onReceive. Both arguments are wrapped with DoNotTransfer because the
		/// JNI frame owns their references.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Api.Message.Notification.Service.NotificationReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Service.NotificationReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a C# subclass's OnReceive runs here instead of this
			// wrapper's version.
			__this.OnReceive (p0, p1);
		}

		/// <summary>
		/// OnReceive overrides the Android BroadcastReceiver method, so the framework's receiver
		/// dispatch reaches this Java class's implementation.
		/// </summary>
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
		{
			if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
				id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
			// The two stack slots must keep the Java parameter order, Context first and then
			// Intent, to match the signature string.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A nonvirtual call for subclasses stops a base.OnReceive inside a C# override from
			// bouncing back into that override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), __args);
		}

#pragma warning restore 0169
		/// <summary>
		/// Cached onReceive method ID for calls on this exact type.
		/// </summary>
		static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
	}
}

namespace Com.Solletix.Api.Message.Notification.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.message.notification.data']/class[@name='NotificationMessage']"
	[global::Android.Runtime.Register ("com/solletix/api/message/notification/data/NotificationMessage", DoNotGenerateAcw=true)]
	public abstract class NotificationMessage : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.notification.data']/class[@name='NotificationMessage']/field[@name='SOLLETIX_MESSAGE_DATA_KEY']"
		[Register ("SOLLETIX_MESSAGE_DATA_KEY")]
		public const string SolletixMessageDataKey = (string) "com.solletix.messagedata";

		/// <summary>
		/// The internal constructor stops derivation outside this assembly. The type serves as a
		/// holder for SolletixMessageDataKey, a const that C# copies into calling code at compile
		/// time, so a changed value needs callers rebuilt.
		/// </summary>
		internal NotificationMessage ()
		{
		}
	}

	/// <summary>
	/// Registers the same Java class as NotificationMessage and inherits from it, so code using
	/// this older name still sees SolletixMessageDataKey.
	/// </summary>
	[global::Android.Runtime.Register ("com/solletix/api/message/notification/data/NotificationMessage", DoNotGenerateAcw=true)]
	[global::System.Obsolete (@"Use the 'NotificationMessage' type. This type will be removed in a future release.")]
	public abstract class NotificationMessageConsts : NotificationMessage
	{

		/// <summary>
		/// The private constructor means nothing can derive from or instantiate this type; only its
		/// inherited constant is usable.
		/// </summary>
		private NotificationMessageConsts ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.message.notification.data']/class[@name='NotificationMessage.ActionType']"
	[global::Android.Runtime.Register ("com/solletix/api/message/notification/data/NotificationMessage$ActionType", DoNotGenerateAcw=true)]
	public sealed class NotificationMessageActionType : global::Java.Lang.Enum
	{


		/// <summary>
		/// Static field ID for DEEP_LINK. Each enum constant below has its own ID, filled on the
		/// first read of its property.
		/// </summary>
		static IntPtr DEEP_LINK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.notification.data']/class[@name='NotificationMessage.ActionType']/field[@name='DEEP_LINK']"
		[Register ("DEEP_LINK")]
		public static global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType DeepLink {
			get {
				if (DEEP_LINK_jfieldId == IntPtr.Zero)
					DEEP_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEEP_LINK", "Lcom/solletix/api/message/notification/data/NotificationMessage$ActionType;");
				// Only the field ID is cached; every property read fetches the Java static field
				// again and wraps the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType> (JNIEnv.GetStaticObjectField (class_ref, DEEP_LINK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EXTERNAL_LINK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.notification.data']/class[@name='NotificationMessage.ActionType']/field[@name='EXTERNAL_LINK']"
		[Register ("EXTERNAL_LINK")]
		public static global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType ExternalLink {
			get {
				if (EXTERNAL_LINK_jfieldId == IntPtr.Zero)
					EXTERNAL_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTERNAL_LINK", "Lcom/solletix/api/message/notification/data/NotificationMessage$ActionType;");
				// Same lookup pattern for EXTERNAL_LINK: the ID is resolved once, and the value is
				// fetched and wrapped on each read.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType> (JNIEnv.GetStaticObjectField (class_ref, EXTERNAL_LINK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FULL_SCREEN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.notification.data']/class[@name='NotificationMessage.ActionType']/field[@name='FULL_SCREEN']"
		[Register ("FULL_SCREEN")]
		public static global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType FullScreen {
			get {
				if (FULL_SCREEN_jfieldId == IntPtr.Zero)
					FULL_SCREEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FULL_SCREEN", "Lcom/solletix/api/message/notification/data/NotificationMessage$ActionType;");
				// FULL_SCREEN is read through the same cached-ID and per-read fetch path.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType> (JNIEnv.GetStaticObjectField (class_ref, FULL_SCREEN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr OPEN_APP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.notification.data']/class[@name='NotificationMessage.ActionType']/field[@name='OPEN_APP']"
		[Register ("OPEN_APP")]
		public static global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType OpenApp {
			get {
				if (OPEN_APP_jfieldId == IntPtr.Zero)
					OPEN_APP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPEN_APP", "Lcom/solletix/api/message/notification/data/NotificationMessage$ActionType;");
				// OPEN_APP is read the same way, with the type descriptor naming the nested
				// ActionType class by its $ form.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType> (JNIEnv.GetStaticObjectField (class_ref, OPEN_APP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.api.message.notification.data']/class[@name='NotificationMessage.ActionType']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/solletix/api/message/notification/data/NotificationMessage$ActionType;");
				// UNKNOWN uses the same path; its field ID stays separate from the other
				// constants' IDs.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The nested Java class is found by its binary name,
				// NotificationMessage$ActionType.
				return JNIEnv.FindClass ("com/solletix/api/message/notification/data/NotificationMessage$ActionType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotificationMessageActionType); }
		}

		/// <summary>
		/// The constructor is internal, so C# callers cannot make new enum values; wrappers exist
		/// only for constants that Java already holds.
		/// </summary>
		internal NotificationMessageActionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static method IDs for values() and valueOf(String), each looked up on the first call to
		/// its wrapper.
		/// </summary>
		static IntPtr id_values;
		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.notification.data']/class[@name='NotificationMessage.ActionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/message/notification/data/NotificationMessage$ActionType;", "")]
		public static unsafe global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/message/notification/data/NotificationMessage$ActionType;");
			// The C# string becomes a Java string local reference, which finally releases even if
			// the call throws. A name that matches no constant makes Java's valueOf throw, and
			// that exception reaches the caller.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef hands the returned enum reference to the wrapper, so nothing
				// else has to delete it.
				global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.notification.data']/class[@name='NotificationMessage.ActionType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/solletix/api/message/notification/data/NotificationMessage$ActionType;", "")]
		public static unsafe global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/api/message/notification/data/NotificationMessage$ActionType;");
			// The Java values() call returns a new array in declaration order; GetArray converts
			// it into a C# array of wrappers and takes ownership of the array reference.
			return (global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType));
		}
	}
}
