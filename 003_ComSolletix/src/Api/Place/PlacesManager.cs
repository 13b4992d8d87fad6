/*
 * Exposes a Java places manager singleton to managed code through JNI. Instance fetches the
 * singleton and Places reads its list. CheckIn and the two FetchPlaces overloads return an error
 * object, while OnCheckedIn, OnFailure and OnPlacesFetched form the callback side of the
 * controller interface. Every outgoing member caches its method ID on first use. It then calls
 * virtually when the object is exactly this type, and non-virtually against ThresholdClass when it
 * is a managed subclass, so a base call reaches Java's implementation instead of looping back.
 * Each n_ method, with its lazily built delegate, carries Java calls into the managed members so
 * subclasses can override them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solletix.Api.Place.Data;
using Com.Solletix.Core.Base;
using Com.Solletix.Core.Place;

namespace Com.Solletix.Api.Place
{
	[global::Android.Runtime.RegisterAttribute("com/solletix/api/place/PlacesManager", DoNotGenerateAcw=true)]
	public class PlacesManager : Com.Solletix.Core.Base.BaseManager, Com.Solletix.Core.Place.PlacesController.IFromPlacesController
	{
		/// <summary>
		/// Filled on the first read of class_ref. FindClass with a ref slot does the lookup once
		/// and returns the stored handle on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/place/PlacesManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the managed hierarchy meets this Java class.
		/// Each member compares GetType() with ThresholdType to choose between a virtual and a
		/// non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PlacesManager); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance. The transfer argument tells
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected PlacesManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		/// <summary>
		/// Every read calls the static getInstance and takes ownership of the returned local
		/// reference. GetObject may hand back an existing wrapper for the same Java object rather
		/// than a new one.
		/// </summary>
		public static unsafe global::Com.Solletix.Api.Place.PlacesManager Instance {
			// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.place']/class[@name='PlacesManager']"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/solletix/api/place/PlacesManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/place/PlacesManager;");
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.PlacesManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPlaces;
		static Delegate GetGetPlacesHandler ()
		{
			if (cb_getPlaces == null)
				cb_getPlaces = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaces);
			return cb_getPlaces;
		}

		/// <summary>
		/// Java calling getPlaces on a managed subclass lands here. The managed list goes back as a
		/// new local reference, which the JNI caller takes over.
		/// </summary>
		static IntPtr n_GetPlaces (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Place.PlacesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.PlacesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<Com.Solletix.Api.Place.Data.IPlace>.ToLocalJniHandle (__this.Places);
		}

		static IntPtr id_getPlaces;
		/// <summary>
		/// Each read converts the java.util.List returned by Java into a managed IList and takes
		/// ownership of the returned local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Place.Data.IPlace> Places {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place']/class[@name='PlacesManager']/method[@name='getPlaces' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPlaces", "()Ljava/util/List;", "GetGetPlacesHandler")]
			get {
				if (id_getPlaces == IntPtr.Zero)
					id_getPlaces = JNIEnv.GetMethodID (class_ref, "getPlaces", "()Ljava/util/List;");
				try {

					// Example: suppose a managed subclass overrides Places and calls base.Places.
					// Here GetType() differs from ThresholdType, so the Java getPlaces is called
					// non-virtually. A virtual call would dispatch to the Java override registered
					// for the subclass, which routes back into the managed override and loops.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Place.Data.IPlace>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPlaces), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Place.Data.IPlace>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaces", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_checkIn_Lcom_solletix_api_place_data_Place_;
		static Delegate GetCheckIn_Lcom_solletix_api_place_data_Place_Handler ()
		{
			if (cb_checkIn_Lcom_solletix_api_place_data_Place_ == null)
				cb_checkIn_Lcom_solletix_api_place_data_Place_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckIn_Lcom_solletix_api_place_data_Place_);
			return cb_checkIn_Lcom_solletix_api_place_data_Place_;
		}

		/// <summary>
		/// Handles from Java are wrapped without taking ownership before the managed CheckIn, or a
		/// subclass override of it, runs.
		/// </summary>
		static IntPtr n_CheckIn_Lcom_solletix_api_place_data_Place_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Place.PlacesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.PlacesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Place.Data.IPlace p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.Data.IPlace> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The SolleTixError returned by the managed CheckIn goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.CheckIn (p0));
		}

		/// <summary>
		/// Cached ID for checkIn. CheckIn wraps whatever error object Java returns and takes
		/// ownership of the local reference; a null return gives null.
		/// </summary>
		static IntPtr id_checkIn_Lcom_solletix_api_place_data_Place_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place']/class[@name='PlacesManager']/method[@name='checkIn' and count(parameter)=1 and parameter[1][@type='com.solletix.api.place.data.Place']]"
		[global::Android.Runtime.Register ("checkIn", "(Lcom/solletix/api/place/data/Place;)Lcom/solletix/api/SolleTixError;", "GetCheckIn_Lcom_solletix_api_place_data_Place_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError CheckIn (global::Com.Solletix.Api.Place.Data.IPlace p0)
		{
			if (id_checkIn_Lcom_solletix_api_place_data_Place_ == IntPtr.Zero)
				id_checkIn_Lcom_solletix_api_place_data_Place_ = JNIEnv.GetMethodID (class_ref, "checkIn", "(Lcom/solletix/api/place/data/Place;)Lcom/solletix/api/SolleTixError;");
			// p0 is passed by its existing handle, so no extra local reference is created here and
			// none has to be freed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Api.SolleTixError __ret;
			// Same split as in Places: a virtual call for an exact instance, and a non-virtual
			// call against ThresholdClass for a subclass. On the subclass path the method ID is
			// looked up again on every call instead of being cached.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_checkIn_Lcom_solletix_api_place_data_Place_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkIn", "(Lcom/solletix/api/place/data/Place;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_fetchPlaces_Landroid_location_Location_;
		static Delegate GetFetchPlaces_Landroid_location_Location_Handler ()
		{
			if (cb_fetchPlaces_Landroid_location_Location_ == null)
				cb_fetchPlaces_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchPlaces_Landroid_location_Location_);
			return cb_fetchPlaces_Landroid_location_Location_;
		}

		/// <summary>
		/// Backs Java calls to the one-argument fetchPlaces on a managed subclass. The Location
		/// handle is borrowed, not owned.
		/// </summary>
		static IntPtr n_FetchPlaces_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Place.PlacesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.PlacesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchPlaces (p0));
		}

		/// <summary>
		/// Cached ID for the one-argument overload, which sends only a Location. The four-argument
		/// overload keeps its own separate ID because its signature differs.
		/// </summary>
		static IntPtr id_fetchPlaces_Landroid_location_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place']/class[@name='PlacesManager']/method[@name='fetchPlaces' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[global::Android.Runtime.Register ("fetchPlaces", "(Landroid/location/Location;)Lcom/solletix/api/SolleTixError;", "GetFetchPlaces_Landroid_location_Location_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchPlaces (global::Android.Locations.Location p0)
		{
			if (id_fetchPlaces_Landroid_location_Location_ == IntPtr.Zero)
				id_fetchPlaces_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "fetchPlaces", "(Landroid/location/Location;)Lcom/solletix/api/SolleTixError;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Api.SolleTixError __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchPlaces_Landroid_location_Location_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchPlaces", "(Landroid/location/Location;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_fetchPlaces_Landroid_location_Location_IILjava_lang_String_;
		static Delegate GetFetchPlaces_Landroid_location_Location_IILjava_lang_String_Handler ()
		{
			if (cb_fetchPlaces_Landroid_location_Location_IILjava_lang_String_ == null)
				cb_fetchPlaces_Landroid_location_Location_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_FetchPlaces_Landroid_location_Location_IILjava_lang_String_);
			return cb_fetchPlaces_Landroid_location_Location_IILjava_lang_String_;
		}

		/// <summary>
		/// The two ints arrive as plain values. Only the Location and the string need converting,
		/// and the string is read from a borrowed handle.
		/// </summary>
		static IntPtr n_FetchPlaces_Landroid_location_Location_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Solletix.Api.Place.PlacesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.PlacesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchPlaces (p0, p1, p2, p3));
		}

		static IntPtr id_fetchPlaces_Landroid_location_Location_IILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place']/class[@name='PlacesManager']/method[@name='fetchPlaces' and count(parameter)=4 and parameter[1][@type='android.location.Location'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fetchPlaces", "(Landroid/location/Location;IILjava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetFetchPlaces_Landroid_location_Location_IILjava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchPlaces (global::Android.Locations.Location p0, int p1, int p2, string p3)
		{
			if (id_fetchPlaces_Landroid_location_Location_IILjava_lang_String_ == IntPtr.Zero)
				id_fetchPlaces_Landroid_location_Location_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fetchPlaces", "(Landroid/location/Location;IILjava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// Creates a new local Java string owned by this method. The finally block deletes it
			// even when the call or the result conversion throws.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Argument slots must follow the signature order: Location, int, int, String.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				global::Com.Solletix.Api.SolleTixError __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchPlaces_Landroid_location_Location_IILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchPlaces", "(Landroid/location/Location;IILjava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// These three callback bridges carry Java calls into whichever managed override of
		/// OnCheckedIn, OnFailure or OnPlacesFetched exists.
		/// </summary>
		static Delegate cb_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_;
		static Delegate GetOnCheckedIn_Lcom_solletix_api_place_data_CheckinResult_Handler ()
		{
			if (cb_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ == null)
				cb_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckedIn_Lcom_solletix_api_place_data_CheckinResult_);
			return cb_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_;
		}

		static void n_OnCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Place.PlacesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.PlacesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Place.Data.ICheckinResult p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.Data.ICheckinResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckedIn (p0);
		}

		/// <summary>
		/// OnCheckedIn calls onCheckedIn on the Java object. A subclass override that calls base
		/// reaches the Java method non-virtually.
		/// </summary>
		static IntPtr id_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place']/class[@name='PlacesManager']/method[@name='onCheckedIn' and count(parameter)=1 and parameter[1][@type='com.solletix.api.place.data.CheckinResult']]"
		[global::Android.Runtime.Register ("onCheckedIn", "(Lcom/solletix/api/place/data/CheckinResult;)V", "GetOnCheckedIn_Lcom_solletix_api_place_data_CheckinResult_Handler")]
		public virtual unsafe void OnCheckedIn (global::Com.Solletix.Api.Place.Data.ICheckinResult p0)
		{
			if (id_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ == IntPtr.Zero)
				id_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ = JNIEnv.GetMethodID (class_ref, "onCheckedIn", "(Lcom/solletix/api/place/data/CheckinResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCheckedIn", "(Lcom/solletix/api/place/data/CheckinResult;)V"), __args);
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
			global::Com.Solletix.Api.Place.PlacesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.PlacesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}

		/// <summary>
		/// OnFailure is declared override because the base manager class also declares it. The same
		/// method-ID and dispatch pattern applies.
		/// </summary>
		static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place']/class[@name='PlacesManager']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[global::Android.Runtime.Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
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
			global::Com.Solletix.Api.Place.PlacesManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.PlacesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list as a managed IList over the borrowed handle, without
			// taking ownership.
			global::System.Collections.Generic.IList<global::Com.Solletix.Api.Place.Data.IPlace> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Place.Data.IPlace>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPlacesFetched (p0);
		}

		static IntPtr id_onPlacesFetched_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place']/class[@name='PlacesManager']/method[@name='onPlacesFetched' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("onPlacesFetched", "(Ljava/util/List;)V", "GetOnPlacesFetched_Ljava_util_List_Handler")]
		public virtual unsafe void OnPlacesFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Place.Data.IPlace> p0)
		{
			if (id_onPlacesFetched_Ljava_util_List_ == IntPtr.Zero)
				id_onPlacesFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onPlacesFetched", "(Ljava/util/List;)V");
			// Unlike the single-object callbacks, the list needs its own local reference. It is
			// created here and deleted in the finally block whether or not the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Place.Data.IPlace>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPlacesFetched_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPlacesFetched", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
