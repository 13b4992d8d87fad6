/*
 * Gives managed code access to a Java session object's location, notification, login, logging and
 * activity-lifecycle methods through JNI, in both directions. Each instance wrapper looks up its
 * Java method ID once and caches it in a static field. It places any arguments in a
 * stack-allocated JValue array and then calls Java either virtually or non-virtually, depending on
 * whether the instance is a managed subclass. Calls from Java to an overridden method enter
 * through a static callback, which a Get…Handler connector returns and caches. The callback wraps
 * the raw handles as managed objects and calls the virtual method. Managed strings become Java
 * local references that the method deletes in a finally block, so they are freed even when the
 * Java call throws.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core {

	public partial class Session : global::Java.Lang.Object, global::Com.Solletix.Net.IRequestQueueListener {

		/// <summary>
		/// Cached JNI method ID for fetchGeoEventsFromUrl, whose descriptor takes a Location, two
		/// ints and a String and returns a boolean. It is static, so every Session instance shares
		/// it, and it stays IntPtr.Zero until the first call looks it up.
		/// </summary>
		static IntPtr id_fetchGeoEventsFromUrl_Landroid_location_Location_IILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='fetchGeoEventsFromUrl' and count(parameter)=4 and parameter[1][@type='android.location.Location'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("fetchGeoEventsFromUrl", "(Landroid/location/Location;IILjava/lang/String;)Z", "GetFetchGeoEventsFromUrl_Landroid_location_Location_IILjava_lang_String_Handler")]
		public virtual unsafe bool FetchGeoEventsFromUrl (global::Android.Locations.Location p0, int p1, int p2, string p3)
		{
			// The lookup against class_ref runs only while the cache is zero, so later calls skip
			// the JNI name-and-signature search. A JNI method ID stays valid for as long as its
			// class is loaded.
			if (id_fetchGeoEventsFromUrl_Landroid_location_Location_IILjava_lang_String_ == IntPtr.Zero)
				id_fetchGeoEventsFromUrl_Landroid_location_Location_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fetchGeoEventsFromUrl", "(Landroid/location/Location;IILjava/lang/String;)Z");
			// NewString creates a Java string as a local reference. It is created before the try
			// block because a failed creation leaves nothing to delete.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// There are four slots, one per parameter, and they must follow the descriptor's
				// order. The Location goes in as its existing handle, the two ints go in by value,
				// and the string goes in as the new local reference.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				bool __ret;
				// When the instance is exactly this wrapper type, a normal virtual call lets Java
				// dispatch. When it is a managed subclass, the non-virtual call pins the Java
				// implementation on ThresholdClass, so an override reached through base does not
				// bounce back into managed code and recurse. The non-virtual branch looks up its
				// method ID on every call instead of using the cache.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_fetchGeoEventsFromUrl_Landroid_location_Location_IILjava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchGeoEventsFromUrl", "(Landroid/location/Location;IILjava/lang/String;)Z"), __args);
				// Returning from inside the try block still runs the finally block, so the string
				// reference is released before the caller sees the result.
				return __ret;
			} finally {
				// Without this delete, repeated calls on a thread that does not return to Java
				// would keep filling that thread's local reference table.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the third Register argument of FireNotificationForLocationEvent; the
		/// runtime asks for it when it registers native methods for a managed subclass. It returns
		/// a delegate that Java invokes in place of the Java body.
		/// </summary>
		static Delegate GetFireNotificationForLocationEvent_Landroid_location_Location_Lcom_solletix_api_geofence_data_GeofenceEvent_Handler ()
		{
			// The delegate is created once and kept in a static field, so it is not
			// garbage-collected while native code still holds its function pointer.
			// JNINativeWrapper.CreateDelegate wraps the callback so that managed exceptions are
			// handled at the JNI boundary.
			if (cb_fireNotificationForLocationEvent_Landroid_location_Location_Lcom_solletix_api_geofence_data_GeofenceEvent_ == null)
				cb_fireNotificationForLocationEvent_Landroid_location_Location_Lcom_solletix_api_geofence_data_GeofenceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FireNotificationForLocationEvent_Landroid_location_Location_Lcom_solletix_api_geofence_data_GeofenceEvent_);
			return cb_fireNotificationForLocationEvent_Landroid_location_Location_Lcom_solletix_api_geofence_data_GeofenceEvent_;
		}

		/// <summary>
		/// Entry point Java reaches when fireNotificationForLocationEvent is called on an object
		/// whose managed type overrides it. Every argument arrives as a raw JNI handle alongside
		/// the environment and the receiver.
		/// </summary>
		static void n_FireNotificationForLocationEvent_Landroid_location_Location_Lcom_solletix_api_geofence_data_GeofenceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because these references belong to the Java caller's frame;
			// the managed wrappers must not delete them.
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Geofence.Data.GeofenceEvent p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Geofence.Data.GeofenceEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Example: a managed subclass overrides this method. Java calls
			// fireNotificationForLocationEvent, which arrives here and runs the override. If the
			// override calls base, GetType() differs from ThresholdType, so the Java body runs
			// non-virtually and does not land here again.
			__this.FireNotificationForLocationEvent (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the void method taking a Location and a GeofenceEvent. It is zero
		/// until the first call.
		/// </summary>
		static IntPtr id_fireNotificationForLocationEvent_Landroid_location_Location_Lcom_solletix_api_geofence_data_GeofenceEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='fireNotificationForLocationEvent' and count(parameter)=2 and parameter[1][@type='android.location.Location'] and parameter[2][@type='com.solletix.api.geofence.data.GeofenceEvent']]"
		[Register ("fireNotificationForLocationEvent", "(Landroid/location/Location;Lcom/solletix/api/geofence/data/GeofenceEvent;)V", "GetFireNotificationForLocationEvent_Landroid_location_Location_Lcom_solletix_api_geofence_data_GeofenceEvent_Handler")]
		public virtual unsafe void FireNotificationForLocationEvent (global::Android.Locations.Location p0, global::Com.Solletix.Api.Geofence.Data.GeofenceEvent p1)
		{
			// The ID is looked up once and reused by all instances on the virtual path.
			if (id_fireNotificationForLocationEvent_Landroid_location_Location_Lcom_solletix_api_geofence_data_GeofenceEvent_ == IntPtr.Zero)
				id_fireNotificationForLocationEvent_Landroid_location_Location_Lcom_solletix_api_geofence_data_GeofenceEvent_ = JNIEnv.GetMethodID (class_ref, "fireNotificationForLocationEvent", "(Landroid/location/Location;Lcom/solletix/api/geofence/data/GeofenceEvent;)V");
			// Both arguments are existing Java objects passed by handle, so no references are
			// created and no finally block is needed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The same dispatch choice as the other wrappers: a virtual call for the exact type,
			// and a non-virtual call on ThresholdClass for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_fireNotificationForLocationEvent_Landroid_location_Location_Lcom_solletix_api_geofence_data_GeofenceEvent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fireNotificationForLocationEvent", "(Landroid/location/Location;Lcom/solletix/api/geofence/data/GeofenceEvent;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getApiKeyHelper; its delegate takes the environment, receiver and Context
		/// handles and returns an object handle.
		/// </summary>
		static Delegate GetGetApiKeyHelper_Landroid_content_Context_Handler ()
		{
			// The delegate is built once and cached so its function pointer stays alive for native
			// callers.
			if (cb_getApiKeyHelper_Landroid_content_Context_ == null)
				cb_getApiKeyHelper_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetApiKeyHelper_Landroid_content_Context_);
			return cb_getApiKeyHelper_Landroid_content_Context_;
		}

		/// <summary>
		/// Callback Java uses when a managed subclass overrides GetApiKeyHelper; it must hand back
		/// a JNI handle rather than a managed object.
		/// </summary>
		static IntPtr n_GetApiKeyHelper_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned AppKeyHelper.
			// The managed wrapper keeps its own reference, so Java owns only the new one.
			return JNIEnv.ToLocalJniHandle (__this.GetApiKeyHelper (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getApiKeyHelper, which takes a Context and returns an AppKeyHelper.
		/// </summary>
		static IntPtr id_getApiKeyHelper_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='getApiKeyHelper' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getApiKeyHelper", "(Landroid/content/Context;)Lcom/solletix/core/AppKeyHelper;", "GetGetApiKeyHelper_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Solletix.Core.AppKeyHelper GetApiKeyHelper (global::Android.Content.Context p0)
		{
			// The lookup happens only on the first call; zero marks the ID as not yet resolved.
			if (id_getApiKeyHelper_Landroid_content_Context_ == IntPtr.Zero)
				id_getApiKeyHelper_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getApiKeyHelper", "(Landroid/content/Context;)Lcom/solletix/core/AppKeyHelper;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Core.AppKeyHelper __ret;
			// TransferLocalRef hands the returned local reference to the managed wrapper, which
			// becomes responsible for releasing it, so the reference does not stay in the caller's
			// table. Both branches convert the result the same way.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.AppKeyHelper> (JNIEnv.CallObjectMethod  (Handle, id_getApiKeyHelper_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.AppKeyHelper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApiKeyHelper", "(Landroid/content/Context;)Lcom/solletix/core/AppKeyHelper;"), __args), JniHandleOwnership.TransferLocalRef);
			// The result is the managed wrapper of the Java object, or null when Java returned
			// null.
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getLocation. Z in the descriptor is a JNI boolean, so the delegate takes a
		/// bool directly and returns an object handle.
		/// </summary>
		static Delegate GetGetLocation_ZHandler ()
		{
			if (cb_getLocation_Z == null)
				cb_getLocation_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetLocation_Z);
			return cb_getLocation_Z;
		}

		/// <summary>
		/// The boolean argument needs no wrapping; only the receiver handle is turned into a
		/// managed object.
		/// </summary>
		static IntPtr n_GetLocation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned Location becomes a new local reference that Java takes over, as in the
			// other object-returning callbacks.
			return JNIEnv.ToLocalJniHandle (__this.GetLocation (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getLocation, which takes a boolean and returns a Location.
		/// </summary>
		static IntPtr id_getLocation_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='getLocation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getLocation", "(Z)Landroid/location/Location;", "GetGetLocation_ZHandler")]
		public virtual unsafe global::Android.Locations.Location GetLocation (bool p0)
		{
			// Zero means not yet looked up; after the first call the ID is reused.
			if (id_getLocation_Z == IntPtr.Zero)
				id_getLocation_Z = JNIEnv.GetMethodID (class_ref, "getLocation", "(Z)Landroid/location/Location;");
			// One slot, holding the bool by value; nothing here needs releasing afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Each branch returns directly, with TransferLocalRef giving ownership of the Java
			// result to the managed wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod  (Handle, id_getLocation_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocation", "(Z)Landroid/location/Location;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached static method ID for getSession. Its Register attribute has an empty connector,
		/// so managed code cannot override this method and Java never calls back into it.
		/// </summary>
		static IntPtr id_getSession;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='getSession' and count(parameter)=0]"
		[Register ("getSession", "()Lcom/solletix/core/Session;", "")]
		public static unsafe global::Com.Solletix.Core.Session GetSession ()
		{
			// GetStaticMethodID is required here; an instance-method lookup would not find a
			// static method.
			if (id_getSession == IntPtr.Zero)
				id_getSession = JNIEnv.GetStaticMethodID (class_ref, "getSession", "()Lcom/solletix/core/Session;");
			// The call targets class_ref rather than an instance handle, and a static call has no
			// virtual dispatch to steer, so there is no ThresholdType check. The returned local
			// reference goes to the wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSession), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for initiateSessionStart; its delegate maps a Context handle and a String
		/// handle to a bool result.
		/// </summary>
		static Delegate GetInitiateSessionStart_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// Created once and cached, like every connector here, so the native function pointer
			// remains valid.
			if (cb_initiateSessionStart_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_initiateSessionStart_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_InitiateSessionStart_Landroid_content_Context_Ljava_lang_String_);
			return cb_initiateSessionStart_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides InitiateSessionStart; the bool result
		/// returns to Java as is.
		/// </summary>
		static bool n_InitiateSessionStart_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's contents into a managed string. DoNotTransfer
			// leaves the caller's reference in place.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.InitiateSessionStart (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for initiateSessionStart, which takes a Context and a String and
		/// returns a boolean.
		/// </summary>
		static IntPtr id_initiateSessionStart_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='initiateSessionStart' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("initiateSessionStart", "(Landroid/content/Context;Ljava/lang/String;)Z", "GetInitiateSessionStart_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe bool InitiateSessionStart (global::Android.Content.Context p0, string p1)
		{
			// The ID is resolved on the first use and kept for all later instances.
			if (id_initiateSessionStart_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_initiateSessionStart_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initiateSessionStart", "(Landroid/content/Context;Ljava/lang/String;)Z");
			// Only the string becomes a new local reference; the Context goes in by its existing
			// handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots in descriptor order: the Context first, then the string reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				bool __ret;
				// This branch avoids recursion when a managed subclass overrides the method and
				// calls base.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_initiateSessionStart_Landroid_content_Context_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initiateSessionStart", "(Landroid/content/Context;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Runs on both the return path and the exception path, so the Java string is
				// always released.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for isPushNotificationEnabled; its delegate takes one Context handle and
		/// returns bool.
		/// </summary>
		static Delegate GetIsPushNotificationEnabled_Landroid_content_Context_Handler ()
		{
			// The cached delegate keeps the function pointer that Java holds alive.
			if (cb_isPushNotificationEnabled_Landroid_content_Context_ == null)
				cb_isPushNotificationEnabled_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPushNotificationEnabled_Landroid_content_Context_);
			return cb_isPushNotificationEnabled_Landroid_content_Context_;
		}

		/// <summary>
		/// Reverse-call entry for a managed override of IsPushNotificationEnabled. The Context is
		/// wrapped without taking ownership.
		/// </summary>
		static bool n_IsPushNotificationEnabled_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsPushNotificationEnabled (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for isPushNotificationEnabled, which takes a Context and returns a
		/// boolean.
		/// </summary>
		static IntPtr id_isPushNotificationEnabled_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='isPushNotificationEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isPushNotificationEnabled", "(Landroid/content/Context;)Z", "GetIsPushNotificationEnabled_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsPushNotificationEnabled (global::Android.Content.Context p0)
		{
			// The lookup runs on the first call only.
			if (id_isPushNotificationEnabled_Landroid_content_Context_ == IntPtr.Zero)
				id_isPushNotificationEnabled_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isPushNotificationEnabled", "(Landroid/content/Context;)Z");
			// The Context is passed by its handle, so no reference is created and no cleanup
			// follows.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// This is the virtual or non-virtual choice that every instance wrapper here makes.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isPushNotificationEnabled_Landroid_content_Context_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPushNotificationEnabled", "(Landroid/content/Context;)Z"), __args);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for logAction. Its delegate takes a String handle and an int and returns
		/// nothing.
		/// </summary>
		static Delegate GetLogAction_Ljava_lang_String_IHandler ()
		{
			// Built once and cached so it is not collected while native code still uses it.
			if (cb_logAction_Ljava_lang_String_I == null)
				cb_logAction_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_LogAction_Ljava_lang_String_I);
			return cb_logAction_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry point Java calls for a managed override of LogAction; the int arrives by value.
		/// </summary>
		static void n_LogAction_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; Java keeps ownership of the handle.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogAction (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for logAction, which takes a String and an int and returns void.
		/// </summary>
		static IntPtr id_logAction_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='logAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("logAction", "(Ljava/lang/String;I)V", "GetLogAction_Ljava_lang_String_IHandler")]
		public virtual unsafe void LogAction (string p0, int p1)
		{
			// Resolved the first time this wrapper runs.
			if (id_logAction_Ljava_lang_String_I == IntPtr.Zero)
				id_logAction_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "logAction", "(Ljava/lang/String;I)V");
			// The string is converted before the try block so the finally block has a reference to
			// delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The slots follow descriptor order, string first and then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logAction_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logAction", "(Ljava/lang/String;I)V"), __args);
			} finally {
				// Releases the Java string even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for logActionWithPayloads. Its delegate takes a String handle, an int and a
		/// JSON object handle.
		/// </summary>
		static Delegate GetLogActionWithPayloads_Ljava_lang_String_ILcom_solletix_json_JSONObject_Handler ()
		{
			// Cached after first creation so the native function pointer stays valid.
			if (cb_logActionWithPayloads_Ljava_lang_String_ILcom_solletix_json_JSONObject_ == null)
				cb_logActionWithPayloads_Ljava_lang_String_ILcom_solletix_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_LogActionWithPayloads_Ljava_lang_String_ILcom_solletix_json_JSONObject_);
			return cb_logActionWithPayloads_Ljava_lang_String_ILcom_solletix_json_JSONObject_;
		}

		/// <summary>
		/// The JSONObject comes from the com.solletix.json package, not from the platform's
		/// org.json. The binding resolves it to that package's managed type.
		/// </summary>
		static void n_LogActionWithPayloads_Ljava_lang_String_ILcom_solletix_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The payload is wrapped without ownership, because the Java caller still holds the
			// reference.
			global::Com.Solletix.Json.JSONObject p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.LogActionWithPayloads (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID whose descriptor takes a String, an int and the JSON object type,
		/// returning void.
		/// </summary>
		static IntPtr id_logActionWithPayloads_Ljava_lang_String_ILcom_solletix_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='logActionWithPayloads' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.solletix.json.JSONObject']]"
		[Register ("logActionWithPayloads", "(Ljava/lang/String;ILcom/solletix/json/JSONObject;)V", "GetLogActionWithPayloads_Ljava_lang_String_ILcom_solletix_json_JSONObject_Handler")]
		public virtual unsafe void LogActionWithPayloads (string p0, int p1, global::Com.Solletix.Json.JSONObject p2)
		{
			// Looked up on first use and shared by all instances.
			if (id_logActionWithPayloads_Ljava_lang_String_ILcom_solletix_json_JSONObject_ == IntPtr.Zero)
				id_logActionWithPayloads_Ljava_lang_String_ILcom_solletix_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "logActionWithPayloads", "(Ljava/lang/String;ILcom/solletix/json/JSONObject;)V");
			// Only the string needs a new local reference; the int and the payload pass without
			// one.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The payload goes in as its existing handle.
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logActionWithPayloads_Ljava_lang_String_ILcom_solletix_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logActionWithPayloads", "(Ljava/lang/String;ILcom/solletix/json/JSONObject;)V"), __args);
			} finally {
				// Deletes only the string reference created above; the payload's reference belongs
				// to its wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for logError. Its delegate takes two String handles and a Throwable handle.
		/// </summary>
		static Delegate GetLogError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			// Cached so that the delegate outlives any native use of it.
			if (cb_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Called from Java for a managed override of LogError; all three arguments arrive as raw
		/// handles.
		/// </summary>
		static void n_LogError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Throwable is wrapped as a managed Java.Lang.Throwable without taking ownership.
			global::Java.Lang.Throwable p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.LogError (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for logError, which takes two Strings and a Throwable and returns void.
		/// </summary>
		static IntPtr id_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='logError' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("logError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetLogError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void LogError (string p0, string p1, global::Java.Lang.Throwable p2)
		{
			// Resolved once, on the first call.
			if (id_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "logError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
			// Two Java strings are created, and the finally block below deletes both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots: the two string references in order, then the Throwable's handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V"), __args);
			} finally {
				// Both deletes run on every exit from the try block, including when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for logInWithEmail; its delegate maps two String handles to a bool.
		/// </summary>
		static Delegate GetLogInWithEmail_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The cached delegate keeps the callback's function pointer alive.
			if (cb_logInWithEmail_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_logInWithEmail_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LogInWithEmail_Ljava_lang_String_Ljava_lang_String_);
			return cb_logInWithEmail_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for a managed override of LogInWithEmail; the bool result goes back to Java
		/// unchanged.
		/// </summary>
		static bool n_LogInWithEmail_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied into managed strings, and Java keeps its handles.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.LogInWithEmail (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for logInWithEmail, which takes two Strings and returns a boolean.
		/// </summary>
		static IntPtr id_logInWithEmail_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='logInWithEmail' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("logInWithEmail", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetLogInWithEmail_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool LogInWithEmail (string p0, string p1)
		{
			// The lookup runs only while the cache is still zero.
			if (id_logInWithEmail_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_logInWithEmail_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logInWithEmail", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Each argument becomes its own Java string and is freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				bool __ret;
				// The result is stored first and returned inside the try block; the finally block
				// still releases both strings.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_logInWithEmail_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logInWithEmail", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Both local references are released whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for logOutUser; its delegate takes only the environment and receiver handles.
		/// </summary>
		static Delegate GetLogOutUserHandler ()
		{
			// Created once and cached so the delegate is not collected while native code holds it.
			if (cb_logOutUser == null)
				cb_logOutUser = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogOutUser);
			return cb_logOutUser;
		}

		/// <summary>
		/// Entry for a managed override of LogOutUser. With no arguments, only the receiver is
		/// wrapped.
		/// </summary>
		static void n_LogOutUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogOutUser ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for logOutUser, which takes nothing and returns void.
		/// </summary>
		static IntPtr id_logOutUser;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='logOutUser' and count(parameter)=0]"
		[Register ("logOutUser", "()V", "GetLogOutUserHandler")]
		public virtual unsafe void LogOutUser ()
		{
			// Resolved once on the first call.
			if (id_logOutUser == IntPtr.Zero)
				id_logOutUser = JNIEnv.GetMethodID (class_ref, "logOutUser", "()V");
			// There are no arguments, so the calls use the overloads without a JValue array, and
			// nothing needs cleanup.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logOutUser);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logOutUser", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for onActivityPause; its delegate takes an Activity handle.
		/// </summary>
		static Delegate GetOnActivityPause_Landroid_app_Activity_Handler ()
		{
			// Cached on first request, like the other connectors.
			if (cb_onActivityPause_Landroid_app_Activity_ == null)
				cb_onActivityPause_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityPause_Landroid_app_Activity_);
			return cb_onActivityPause_Landroid_app_Activity_;
		}

		/// <summary>
		/// Entry for a managed override of OnActivityPause. The Activity is wrapped without taking
		/// its reference.
		/// </summary>
		static void n_OnActivityPause_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityPause (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onActivityPause, which takes an Activity and returns void.
		/// </summary>
		static IntPtr id_onActivityPause_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='onActivityPause' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityPause", "(Landroid/app/Activity;)V", "GetOnActivityPause_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnActivityPause (global::Android.App.Activity p0)
		{
			// The lookup runs only on the first call.
			if (id_onActivityPause_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityPause_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityPause", "(Landroid/app/Activity;)V");
			// One slot holding the Activity's existing handle, so there is nothing to release
			// afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The dispatch choice keeps a managed override that calls base from re-entering
			// managed code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onActivityPause_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityPause", "(Landroid/app/Activity;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for onActivityResume; its delegate takes an Activity handle and returns
		/// nothing.
		/// </summary>
		static Delegate GetOnActivityResume_Landroid_app_Activity_Handler ()
		{
			// Cached on first creation so that its function pointer stays valid for native
			// callers.
			if (cb_onActivityResume_Landroid_app_Activity_ == null)
				cb_onActivityResume_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityResume_Landroid_app_Activity_);
			return cb_onActivityResume_Landroid_app_Activity_;
		}

		/// <summary>
		/// Entry point Java calls for a managed override of OnActivityResume.
		/// </summary>
		static void n_OnActivityResume_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method, so the most-derived managed override handles the resume.
			__this.OnActivityResume (p0);
		}
#pragma warning restore 0169

	}
}
