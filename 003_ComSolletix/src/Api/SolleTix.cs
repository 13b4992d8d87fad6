/*
 * Exposes a Java SolleTix object to C# and lets Java call C# overrides. Each property accessor
 * forwards to the Java method of the same name through JNI. On first use it looks up the JNI
 * method ID from class_ref and caches it in a static id_ field. For C# subclasses it calls the
 * Java base method non-virtually through ThresholdClass. Object results are wrapped with
 * GetObject, and strings are copied with JNIEnv.GetString. In the other direction, Java reaches a
 * C# override through the static Get...Handler methods, which build and cache delegates in cb_
 * fields; those delegates call the n_ methods, which find the managed instance for the Java
 * reference and read or write the virtual C# property.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.OS;

namespace Com.Solletix.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']"
	public partial class SolleTix : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getEventsManager' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Api.Events.EventsManager EventsManager {
			// Ties this getter to the Java method getEventsManager, whose signature takes no
			// arguments and returns a com.solletix.api.events.EventsManager reference. It also
			// names GetGetEventsManagerHandler as the callback source used when a C# subclass
			// overrides the property.
			[Register ("getEventsManager", "()Lcom/solletix/api/events/EventsManager;", "GetGetEventsManagerHandler")]
			get {
				// The method ID is looked up from class_ref only while id_getEventsManager is
				// still IntPtr.Zero, so later reads skip the JNI lookup and reuse the cached
				// value.
				if (id_getEventsManager == IntPtr.Zero)
					id_getEventsManager = JNIEnv.GetMethodID (class_ref, "getEventsManager", "()Lcom/solletix/api/events/EventsManager;");
				// A virtual Java call is made only when the runtime type is exactly ThresholdType.
				// For a C# subclass, the Java method is invoked non-virtually on ThresholdClass so
				// the base implementation runs, rather than Java dispatching back into the C#
				// override and looping. That branch resolves its method ID on every call.
				// TransferLocalRef gives the returned local reference to the new wrapper to
				// release.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Events.EventsManager> (JNIEnv.CallObjectMethod (Handle, id_getEventsManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Events.EventsManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventsManager", "()Lcom/solletix/api/events/EventsManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate registered for Java's isExpandedPresentationMode when a C# subclass
		/// overrides it, building the delegate from n_IsExpandedPresentationMode on the first
		/// request.
		/// </summary>
		static Delegate GetIsExpandedPresentationModeHandler ()
		{
			// Keeping the delegate in the static cb_ field means one instance is reused and stays
			// reachable for as long as Java may call through it.
			if (cb_isExpandedPresentationMode == null)
				cb_isExpandedPresentationMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExpandedPresentationMode);
			return cb_isExpandedPresentationMode;
		}

		/// <summary>
		/// Java enters here with the JNI environment pointer and a reference to its own object, and
		/// the C# bool goes back as the Java boolean result.
		/// </summary>
		static bool n_IsExpandedPresentationMode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI call, so the
			// wrapper returned here must not release it.
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property means a C# override, if one exists, supplies the answer
			// Java receives.
			return __this.ExpandedPresentationMode;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern for the setter callback; the _Z suffix matches the single boolean
		/// parameter in the "(Z)V" signature.
		/// </summary>
		static Delegate GetSetExpandedPresentationMode_ZHandler ()
		{
			if (cb_setExpandedPresentationMode_Z == null)
				cb_setExpandedPresentationMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetExpandedPresentationMode_Z);
			return cb_setExpandedPresentationMode_Z;
		}

		/// <summary>
		/// p0 carries the boolean Java passed to setExpandedPresentationMode.
		/// </summary>
		static void n_SetExpandedPresentationMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual setter lets an override observe the value that came
			// from Java.
			__this.ExpandedPresentationMode = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='isExpandedPresentationMode' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual unsafe bool ExpandedPresentationMode {
			// "()Z" means no arguments and a boolean result; the property is marked obsolete, so
			// C# callers are warned at build time.
			[Register ("isExpandedPresentationMode", "()Z", "GetIsExpandedPresentationModeHandler")]
			get {
				if (id_isExpandedPresentationMode == IntPtr.Zero)
					id_isExpandedPresentationMode = JNIEnv.GetMethodID (class_ref, "isExpandedPresentationMode", "()Z");
				// Same type check as the object getters: CallBooleanMethod for the exact type, and
				// CallNonvirtualBooleanMethod with a freshly resolved ID for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isExpandedPresentationMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isExpandedPresentationMode", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='setExpandedPresentationMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setExpandedPresentationMode", "(Z)V", "GetSetExpandedPresentationMode_ZHandler")]
			set {
				// The setter caches its own ID in id_setExpandedPresentationMode_Z, separate from
				// the getter's, for "(Z)V": one boolean in, no result.
				if (id_setExpandedPresentationMode_Z == IntPtr.Zero)
					id_setExpandedPresentationMode_Z = JNIEnv.GetMethodID (class_ref, "setExpandedPresentationMode", "(Z)V");
				// One JValue slot is stack-allocated for the single argument; it lasts only until
				// the setter returns, which is enough because the JNI call completes before then.
				JValue* __args = stackalloc JValue [1];
				// The bool is stored in the JValue so JNI passes it as a Java boolean.
				__args [0] = new JValue (value);
				// The argument block is filled before the type check because both the virtual and
				// the non-virtual call pass the same __args.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setExpandedPresentationMode_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExpandedPresentationMode", "(Z)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for getExtension overrides; the Func returns IntPtr because the
		/// result goes back to Java as an object reference.
		/// </summary>
		static Delegate GetGetExtensionHandler ()
		{
			if (cb_getExtension == null)
				cb_getExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtension);
			return cb_getExtension;
		}

		/// <summary>
		/// Java calls this when a C# subclass overrides Extension; the returned IntPtr is a JNI
		/// reference, not a managed object.
		/// </summary>
		static IntPtr n_GetExtension (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local JNI reference to the SolleTixExtension the
			// property returned, which Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.Extension);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getExtension' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Api.Ext.SolleTixExtension Extension {
			// Signature "()Lcom/solletix/api/ext/SolleTixExtension;": no arguments, returns a
			// SolleTixExtension reference.
			[Register ("getExtension", "()Lcom/solletix/api/ext/SolleTixExtension;", "GetGetExtensionHandler")]
			get {
				if (id_getExtension == IntPtr.Zero)
					id_getExtension = JNIEnv.GetMethodID (class_ref, "getExtension", "()Lcom/solletix/api/ext/SolleTixExtension;");
				// As in EventsManager, exact-type calls go virtual and subclass calls go
				// non-virtual on ThresholdClass, and the wrapper takes ownership of the local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Ext.SolleTixExtension> (JNIEnv.CallObjectMethod (Handle, id_getExtension), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Ext.SolleTixExtension> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtension", "()Lcom/solletix/api/ext/SolleTixExtension;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for getInboxManager overrides, created once and kept in
		/// cb_getInboxManager.
		/// </summary>
		static Delegate GetGetInboxManagerHandler ()
		{
			if (cb_getInboxManager == null)
				cb_getInboxManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInboxManager);
			return cb_getInboxManager;
		}

		/// <summary>
		/// Looks up the managed SolleTix for the Java reference without taking ownership, then
		/// reads InboxManager.
		/// </summary>
		static IntPtr n_GetInboxManager (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The InboxManager from the virtual property is converted to a local JNI reference for
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.InboxManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getInboxManager' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Api.Inbox.InboxManager InboxManager {
			// Maps to getInboxManager with no arguments, returning
			// com.solletix.api.inbox.InboxManager.
			[Register ("getInboxManager", "()Lcom/solletix/api/inbox/InboxManager;", "GetGetInboxManagerHandler")]
			get {
				// First call resolves and caches the ID; later calls reuse id_getInboxManager.
				if (id_getInboxManager == IntPtr.Zero)
					id_getInboxManager = JNIEnv.GetMethodID (class_ref, "getInboxManager", "()Lcom/solletix/api/inbox/InboxManager;");
				// Exact type calls virtually; subclasses call the Java base version so their own
				// override is not re-entered.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Inbox.InboxManager> (JNIEnv.CallObjectMethod (Handle, id_getInboxManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Inbox.InboxManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInboxManager", "()Lcom/solletix/api/inbox/InboxManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Solletix.Api.SolleTix Instance {
			// Registers the static Java getInstance, which takes no arguments and returns a
			// SolleTix reference.
			[Register ("getInstance", "()Lcom/solletix/api/SolleTix;", "GetGetInstanceHandler")]
			get {
				// GetStaticMethodID is used because getInstance is static in Java; the ID is
				// cached in id_getInstance just like the instance IDs.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/SolleTix;");
				// A static call has no receiver and so no subclass override to avoid, so there is
				// no threshold check; the local reference returned is wrapped as a SolleTix with
				// ownership transferred.
				return global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate source for isActivityPresented overrides, built once from
		/// n_IsActivityPresented.
		/// </summary>
		static Delegate GetIsActivityPresentedHandler ()
		{
			if (cb_isActivityPresented == null)
				cb_isActivityPresented = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsActivityPresented);
			return cb_isActivityPresented;
		}

		/// <summary>
		/// Java-to-C# entry for isActivityPresented; the boolean from the virtual property is
		/// returned directly.
		/// </summary>
		static bool n_IsActivityPresented (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual property, so a C# override answers.
			return __this.IsActivityPresented;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='isActivityPresented' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual bool IsActivityPresented {
			// "()Z": no arguments, boolean result; obsolete like ExpandedPresentationMode.
			[Register ("isActivityPresented", "()Z", "GetIsActivityPresentedHandler")]
			get {
				if (id_isActivityPresented == IntPtr.Zero)
					id_isActivityPresented = JNIEnv.GetMethodID (class_ref, "isActivityPresented", "()Z");
				// Virtual for the exact type, non-virtual on ThresholdClass for subclasses, with
				// the ID looked up each time in that branch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isActivityPresented);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isActivityPresented", "()Z"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for isSupportedPlatform overrides, cached in cb_isSupportedPlatform.
		/// </summary>
		static Delegate GetIsSupportedPlatformHandler ()
		{
			if (cb_isSupportedPlatform == null)
				cb_isSupportedPlatform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSupportedPlatform);
			return cb_isSupportedPlatform;
		}

		/// <summary>
		/// Java entry point that reads IsSupportedPlatform on the managed instance found for the
		/// Java reference.
		/// </summary>
		static bool n_IsSupportedPlatform (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupportedPlatform;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='isSupportedPlatform' and count(parameter)=0]"
		public virtual bool IsSupportedPlatform {
			// Unlike the neighbouring boolean properties this one is not marked obsolete; its
			// signature is also "()Z".
			[Register ("isSupportedPlatform", "()Z", "GetIsSupportedPlatformHandler")]
			get {
				if (id_isSupportedPlatform == IntPtr.Zero)
					id_isSupportedPlatform = JNIEnv.GetMethodID (class_ref, "isSupportedPlatform", "()Z");
				// Same dispatch choice on ThresholdType as the other boolean getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSupportedPlatform);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSupportedPlatform", "()Z"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for getListenerHandler overrides.
		/// </summary>
		static Delegate GetGetListenerHandlerHandler ()
		{
			if (cb_getListenerHandler == null)
				cb_getListenerHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListenerHandler);
			return cb_getListenerHandler;
		}

		/// <summary>
		/// Java entry for getListenerHandler, returning an android.os.Handler as a JNI reference.
		/// </summary>
		static IntPtr n_GetListenerHandler (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Handler from the virtual property is turned into a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.ListenerHandler);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The handler name encodes the parameter type android.os.Handler from the
		/// "(Landroid/os/Handler;)V" signature.
		/// </summary>
		static Delegate GetSetListenerHandler_Landroid_os_Handler_Handler ()
		{
			if (cb_setListenerHandler_Landroid_os_Handler_ == null)
				cb_setListenerHandler_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListenerHandler_Landroid_os_Handler_);
			return cb_setListenerHandler_Landroid_os_Handler_;
		}

		/// <summary>
		/// Receives both the Java this reference and the Java Handler argument as raw JNI
		/// references.
		/// </summary>
		static void n_SetListenerHandler_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Handler argument is wrapped without taking ownership, because that reference
			// also belongs to the calling Java frame.
			global::Android.OS.Handler p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter so a C# override receives the Handler that Java
			// passed.
			__this.ListenerHandler = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getListenerHandler' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual unsafe global::Android.OS.Handler ListenerHandler {
			// Returns the android.os.Handler the Java object reports; obsolete, with no arguments.
			[Register ("getListenerHandler", "()Landroid/os/Handler;", "GetGetListenerHandlerHandler")]
			get {
				if (id_getListenerHandler == IntPtr.Zero)
					id_getListenerHandler = JNIEnv.GetMethodID (class_ref, "getListenerHandler", "()Landroid/os/Handler;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallObjectMethod (Handle, id_getListenerHandler), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListenerHandler", "()Landroid/os/Handler;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='setListenerHandler' and count(parameter)=1 and parameter[1][@type='android.os.Handler']]"
			[Register ("setListenerHandler", "(Landroid/os/Handler;)V", "GetSetListenerHandler_Landroid_os_Handler_Handler")]
			set {
				// Separate cached ID for the setter signature "(Landroid/os/Handler;)V".
				if (id_setListenerHandler_Landroid_os_Handler_ == IntPtr.Zero)
					id_setListenerHandler_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "setListenerHandler", "(Landroid/os/Handler;)V");
				// Single stack slot for the Handler argument, valid only during this call.
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the Handler's JNI reference, so Java receives the same
				// underlying object.
				__args [0] = new JValue (value);
				// Both branches pass the same argument block; only the dispatch differs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setListenerHandler_Landroid_os_Handler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListenerHandler", "(Landroid/os/Handler;)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for getLoyaltyCardsManager overrides.
		/// </summary>
		static Delegate GetGetLoyaltyCardsManagerHandler ()
		{
			if (cb_getLoyaltyCardsManager == null)
				cb_getLoyaltyCardsManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoyaltyCardsManager);
			return cb_getLoyaltyCardsManager;
		}

		static IntPtr n_GetLoyaltyCardsManager (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The LoyaltyCardsManager from the virtual property goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.LoyaltyCardsManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getLoyaltyCardsManager' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager LoyaltyCardsManager {
			// Maps to getLoyaltyCardsManager: no arguments, returns
			// com.solletix.api.loyaltycard.LoyaltyCardsManager.
			[Register ("getLoyaltyCardsManager", "()Lcom/solletix/api/loyaltycard/LoyaltyCardsManager;", "GetGetLoyaltyCardsManagerHandler")]
			get {
				if (id_getLoyaltyCardsManager == IntPtr.Zero)
					id_getLoyaltyCardsManager = JNIEnv.GetMethodID (class_ref, "getLoyaltyCardsManager", "()Lcom/solletix/api/loyaltycard/LoyaltyCardsManager;");
				// Threshold check picks virtual or non-virtual dispatch, as in the other manager
				// getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (JNIEnv.CallObjectMethod (Handle, id_getLoyaltyCardsManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoyaltyCardsManager", "()Lcom/solletix/api/loyaltycard/LoyaltyCardsManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for getMessageManager overrides.
		/// </summary>
		static Delegate GetGetMessageManagerHandler ()
		{
			if (cb_getMessageManager == null)
				cb_getMessageManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageManager);
			return cb_getMessageManager;
		}

		static IntPtr n_GetMessageManager (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed object from MessageManager is returned to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.MessageManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getMessageManager' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Api.Message.MessagesManager MessageManager {
			// The Java method getMessageManager returns the type
			// com.solletix.api.message.MessagesManager; the names differ, and the signature string
			// must match the Java class exactly.
			[Register ("getMessageManager", "()Lcom/solletix/api/message/MessagesManager;", "GetGetMessageManagerHandler")]
			get {
				if (id_getMessageManager == IntPtr.Zero)
					id_getMessageManager = JNIEnv.GetMethodID (class_ref, "getMessageManager", "()Lcom/solletix/api/message/MessagesManager;");
				// Exact type dispatches virtually; subclasses reach the Java base method through
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Message.MessagesManager> (JNIEnv.CallObjectMethod (Handle, id_getMessageManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Message.MessagesManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessageManager", "()Lcom/solletix/api/message/MessagesManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for getPlacesManager overrides.
		/// </summary>
		static Delegate GetGetPlacesManagerHandler ()
		{
			if (cb_getPlacesManager == null)
				cb_getPlacesManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacesManager);
			return cb_getPlacesManager;
		}

		static IntPtr n_GetPlacesManager (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The PlacesManager from the property is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PlacesManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getPlacesManager' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Api.Place.PlacesManager PlacesManager {
			// Maps to getPlacesManager: no arguments, returns
			// com.solletix.api.place.PlacesManager.
			[Register ("getPlacesManager", "()Lcom/solletix/api/place/PlacesManager;", "GetGetPlacesManagerHandler")]
			get {
				if (id_getPlacesManager == IntPtr.Zero)
					id_getPlacesManager = JNIEnv.GetMethodID (class_ref, "getPlacesManager", "()Lcom/solletix/api/place/PlacesManager;");
				// Same virtual or non-virtual choice as the other getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Place.PlacesManager> (JNIEnv.CallObjectMethod (Handle, id_getPlacesManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Place.PlacesManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlacesManager", "()Lcom/solletix/api/place/PlacesManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for getPluginSDKName overrides.
		/// </summary>
		static Delegate GetGetPluginSDKNameHandler ()
		{
			if (cb_getPluginSDKName == null)
				cb_getPluginSDKName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginSDKName);
			return cb_getPluginSDKName;
		}

		/// <summary>
		/// Java entry for getPluginSDKName; the result must be a Java string reference, not a .NET
		/// string.
		/// </summary>
		static IntPtr n_GetPluginSDKName (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the C# string into a new java.lang.String, and that local reference
			// is what Java receives.
			return JNIEnv.NewString (__this.PluginSDKName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getPluginSDKName' and count(parameter)=0]"
		public virtual unsafe string PluginSDKName {
			// "()Ljava/lang/String;": no arguments, returns a java.lang.String.
			[Register ("getPluginSDKName", "()Ljava/lang/String;", "GetGetPluginSDKNameHandler")]
			get {
				if (id_getPluginSDKName == IntPtr.Zero)
					id_getPluginSDKName = JNIEnv.GetMethodID (class_ref, "getPluginSDKName", "()Ljava/lang/String;");
				// GetString copies the Java string into a .NET string, and TransferLocalRef lets
				// it release the local reference afterwards.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPluginSDKName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginSDKName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for getPluginSDKVersion overrides.
		/// </summary>
		static Delegate GetGetPluginSDKVersionHandler ()
		{
			if (cb_getPluginSDKVersion == null)
				cb_getPluginSDKVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginSDKVersion);
			return cb_getPluginSDKVersion;
		}

		static IntPtr n_GetPluginSDKVersion (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The version text from the virtual property is copied into a new Java string for the
			// caller.
			return JNIEnv.NewString (__this.PluginSDKVersion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getPluginSDKVersion' and count(parameter)=0]"
		public virtual unsafe string PluginSDKVersion {
			// Same string signature as PluginSDKName, bound to getPluginSDKVersion.
			[Register ("getPluginSDKVersion", "()Ljava/lang/String;", "GetGetPluginSDKVersionHandler")]
			get {
				if (id_getPluginSDKVersion == IntPtr.Zero)
					id_getPluginSDKVersion = JNIEnv.GetMethodID (class_ref, "getPluginSDKVersion", "()Ljava/lang/String;");
				// Result is copied to a .NET string and the local reference is released, for both
				// dispatch paths.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPluginSDKVersion), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginSDKVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for the Java getter getPushNotificationEnabled, which returns a boolean.
		/// </summary>
		static Delegate GetGetPushNotificationEnabledHandler ()
		{
			if (cb_getPushNotificationEnabled == null)
				cb_getPushNotificationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPushNotificationEnabled);
			return cb_getPushNotificationEnabled;
		}

		static bool n_GetPushNotificationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual property's value so a C# override can answer Java.
			return __this.PushNotificationEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getPushNotificationEnabled' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual bool PushNotificationEnabled {
			// "()Z": no arguments, boolean result; marked obsolete.
			[Register ("getPushNotificationEnabled", "()Z", "GetGetPushNotificationEnabledHandler")]
			get {
				if (id_getPushNotificationEnabled == IntPtr.Zero)
					id_getPushNotificationEnabled = JNIEnv.GetMethodID (class_ref, "getPushNotificationEnabled", "()Z");
				// Exact type calls virtually; subclasses call the Java base version through
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getPushNotificationEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPushNotificationEnabled", "()Z"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for getReceiptsManager overrides.
		/// </summary>
		static Delegate GetGetReceiptsManagerHandler ()
		{
			if (cb_getReceiptsManager == null)
				cb_getReceiptsManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReceiptsManager);
			return cb_getReceiptsManager;
		}

		static IntPtr n_GetReceiptsManager (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ReceiptsManager from the property goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.ReceiptsManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getReceiptsManager' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Api.Receipt.ReceiptsManager ReceiptsManager {
			// Maps to getReceiptsManager: no arguments, returns
			// com.solletix.api.receipt.ReceiptsManager.
			[Register ("getReceiptsManager", "()Lcom/solletix/api/receipt/ReceiptsManager;", "GetGetReceiptsManagerHandler")]
			get {
				if (id_getReceiptsManager == IntPtr.Zero)
					id_getReceiptsManager = JNIEnv.GetMethodID (class_ref, "getReceiptsManager", "()Lcom/solletix/api/receipt/ReceiptsManager;");
				// Same dispatch rule as the other manager getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Receipt.ReceiptsManager> (JNIEnv.CallObjectMethod (Handle, id_getReceiptsManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Receipt.ReceiptsManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReceiptsManager", "()Lcom/solletix/api/receipt/ReceiptsManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for getReferralsManager overrides.
		/// </summary>
		static Delegate GetGetReferralsManagerHandler ()
		{
			if (cb_getReferralsManager == null)
				cb_getReferralsManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReferralsManager);
			return cb_getReferralsManager;
		}

		static IntPtr n_GetReferralsManager (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ReferralsManager from the property is converted to a local JNI reference for
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.ReferralsManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='getReferralsManager' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Api.Referral.ReferralsManager ReferralsManager {
			// Maps to getReferralsManager: no arguments, returns
			// com.solletix.api.referral.ReferralsManager.
			[Register ("getReferralsManager", "()Lcom/solletix/api/referral/ReferralsManager;", "GetGetReferralsManagerHandler")]
			get {
				if (id_getReferralsManager == IntPtr.Zero)
					id_getReferralsManager = JNIEnv.GetMethodID (class_ref, "getReferralsManager", "()Lcom/solletix/api/referral/ReferralsManager;");
				// Same dispatch rule as the other getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Referral.ReferralsManager> (JNIEnv.CallObjectMethod (Handle, id_getReferralsManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Referral.ReferralsManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferralsManager", "()Lcom/solletix/api/referral/ReferralsManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for getResponseErrorMessage overrides, built once and cached in
		/// cb_getResponseErrorMessage.
		/// </summary>
		static Delegate GetGetResponseErrorMessageHandler ()
		{
			if (cb_getResponseErrorMessage == null)
				cb_getResponseErrorMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseErrorMessage);
			return cb_getResponseErrorMessage;
		}

		/// <summary>
		/// Java entry that reads ResponseErrorMessage on the managed instance found for the Java
		/// reference.
		/// </summary>
		static IntPtr n_GetResponseErrorMessage (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The message is copied into a new java.lang.String, and that local reference is what
			// Java receives.
			return JNIEnv.NewString (__this.ResponseErrorMessage);
		}
#pragma warning restore 0169
	}
}
