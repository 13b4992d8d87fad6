/*
 * Wraps the Java class com/solletix/api/message/MessagesManager so C# code can drive it, and lets
 * Java call back into C# subclasses that override its members. Each outgoing member looks up a JNI
 * method ID on first use and keeps it in a static field. It then packs its arguments into a
 * stack-allocated JValue array, invokes the Java method on this object's Handle, and wraps any
 * returned Java reference as a managed object. Each overridable member also has a static delegate
 * cache, a handler getter named in its Register attribute, and a static n_ callback. Java reaches
 * that callback to find the managed peer and call the virtual member. The class declares no
 * instance fields, so the class handle, method IDs and delegates are shared by every instance, and
 * the static Instance property returns whatever object Java's getInstance hands back.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Message

{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']"
	[global::Android.Runtime.Register ("com/solletix/api/message/MessagesManager", DoNotGenerateAcw=true)]
	public class MessagesManager : global::Com.Solletix.Core.Base.BaseManager, global::Com.Solletix.Core.Message.MessagesController.IFromMessagesController {

		/// <summary>
		/// Cached JNI reference to the Java MessagesManager class. It stays zero until class_ref
		/// first asks FindClass, which fills it through the ref parameter so later reads skip the
		/// lookup.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup, the constructor and the static Instance call go through this
		/// property, so the Java class is found on first use and reused from java_class_handle
		/// afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/message/MessagesManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation non-virtual calls target. For a subclass, members
		/// use it to run MessagesManager's own Java method body instead of dispatching through the
		/// Java object's runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this type, the object is a plain MessagesManager and a normal
		/// virtual JNI call is used. Any managed subclass takes the non-virtual path, so an
		/// override that calls base reaches the Java body rather than being routed back into
		/// itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MessagesManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes over the given JNI reference or leaves it to its owner.
		/// </summary>
		protected MessagesManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/constructor[@name='MessagesManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MessagesManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created this object first and the managed
			// peer is being attached to it. Creating a second Java instance here would leave that
			// first one unbound, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java type so that Java calls to overridden members reach the n_ callbacks.
			// StartCreateInstance builds it from GetType() with the no-argument signature ()V.
			if (GetType () != typeof (MessagesManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Handle was set from the first step before this second step runs the constructor
				// with the same ()V signature on that object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The exact-type path resolves <init> with signature ()V on the MessagesManager class
			// once and keeps the ID in id_ctor for later constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference from StartCreateInstance to this wrapper,
			// which then owns it. The Handle must be set before FinishCreateInstance can use it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the delegate for Java-to-managed calls of isPushNotificationEnabled()Z. It is
		/// built on first request and then reused, and the static field keeps it reachable for as
		/// long as the class is loaded.
		/// </summary>
		static Delegate cb_isPushNotificationEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the IsPushNotificationEnabled getter.
		/// JNINativeWrapper.CreateDelegate wraps n_IsPushNotificationEnabled once so it can serve
		/// as the native implementation Java calls.
		/// </summary>
		static Delegate GetIsPushNotificationEnabledHandler ()
		{
			if (cb_isPushNotificationEnabled == null)
				cb_isPushNotificationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPushNotificationEnabled);
			return cb_isPushNotificationEnabled;
		}

		/// <summary>
		/// Entry point Java reaches when isPushNotificationEnabled runs on a subclass instance.
		/// jnienv and native__this are the JNI environment and the Java object, and the result is
		/// whatever the virtual managed property returns, so an override decides the value Java
		/// sees.
		/// </summary>
		static bool n_IsPushNotificationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI caller; the lookup finds the
			// managed peer without taking over or releasing that reference.
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPushNotificationEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isPushNotificationEnabled()Z on class_ref; zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr id_isPushNotificationEnabled;
		/// <summary>
		/// Maps the no-argument Java isPushNotificationEnabled, signature ()Z, to a read-only
		/// property. The Context overload of the same Java name is exposed as
		/// InvokeIsPushNotificationEnabled.
		/// </summary>
		public virtual bool IsPushNotificationEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='isPushNotificationEnabled' and count(parameter)=0]"
			[Register ("isPushNotificationEnabled", "()Z", "GetIsPushNotificationEnabledHandler")]
			get {
				// The ID is looked up once on first use. The non-virtual branch below does its own
				// lookup on ThresholdClass at every call and does not touch this cache.
				if (id_isPushNotificationEnabled == IntPtr.Zero)
					id_isPushNotificationEnabled = JNIEnv.GetMethodID (class_ref, "isPushNotificationEnabled", "()Z");
				// Example: for a plain MessagesManager, GetType() equals ThresholdType and
				// CallBooleanMethod dispatches virtually on the Java object. For a class derived
				// from MessagesManager in C#, the call is non-virtual against ThresholdClass,
				// which runs MessagesManager's Java body even if the subclass overrides the
				// property.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isPushNotificationEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPushNotificationEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Separate delegate caches for the getter and the setter of UseBundleExtrasEnabled,
		/// because Java sees them as two methods: isUseBundleExtrasEnabled()Z and
		/// setUseBundleExtrasEnabled(Z)V.
		/// </summary>
		static Delegate cb_isUseBundleExtrasEnabled;
		static Delegate cb_setUseBundleExtrasEnabled_Z;
#pragma warning disable 0169
		static Delegate GetIsUseBundleExtrasEnabledHandler ()
		{
			if (cb_isUseBundleExtrasEnabled == null)
				cb_isUseBundleExtrasEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUseBundleExtrasEnabled);
			return cb_isUseBundleExtrasEnabled;
		}

		static bool n_IsUseBundleExtrasEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseBundleExtrasEnabled;
		}

		/// <summary>
		/// Setter counterpart of GetIsUseBundleExtrasEnabledHandler. It wraps
		/// n_SetUseBundleExtrasEnabled_Z as an Action because the Java setter returns void.
		/// </summary>
		static Delegate GetSetUseBundleExtrasEnabled_ZHandler ()
		{
			if (cb_setUseBundleExtrasEnabled_Z == null)
				cb_setUseBundleExtrasEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseBundleExtrasEnabled_Z);
			return cb_setUseBundleExtrasEnabled_Z;
		}

		/// <summary>
		/// The Java boolean arrives directly as p0 with no conversion. It is assigned through the
		/// virtual property, so a subclass override of the setter receives it.
		/// </summary>
		static void n_SetUseBundleExtrasEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UseBundleExtrasEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter keep separate ID caches because they are different Java methods with
		/// different signatures.
		/// </summary>
		static IntPtr id_isUseBundleExtrasEnabled;
		static IntPtr id_setUseBundleExtrasEnabled_Z;
		/// <summary>
		/// Pairs Java isUseBundleExtrasEnabled and setUseBundleExtrasEnabled into one read-write
		/// property. The overloads taking a Context are separate methods further down.
		/// </summary>
		public virtual unsafe bool UseBundleExtrasEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='isUseBundleExtrasEnabled' and count(parameter)=0]"
			[Register ("isUseBundleExtrasEnabled", "()Z", "GetIsUseBundleExtrasEnabledHandler")]
			get {
				if (id_isUseBundleExtrasEnabled == IntPtr.Zero)
					id_isUseBundleExtrasEnabled = JNIEnv.GetMethodID (class_ref, "isUseBundleExtrasEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isUseBundleExtrasEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUseBundleExtrasEnabled", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='setUseBundleExtrasEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseBundleExtrasEnabled", "(Z)V", "GetSetUseBundleExtrasEnabled_ZHandler")]
			set {
				if (id_setUseBundleExtrasEnabled_Z == IntPtr.Zero)
					id_setUseBundleExtrasEnabled_Z = JNIEnv.GetMethodID (class_ref, "setUseBundleExtrasEnabled", "(Z)V");
				// One JValue slot for the single Z argument. stackalloc places it on this call's
				// stack, where it lives until the JNI call below returns.
				JValue* __args = stackalloc JValue [1];
				// The bool is stored as a JNI boolean, matching the (Z)V signature.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUseBundleExtrasEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseBundleExtrasEnabled", "(Z)V"), __args);
			}
		}

		static Delegate cb_executePendingNotificationFromPush_Landroid_os_Bundle_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-argument executePendingNotificationFromPush. Its overload taking a
		/// NotificationMessage has its own delegate, handler and ID, told apart by JNI signature.
		/// </summary>
		static Delegate GetExecutePendingNotificationFromPush_Landroid_os_Bundle_IHandler ()
		{
			if (cb_executePendingNotificationFromPush_Landroid_os_Bundle_I == null)
				cb_executePendingNotificationFromPush_Landroid_os_Bundle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ExecutePendingNotificationFromPush_Landroid_os_Bundle_I);
			return cb_executePendingNotificationFromPush_Landroid_os_Bundle_I;
		}

		/// <summary>
		/// Java passes the Bundle as a reference and the int as a plain value. The Bundle is
		/// wrapped with DoNotTransfer, leaving the caller's reference untouched.
		/// </summary>
		static IntPtr n_ExecutePendingNotificationFromPush_Landroid_os_Bundle_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java expects a JNI reference back, so the error object returned by the managed
			// override is turned into a new local reference for the caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExecutePendingNotificationFromPush (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for executePendingNotificationFromPush with parameters (Landroid/os/Bundle;I),
		/// returning the error type.
		/// </summary>
		static IntPtr id_executePendingNotificationFromPush_Landroid_os_Bundle_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='executePendingNotificationFromPush' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='int']]"
		[Register ("executePendingNotificationFromPush", "(Landroid/os/Bundle;I)Lcom/solletix/api/SolleTixError;", "GetExecutePendingNotificationFromPush_Landroid_os_Bundle_IHandler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError ExecutePendingNotificationFromPush (global::Android.OS.Bundle p0, int p1)
		{
			if (id_executePendingNotificationFromPush_Landroid_os_Bundle_I == IntPtr.Zero)
				id_executePendingNotificationFromPush_Landroid_os_Bundle_I = JNIEnv.GetMethodID (class_ref, "executePendingNotificationFromPush", "(Landroid/os/Bundle;I)Lcom/solletix/api/SolleTixError;");
			// Slot order must match the signature: the Bundle reference first, then the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Solletix.Api.SolleTixError __ret;
			// TransferLocalRef lets the returned wrapper own the local reference produced by
			// CallObjectMethod, so the reference is released through that wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_executePendingNotificationFromPush_Landroid_os_Bundle_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executePendingNotificationFromPush", "(Landroid/os/Bundle;I)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the overload taking a single NotificationMessage.
		/// </summary>
		static Delegate cb_executePendingNotificationFromPush_Lcom_solletix_api_message_notification_data_NotificationMessage_;
#pragma warning disable 0169
		static Delegate GetExecutePendingNotificationFromPush_Lcom_solletix_api_message_notification_data_NotificationMessage_Handler ()
		{
			if (cb_executePendingNotificationFromPush_Lcom_solletix_api_message_notification_data_NotificationMessage_ == null)
				cb_executePendingNotificationFromPush_Lcom_solletix_api_message_notification_data_NotificationMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecutePendingNotificationFromPush_Lcom_solletix_api_message_notification_data_NotificationMessage_);
			return cb_executePendingNotificationFromPush_Lcom_solletix_api_message_notification_data_NotificationMessage_;
		}

		/// <summary>
		/// The Java NotificationMessage is wrapped as the managed INotificationMessage interface
		/// type before the overload is called. The error the override returns goes back to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_ExecutePendingNotificationFromPush_Lcom_solletix_api_message_notification_data_NotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExecutePendingNotificationFromPush (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_executePendingNotificationFromPush_Lcom_solletix_api_message_notification_data_NotificationMessage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='executePendingNotificationFromPush' and count(parameter)=1 and parameter[1][@type='com.solletix.api.message.notification.data.NotificationMessage']]"
		[Register ("executePendingNotificationFromPush", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)Lcom/solletix/api/SolleTixError;", "GetExecutePendingNotificationFromPush_Lcom_solletix_api_message_notification_data_NotificationMessage_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError ExecutePendingNotificationFromPush (global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0)
		{
			if (id_executePendingNotificationFromPush_Lcom_solletix_api_message_notification_data_NotificationMessage_ == IntPtr.Zero)
				id_executePendingNotificationFromPush_Lcom_solletix_api_message_notification_data_NotificationMessage_ = JNIEnv.GetMethodID (class_ref, "executePendingNotificationFromPush", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)Lcom/solletix/api/SolleTixError;");
			// The single JValue carries the notification object's reference for the duration of
			// the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Api.SolleTixError __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_executePendingNotificationFromPush_Lcom_solletix_api_message_notification_data_NotificationMessage_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executePendingNotificationFromPush", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getPendingNotification taking a Bundle; the Map overload keeps its
		/// own.
		/// </summary>
		static Delegate cb_getPendingNotification_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetGetPendingNotification_Landroid_os_Bundle_Handler ()
		{
			if (cb_getPendingNotification_Landroid_os_Bundle_ == null)
				cb_getPendingNotification_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPendingNotification_Landroid_os_Bundle_);
			return cb_getPendingNotification_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Works like the Bundle callback for executePendingNotificationFromPush, except that Java
		/// gets back the notification object returned by the managed override.
		/// </summary>
		static IntPtr n_GetPendingNotification_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPendingNotification (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getPendingNotification with signature (Landroid/os/Bundle;).
		/// </summary>
		static IntPtr id_getPendingNotification_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='getPendingNotification' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("getPendingNotification", "(Landroid/os/Bundle;)Lcom/solletix/api/message/notification/data/NotificationMessage;", "GetGetPendingNotification_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage GetPendingNotification (global::Android.OS.Bundle p0)
		{
			if (id_getPendingNotification_Landroid_os_Bundle_ == IntPtr.Zero)
				id_getPendingNotification_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "getPendingNotification", "(Landroid/os/Bundle;)Lcom/solletix/api/message/notification/data/NotificationMessage;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __ret;
			// The returned Java notification is wrapped as INotificationMessage, and that wrapper
			// takes ownership of the local reference from the call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (JNIEnv.CallObjectMethod  (Handle, id_getPendingNotification_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPendingNotification", "(Landroid/os/Bundle;)Lcom/solletix/api/message/notification/data/NotificationMessage;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Map overload of getPendingNotification.
		/// </summary>
		static Delegate cb_getPendingNotification_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetPendingNotification_Ljava_util_Map_Handler ()
		{
			if (cb_getPendingNotification_Ljava_util_Map_ == null)
				cb_getPendingNotification_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPendingNotification_Ljava_util_Map_);
			return cb_getPendingNotification_Ljava_util_Map_;
		}

		/// <summary>
		/// Callback for Java calls of getPendingNotification with a Map on a subclass instance.
		/// </summary>
		static IntPtr n_GetPendingNotification_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary presents the Java Map as an IDictionary<string, string>.
			// DoNotTransfer leaves the reference owned by the JNI caller.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPendingNotification (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getPendingNotification with signature (Ljava/util/Map;).
		/// </summary>
		static IntPtr id_getPendingNotification_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='getPendingNotification' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("getPendingNotification", "(Ljava/util/Map;)Lcom/solletix/api/message/notification/data/NotificationMessage;", "GetGetPendingNotification_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage GetPendingNotification (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// In the IDictionary form, the dictionary becomes a Java Map local reference passed as
			// the only argument, and the returned notification is wrapped as INotificationMessage.
			if (id_getPendingNotification_Ljava_util_Map_ == IntPtr.Zero)
				id_getPendingNotification_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getPendingNotification", "(Ljava/util/Map;)Lcom/solletix/api/message/notification/data/NotificationMessage;");
			// This method owns this local reference and is responsible for releasing it.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			// The try keeps the argument reference valid across the call, and the finally releases
			// it even if the Java call throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (JNIEnv.CallObjectMethod  (Handle, id_getPendingNotification_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPendingNotification", "(Ljava/util/Map;)Lcom/solletix/api/message/notification/data/NotificationMessage;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the Map reference created by ToLocalJniHandle; without this, each call
				// would leave a local reference behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Java isPushNotificationEnabled that takes a Context, kept apart
		/// from the cache for the ()Z property.
		/// </summary>
		static Delegate cb_isPushNotificationEnabled_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// The handler name follows the managed name InvokeIsPushNotificationEnabled, while the
		/// Java method it serves is isPushNotificationEnabled(Landroid/content/Context;)Z.
		/// </summary>
		static Delegate GetInvokeIsPushNotificationEnabled_Landroid_content_Context_Handler ()
		{
			if (cb_isPushNotificationEnabled_Landroid_content_Context_ == null)
				cb_isPushNotificationEnabled_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InvokeIsPushNotificationEnabled_Landroid_content_Context_);
			return cb_isPushNotificationEnabled_Landroid_content_Context_;
		}

		/// <summary>
		/// The Context is wrapped with DoNotTransfer, and the bool from the managed override is
		/// returned to Java unchanged.
		/// </summary>
		static bool n_InvokeIsPushNotificationEnabled_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InvokeIsPushNotificationEnabled (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID keyed by the Context signature; the property's ()Z form is a different Java method
		/// with its own ID.
		/// </summary>
		static IntPtr id_isPushNotificationEnabled_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='isPushNotificationEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isPushNotificationEnabled", "(Landroid/content/Context;)Z", "GetInvokeIsPushNotificationEnabled_Landroid_content_Context_Handler")]
		public virtual unsafe bool InvokeIsPushNotificationEnabled (global::Android.Content.Context p0)
		{
			// Same Java name as the IsPushNotificationEnabled property but a different overload.
			// The Context is passed as the single reference argument.
			if (id_isPushNotificationEnabled_Landroid_content_Context_ == IntPtr.Zero)
				id_isPushNotificationEnabled_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isPushNotificationEnabled", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isPushNotificationEnabled_Landroid_content_Context_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPushNotificationEnabled", "(Landroid/content/Context;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Context overload of isUseBundleExtrasEnabled; the no-argument
		/// form belongs to the UseBundleExtrasEnabled property.
		/// </summary>
		static Delegate cb_isUseBundleExtrasEnabled_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsUseBundleExtrasEnabled_Landroid_content_Context_Handler ()
		{
			if (cb_isUseBundleExtrasEnabled_Landroid_content_Context_ == null)
				cb_isUseBundleExtrasEnabled_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsUseBundleExtrasEnabled_Landroid_content_Context_);
			return cb_isUseBundleExtrasEnabled_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Context and returns the managed override's bool directly as the JNI result.
		/// </summary>
		static bool n_IsUseBundleExtrasEnabled_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsUseBundleExtrasEnabled (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for isUseBundleExtrasEnabled with signature (Landroid/content/Context;)Z.
		/// </summary>
		static IntPtr id_isUseBundleExtrasEnabled_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='isUseBundleExtrasEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isUseBundleExtrasEnabled", "(Landroid/content/Context;)Z", "GetIsUseBundleExtrasEnabled_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsUseBundleExtrasEnabled (global::Android.Content.Context p0)
		{
			// Same steps as InvokeIsPushNotificationEnabled, applied to the bundle-extras flag.
			if (id_isUseBundleExtrasEnabled_Landroid_content_Context_ == IntPtr.Zero)
				id_isUseBundleExtrasEnabled_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isUseBundleExtrasEnabled", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isUseBundleExtrasEnabled_Landroid_content_Context_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUseBundleExtrasEnabled", "(Landroid/content/Context;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for onFailure, which Java may call on a subclass instance.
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
		/// Hands the error object from Java to the managed OnFailure, so a subclass override sees
		/// failures reported on the Java side. Nothing is returned.
		/// </summary>
		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			// OnFailure overrides a member of BaseManager. Its ID is still resolved on class_ref,
			// so plain instances run MessagesManager's Java onFailure.
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When a subclass calls base.OnFailure, execution ends in the non-virtual branch,
			// which runs MessagesManager's Java onFailure instead of the subclass's override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for onNotificationMessage.
		/// </summary>
		static Delegate cb_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_;
#pragma warning disable 0169
		static Delegate GetOnNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_Handler ()
		{
			if (cb_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ == null)
				cb_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_);
			return cb_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_;
		}

		/// <summary>
		/// Routes a notification object delivered by Java, wrapped as INotificationMessage, to the
		/// managed OnNotificationMessage.
		/// </summary>
		static void n_OnNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNotificationMessage (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='onNotificationMessage' and count(parameter)=1 and parameter[1][@type='com.solletix.api.message.notification.data.NotificationMessage']]"
		[Register ("onNotificationMessage", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)V", "GetOnNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_Handler")]
		public virtual unsafe void OnNotificationMessage (global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0)
		{
			if (id_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ == IntPtr.Zero)
				id_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_ = JNIEnv.GetMethodID (class_ref, "onNotificationMessage", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNotificationMessage", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setGCMSenderID.
		/// </summary>
		static Delegate cb_setGCMSenderID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGCMSenderID_Ljava_lang_String_Handler ()
		{
			if (cb_setGCMSenderID_Ljava_lang_String_ == null)
				cb_setGCMSenderID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGCMSenderID_Ljava_lang_String_);
			return cb_setGCMSenderID_Ljava_lang_String_;
		}

		static void n_SetGCMSenderID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString reads the Java string into a managed string without taking over the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGCMSenderID (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setGCMSenderID_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='setGCMSenderID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setGCMSenderID", "(Ljava/lang/String;)V", "GetSetGCMSenderID_Ljava_lang_String_Handler")]
		public virtual unsafe void SetGCMSenderID (string p0)
		{
			if (id_setGCMSenderID_Ljava_lang_String_ == IntPtr.Zero)
				id_setGCMSenderID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGCMSenderID", "(Ljava/lang/String;)V");
			// NewString creates a Java string local reference from p0, which this method owns
			// until the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGCMSenderID_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGCMSenderID", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the Java string made by NewString once the call has finished, whether
				// or not it threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument setPushNotificationEnabled, which takes a boxed Java
		/// Boolean rather than a primitive.
		/// </summary>
		static Delegate cb_setPushNotificationEnabled_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetPushNotificationEnabled_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setPushNotificationEnabled_Ljava_lang_Boolean_ == null)
				cb_setPushNotificationEnabled_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPushNotificationEnabled_Ljava_lang_Boolean_);
			return cb_setPushNotificationEnabled_Ljava_lang_Boolean_;
		}

		static void n_SetPushNotificationEnabled_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is a Java.Lang.Boolean object reference, not a JNI boolean, so it is
			// wrapped like any other object.
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPushNotificationEnabled (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPushNotificationEnabled_Ljava_lang_Boolean_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='setPushNotificationEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setPushNotificationEnabled", "(Ljava/lang/Boolean;)V", "GetSetPushNotificationEnabled_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetPushNotificationEnabled (global::Java.Lang.Boolean p0)
		{
			if (id_setPushNotificationEnabled_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_setPushNotificationEnabled_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setPushNotificationEnabled", "(Ljava/lang/Boolean;)V");
			JValue* __args = stackalloc JValue [1];
			// The boxed Boolean goes in as an object reference, matching (Ljava/lang/Boolean;)V. A
			// C# bool needs to become a Java.Lang.Boolean before it can be passed here.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPushNotificationEnabled_Ljava_lang_Boolean_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPushNotificationEnabled", "(Ljava/lang/Boolean;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the two-argument setPushNotificationEnabled that adds a Context.
		/// </summary>
		static Delegate cb_setPushNotificationEnabled_Ljava_lang_Boolean_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetPushNotificationEnabled_Ljava_lang_Boolean_Landroid_content_Context_Handler ()
		{
			if (cb_setPushNotificationEnabled_Ljava_lang_Boolean_Landroid_content_Context_ == null)
				cb_setPushNotificationEnabled_Ljava_lang_Boolean_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPushNotificationEnabled_Ljava_lang_Boolean_Landroid_content_Context_);
			return cb_setPushNotificationEnabled_Ljava_lang_Boolean_Landroid_content_Context_;
		}

		/// <summary>
		/// Both arguments are references and are wrapped before the overload is called, in the
		/// order Boolean then Context.
		/// </summary>
		static void n_SetPushNotificationEnabled_Ljava_lang_Boolean_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetPushNotificationEnabled (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setPushNotificationEnabled_Ljava_lang_Boolean_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='setPushNotificationEnabled' and count(parameter)=2 and parameter[1][@type='java.lang.Boolean'] and parameter[2][@type='android.content.Context']]"
		[Register ("setPushNotificationEnabled", "(Ljava/lang/Boolean;Landroid/content/Context;)V", "GetSetPushNotificationEnabled_Ljava_lang_Boolean_Landroid_content_Context_Handler")]
		public virtual unsafe void SetPushNotificationEnabled (global::Java.Lang.Boolean p0, global::Android.Content.Context p1)
		{
			if (id_setPushNotificationEnabled_Ljava_lang_Boolean_Landroid_content_Context_ == IntPtr.Zero)
				id_setPushNotificationEnabled_Ljava_lang_Boolean_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setPushNotificationEnabled", "(Ljava/lang/Boolean;Landroid/content/Context;)V");
			// Slot order must match (Ljava/lang/Boolean;Landroid/content/Context;)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPushNotificationEnabled_Ljava_lang_Boolean_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPushNotificationEnabled", "(Ljava/lang/Boolean;Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setPushNotificationRegistrationID.
		/// </summary>
		static Delegate cb_setPushNotificationRegistrationID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPushNotificationRegistrationID_Ljava_lang_String_Handler ()
		{
			if (cb_setPushNotificationRegistrationID_Ljava_lang_String_ == null)
				cb_setPushNotificationRegistrationID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPushNotificationRegistrationID_Ljava_lang_String_);
			return cb_setPushNotificationRegistrationID_Ljava_lang_String_;
		}

		static void n_SetPushNotificationRegistrationID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPushNotificationRegistrationID (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This member is marked Obsolete with the message deprecated. The call itself works as
		/// SetGCMSenderID does, creating and releasing a Java string around the JNI call.
		/// </summary>
		static IntPtr id_setPushNotificationRegistrationID_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='setPushNotificationRegistrationID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPushNotificationRegistrationID", "(Ljava/lang/String;)V", "GetSetPushNotificationRegistrationID_Ljava_lang_String_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe void SetPushNotificationRegistrationID (string p0)
		{
			if (id_setPushNotificationRegistrationID_Ljava_lang_String_ == IntPtr.Zero)
				id_setPushNotificationRegistrationID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushNotificationRegistrationID", "(Ljava/lang/String;)V");
			// The local string reference is owned here and released in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPushNotificationRegistrationID_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPushNotificationRegistrationID", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setUseBundleExtrasEnabled taking a boolean and a Context, separate
		/// from the property setter's (Z)V cache.
		/// </summary>
		static Delegate cb_setUseBundleExtrasEnabled_ZLandroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetUseBundleExtrasEnabled_ZLandroid_content_Context_Handler ()
		{
			if (cb_setUseBundleExtrasEnabled_ZLandroid_content_Context_ == null)
				cb_setUseBundleExtrasEnabled_ZLandroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetUseBundleExtrasEnabled_ZLandroid_content_Context_);
			return cb_setUseBundleExtrasEnabled_ZLandroid_content_Context_;
		}

		/// <summary>
		/// The boolean arrives as a primitive and needs no wrapping; only the Context is turned
		/// into a managed object.
		/// </summary>
		static void n_SetUseBundleExtrasEnabled_ZLandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Solletix.Api.Message.MessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetUseBundleExtrasEnabled (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setUseBundleExtrasEnabled_ZLandroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='setUseBundleExtrasEnabled' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.content.Context']]"
		[Register ("setUseBundleExtrasEnabled", "(ZLandroid/content/Context;)V", "GetSetUseBundleExtrasEnabled_ZLandroid_content_Context_Handler")]
		public virtual unsafe void SetUseBundleExtrasEnabled (bool p0, global::Android.Content.Context p1)
		{
			if (id_setUseBundleExtrasEnabled_ZLandroid_content_Context_ == IntPtr.Zero)
				id_setUseBundleExtrasEnabled_ZLandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setUseBundleExtrasEnabled", "(ZLandroid/content/Context;)V");
			// Slot 0 holds a JNI boolean and slot 1 a Context reference, as in
			// (ZLandroid/content/Context;)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setUseBundleExtrasEnabled_ZLandroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseBundleExtrasEnabled", "(ZLandroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Static property over Java getInstance. It has no ThresholdType check because a static
		/// call has no receiver and no virtual dispatch to bypass.
		/// </summary>
		public static unsafe global::Com.Solletix.Api.Message.MessagesManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/class[@name='MessagesManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/solletix/api/message/MessagesManager;", "GetGetInstanceHandler")]
			get {
				// Static methods need GetStaticMethodID; the ID is stored in id_getInstance on
				// first read.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/message/MessagesManager;");
				// CallStaticObjectMethod runs on the class rather than on an object, and
				// TransferLocalRef gives the returned wrapper ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Message.MessagesManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID of the no-argument Java constructor. It is used only when the object being
		/// built is exactly MessagesManager.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Cached ID of the static getInstance method, filled on the first read of Instance.
		/// </summary>
		static IntPtr id_getInstance;
	}
}
