/*
 * Wraps a Java object that implements the places listener interface so managed code can call it
 * through JNI, and also carries Java calls into a managed implementation of the same interface.
 * The constructor first checks the handle's class, then keeps a global reference to the object's
 * concrete class. The three outgoing methods use that reference to look up and cache their method
 * IDs on first call. The static n_ methods work the other way: they turn borrowed JNI handles into
 * managed objects and forward to the interface method, building their delegates lazily. Dispose
 * releases the class reference before the base cleanup runs.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Place
{
	[Android.Runtime.RegisterAttribute("com/solletix/api/place/PlacesListener", DoNotGenerateAcw = true)]
	internal class IPlacesListenerInvoker : global::Java.Lang.Object, IPlacesListener
	{
		/// <summary>
		/// Resolved once, when the type initializes. Validate checks every incoming handle against
		/// this interface class, while per-instance method lookups use class_ref instead.
		/// </summary>
		static nint java_class_ref = JNIEnv.FindClass ("com/solletix/api/place/PlacesListener");

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Each instance owns its own
		/// reference, and it is set back to zero in Dispose.
		/// </summary>
		private nint class_ref;

		/// <summary>
		/// Returns the concrete class rather than the interface, so method lookups resolve against
		/// the class the object actually has.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPlacesListenerInvoker); }
		}

		public static new global::Com.Solletix.Api.Place.IPlacesListener GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.IPlacesListener>(handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored. A handle of any
		/// other class throws InvalidCastException, so no wrapper is built around it.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                                      Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.place.PlacesListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only while it is nonzero, then zeroes it, so a
		/// repeated Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlacesListenerInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current native
			// frame. It is promoted to a global reference that lives as long as this instance, and
			// the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on the first request and shared by every instance. Keeping the delegate in a
		/// static field keeps it reachable for as long as native code may call it.
		/// </summary>
		static Delegate cb_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_;
		
		static Delegate GetOnCheckedIn_Lcom_solletix_api_place_data_CheckinResult_Handler ()
		{
			if (cb_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ == null)
				cb_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckedIn_Lcom_solletix_api_place_data_CheckinResult_);
			return cb_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_;
		}

		/// <summary>
		/// Entry point for Java calling onCheckedIn. Both handles are wrapped with DoNotTransfer,
		/// so Java keeps ownership and nothing is released here.
		/// </summary>
		static void n_OnCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Place.IPlacesListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.IPlacesListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Place.Data.ICheckinResult p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.Data.ICheckinResult> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnCheckedIn (p0);
		}

		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
		
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Place.IPlacesListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.IPlacesListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}

		static Delegate cb_onPlacesFetched_Ljava_util_List_;
		
		static Delegate GetOnPlacesFetched_Ljava_util_List_Handler ()
		{
			if (cb_onPlacesFetched_Ljava_util_List_ == null)
				cb_onPlacesFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPlacesFetched_Ljava_util_List_);
			return cb_onPlacesFetched_Ljava_util_List_;
		}

		static void n_OnPlacesFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Place.IPlacesListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.IPlacesListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Unlike the other two bridges, the argument is wrapped as a managed IList of places
			// rather than as a single object.
			global::System.Collections.Generic.IList<global::Com.Solletix.Api.Place.Data.IPlace> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Place.Data.IPlace>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnPlacesFetched (p0);
		}

		/// <summary>
		/// Per-instance method IDs start at zero. Each is looked up against class_ref on the first
		/// call of its method and reused afterwards.
		/// </summary>
		IntPtr id_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_;
		IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		IntPtr id_onPlacesFetched_Ljava_util_List_;
		public unsafe void OnCheckedIn (global::Com.Solletix.Api.Place.Data.ICheckinResult p0)
		{
			if (id_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ == IntPtr.Zero)
				id_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ = JNIEnv.GetMethodID (class_ref, "onCheckedIn", "(Lcom/solletix/api/place/data/CheckinResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The call is virtual, so the Java object's own implementation of onCheckedIn is the
			// one that runs.
			JNIEnv.CallVoidMethod  (Handle, id_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_, __args);
		}

		public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
		}

		public unsafe void OnPlacesFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Place.Data.IPlace> p0)
		{
			if (id_onPlacesFetched_Ljava_util_List_ == IntPtr.Zero)
				id_onPlacesFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onPlacesFetched", "(Ljava/util/List;)V");
			// Converts the managed list into a new local Java reference. This method owns that
			// reference and deletes it after the call.
			IntPtr native_p0 = JavaList<global::Com.Solletix.Api.Place.Data.IPlace>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPlacesFetched_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
