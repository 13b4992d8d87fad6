/*
 * Wraps a Java object that implements GeofenceListener so managed code can call it. It also holds
 * the entry points Java uses to call managed implementations. Outgoing calls look up each Java
 * method ID on first use, against the object's own class, pack any argument into a JValue array
 * and call through JNI. Incoming calls arrive at the static n_ methods, which map the raw JNI
 * pointers back to managed objects and forward to the listener's interface method. The constructor
 * takes a global reference to the class and Dispose releases it, so an instance must not be called
 * after Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Solletix.Api.Geofence {
	[global::Android.Runtime.Register ("com/solletix/api/geofence/GeofenceListener", DoNotGenerateAcw=true)]
	internal class IGeofenceListenerInvoker : global::Java.Lang.Object, global::Com.Solletix.Api.Geofence.IGeofenceListener {

		/// <summary>
		/// Reference to the interface class, looked up once when the type is first used. Validate
		/// checks incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/geofence/GeofenceListener");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, used for every method
		/// lookup. It stays valid across JNI calls until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGeofenceListenerInvoker); }
		}

		/// <summary>
		/// Hides the inherited GetObject so callers get the result typed as IGeofenceListener. The
		/// transfer value says whether the wrapper takes over the handle's reference.
		/// </summary>
		public static new global::Com.Solletix.Api.Geofence.IGeofenceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Geofence.IGeofenceListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the argument of the base constructor call, so it runs before the base
		/// constructor. A handle whose object does not implement the interface throws
		/// InvalidCastException, and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.geofence.GeofenceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only if one is held. Zeroing it afterwards makes
			// a second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGeofenceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only during the current
			// native call. It is therefore promoted to a global reference, and the local one is
			// released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each callback delegate is built on first request and kept in a static field. The same
		/// delegate is handed out on every later request, and the static field keeps it alive for
		/// the life of the process.
		/// </summary>
		static Delegate cb_onError_Lcom_solletix_api_SolleTixError_;
		/// <summary>
		/// Method ID cached per instance. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onError_Lcom_solletix_api_SolleTixError_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.geofence']/interface[@name='GeofenceListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		static void n_OnError_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the current JNI call, so
			// the wrappers must not release them. __this is the managed object mapped to the Java
			// receiver.
			global::Com.Solletix.Api.Geofence.IGeofenceListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Geofence.IGeofenceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}

		static Delegate GetOnError_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onError_Lcom_solletix_api_SolleTixError_ == null)
				cb_onError_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_solletix_api_SolleTixError_);
			return cb_onError_Lcom_solletix_api_SolleTixError_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.geofence']/interface[@name='GeofenceListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		public unsafe void OnError (global::Com.Solletix.Api.SolleTixError p0)
		{
			// Resolved against class_ref, the concrete class, on the first call. Later calls reuse
			// the cached ID.
			if (id_onError_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onError_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/solletix/api/SolleTixError;)V");
			// The one-element argument array lives on the stack only for this call, and p0 goes in
			// as its JNI handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_solletix_api_SolleTixError_, __args);
		}

		static Delegate cb_onGeofenceEventTriggered_Lcom_solletix_api_geofence_data_TriggeredEvent_;
		IntPtr id_onGeofenceEventTriggered_Lcom_solletix_api_geofence_data_TriggeredEvent_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.geofence']/interface[@name='GeofenceListener']/method[@name='onGeofenceEventTriggered' and count(parameter)=1 and parameter[1][@type='com.solletix.api.geofence.data.TriggeredEvent']]"
		static void n_OnGeofenceEventTriggered_Lcom_solletix_api_geofence_data_TriggeredEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Geofence.IGeofenceListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Geofence.IGeofenceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Geofence.Data.TriggeredEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Geofence.Data.TriggeredEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGeofenceEventTriggered (p0);
		}

		static Delegate GetOnGeofenceEventTriggered_Lcom_solletix_api_geofence_data_TriggeredEvent_Handler ()
		{
			if (cb_onGeofenceEventTriggered_Lcom_solletix_api_geofence_data_TriggeredEvent_ == null)
				cb_onGeofenceEventTriggered_Lcom_solletix_api_geofence_data_TriggeredEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGeofenceEventTriggered_Lcom_solletix_api_geofence_data_TriggeredEvent_);
			return cb_onGeofenceEventTriggered_Lcom_solletix_api_geofence_data_TriggeredEvent_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.geofence']/interface[@name='GeofenceListener']/method[@name='onGeofenceEventTriggered' and count(parameter)=1 and parameter[1][@type='com.solletix.api.geofence.data.TriggeredEvent']]"
		public unsafe void OnGeofenceEventTriggered (global::Com.Solletix.Api.Geofence.Data.TriggeredEvent p0)
		{
			if (id_onGeofenceEventTriggered_Lcom_solletix_api_geofence_data_TriggeredEvent_ == IntPtr.Zero)
				id_onGeofenceEventTriggered_Lcom_solletix_api_geofence_data_TriggeredEvent_ = JNIEnv.GetMethodID (class_ref, "onGeofenceEventTriggered", "(Lcom/solletix/api/geofence/data/TriggeredEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onGeofenceEventTriggered_Lcom_solletix_api_geofence_data_TriggeredEvent_, __args);
		}

		/// <summary>
		/// Same delegate and method-ID caching as onError, for the list-taking callback.
		/// </summary>
		static Delegate cb_onGeofenceEventsUpdated_Ljava_util_List_;
		IntPtr id_onGeofenceEventsUpdated_Ljava_util_List_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.geofence']/interface[@name='GeofenceListener']/method[@name='onGeofenceEventsUpdated' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.geofence.data.GeofenceEvent&gt;']]"
		static void n_OnGeofenceEventsUpdated_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Geofence.IGeofenceListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Geofence.IGeofenceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is wrapped as a JavaList of GeofenceEvent before it is handed
			// to the managed listener.
			global::System.Collections.Generic.IList<global::Com.Solletix.Api.Geofence.Data.GeofenceEvent> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Geofence.Data.GeofenceEvent>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGeofenceEventsUpdated (p0);
		}

		static Delegate GetOnGeofenceEventsUpdated_Ljava_util_List_Handler ()
		{
			if (cb_onGeofenceEventsUpdated_Ljava_util_List_ == null)
				cb_onGeofenceEventsUpdated_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGeofenceEventsUpdated_Ljava_util_List_);
			return cb_onGeofenceEventsUpdated_Ljava_util_List_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.geofence']/interface[@name='GeofenceListener']/method[@name='onGeofenceEventsUpdated' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.geofence.data.GeofenceEvent&gt;']]"
		public unsafe void OnGeofenceEventsUpdated (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Geofence.Data.GeofenceEvent> p0)
		{
			if (id_onGeofenceEventsUpdated_Ljava_util_List_ == IntPtr.Zero)
				id_onGeofenceEventsUpdated_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onGeofenceEventsUpdated", "(Ljava/util/List;)V");
			// Converts the managed list into a Java list held as a local reference. Without the
			// delete below, each call would leave one more entry in the limited local reference
			// table.
			IntPtr native_p0 = JavaList<global::Com.Solletix.Api.Geofence.Data.GeofenceEvent>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onGeofenceEventsUpdated_Ljava_util_List_, __args);
			// Released only after CallVoidMethod returns, because the Java side uses the reference
			// during the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onGeofenceServiceStarted;
#pragma warning disable 0169
		/// <summary>
		/// The started and stopped callbacks take no argument, so their delegates use the
		/// two-pointer Action shape instead of three pointers.
		/// </summary>
		static Delegate GetOnGeofenceServiceStartedHandler ()
		{
			if (cb_onGeofenceServiceStarted == null)
				cb_onGeofenceServiceStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnGeofenceServiceStarted);
			return cb_onGeofenceServiceStarted;
		}

		/// <summary>
		/// Maps the Java receiver to its managed listener and forwards the call, which has no
		/// arguments.
		/// </summary>
		static void n_OnGeofenceServiceStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Geofence.IGeofenceListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Geofence.IGeofenceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnGeofenceServiceStarted ();
		}
#pragma warning restore 0169

		IntPtr id_onGeofenceServiceStarted;
		public void OnGeofenceServiceStarted ()
		{
			if (id_onGeofenceServiceStarted == IntPtr.Zero)
				id_onGeofenceServiceStarted = JNIEnv.GetMethodID (class_ref, "onGeofenceServiceStarted", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onGeofenceServiceStarted);
		}

		static Delegate cb_onGeofenceServiceStopped;
#pragma warning disable 0169
		static Delegate GetOnGeofenceServiceStoppedHandler ()
		{
			if (cb_onGeofenceServiceStopped == null)
				cb_onGeofenceServiceStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnGeofenceServiceStopped);
			return cb_onGeofenceServiceStopped;
		}

		static void n_OnGeofenceServiceStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Geofence.IGeofenceListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Geofence.IGeofenceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnGeofenceServiceStopped ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached like the other method IDs. The lookup happens on the first
		/// OnGeofenceServiceStopped call.
		/// </summary>
		IntPtr id_onGeofenceServiceStopped;
		public void OnGeofenceServiceStopped ()
		{
			if (id_onGeofenceServiceStopped == IntPtr.Zero)
				id_onGeofenceServiceStopped = JNIEnv.GetMethodID (class_ref, "onGeofenceServiceStopped", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onGeofenceServiceStopped);
		}

	}
}
