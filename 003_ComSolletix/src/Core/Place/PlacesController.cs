/*
 * Binds the Java PlacesController, a BaseController subclass, so managed code can drive its
 * place-fetching, check-in and request-result methods through JNI. Managed calls marshal their
 * arguments into JNI values, call the Java method and turn any returned SolleTixError handle back
 * into a managed object. The n_ handlers do the reverse when Java calls a method that a managed
 * subclass overrides. The controller is built around an ICallbackFromController handle. Class and
 * method IDs live in statics that are filled lazily on first use, with class_ref resolved before
 * any method ID lookup.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solletix.Core.Base;
using Com.Solletix.Core.Place.Data;
using Com.Solletix.Net.Http;
using Com.Solletix.Net.S2s;
using System.Collections;
using Android.Locations;

namespace Com.Solletix.Core.Place {

	[global::Android.Runtime.Register ("com/solletix/core/place/PlacesController", DoNotGenerateAcw=true)]
	public partial class PlacesController : BaseController {
		/// <summary>
		/// Global reference to the Java PlacesController class, set by the first class_ref read;
		/// every cached method ID below is looked up against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/place/PlacesController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each method tell an exact PlacesController from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PlacesController); }
		}

		/// <summary>
		/// Wraps an existing Java controller handle instead of creating a new Java object.
		/// </summary>
		protected PlacesController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor that takes a CallbackFromController.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_;
		[Register (".ctor", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", "")]
		public unsafe PlacesController (global::Com.Solletix.Core.Base.BaseController.ICallbackFromController p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle already set means the peer is being bound to an existing Java object, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass the Java object is created from the subclass's own Java class
			// by signature, so Java calls to overridden methods reach the managed overrides. The
			// return after it skips the direct PlacesController path.
			if (GetType () != typeof (PlacesController)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V", __args);
				return;
			}

			// Direct construction looks up the constructor once against class_ref.
			// StartCreateInstance then allocates the object, TransferLocalRef gives this peer its
			// reference, and FinishCreateInstance runs the constructor.
			if (id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/base/BaseController$CallbackFromController;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle,
					class_ref,
					id_ctor_Lcom_solletix_core_base_BaseController_CallbackFromController_,
					__args);
		}

		/// <summary>
		/// Delegate for Java calls to getPlaces on a managed override; GetGetPlacesHandler creates
		/// it once and is found by name through the Register attribute on Places.
		/// </summary>
		static Delegate cb_getPlaces;
#pragma warning disable 0169
		static Delegate GetGetPlacesHandler ()
		{
			if (cb_getPlaces == null)
				cb_getPlaces = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaces);
			return cb_getPlaces;
		}

		/// <summary>
		/// Looks up the managed controller without taking the caller's reference and returns its
		/// Places as a new Java list local reference.
		/// </summary>
		static IntPtr n_GetPlaces (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Place.PlacesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Place.PlacesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Place.Data.IPlace>.ToLocalJniHandle (__this.Places);
		}
#pragma warning restore 0169

		static IntPtr id_getPlaces;
		public virtual unsafe IList<global::Com.Solletix.Api.Place.Data.IPlace> Places {
			[Register ("getPlaces", "()Ljava/util/List;", "GetGetPlacesHandler")]
			get {
				// Method ID cached on the first read of Places.
				if (id_getPlaces == IntPtr.Zero)
					id_getPlaces = JNIEnv.GetMethodID (class_ref, "getPlaces", "()Ljava/util/List;");
				// An exact PlacesController gets a virtual call. A subclass gets a non-virtual
				// call against ThresholdClass, with its method ID looked up each time, so a
				// managed override that calls base reaches Java's getPlaces and not itself. The
				// returned Java list is wrapped as an IList of IPlace that owns the reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Place.Data.IPlace>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPlaces), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Place.Data.IPlace>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaces", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls to baseURL on a managed override; the Action takes the JNI
		/// environment, the receiver and the two argument handles.
		/// </summary>
		static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
		{
			if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
				cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
			return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		}

		static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Place.PlacesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Place.PlacesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java map arrives as a non-generic IDictionary, matching the BaseURL parameter
			// type, and the caller keeps its reference.
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BaseURL (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// BaseURL overrides a base controller member; its Java method ID is cached here on first
		/// use.
		/// </summary>
		static IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
		[Register ("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
		public override unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
		{
			if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
				id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
			// Only the map needs conversion, since the URLBuilder is already a Java object and
			// goes in by handle. The map's local reference is deleted in finally, whether the call
			// returns or throws.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);

				// Virtual call for an exact PlacesController, non-virtual on ThresholdClass for a
				// subclass, as in Places.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for Java calls to checkIn on a managed override.
		/// </summary>
		static Delegate cb_checkIn_Lcom_solletix_core_place_data_CorePlace_;
#pragma warning disable 0169
		static Delegate GetCheckIn_Lcom_solletix_core_place_data_CorePlace_Handler ()
		{
			if (cb_checkIn_Lcom_solletix_core_place_data_CorePlace_ == null)
				cb_checkIn_Lcom_solletix_core_place_data_CorePlace_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckIn_Lcom_solletix_core_place_data_CorePlace_);
			return cb_checkIn_Lcom_solletix_core_place_data_CorePlace_;
		}

		/// <summary>
		/// Runs the managed CheckIn for the CorePlace that Java passed, then returns the resulting
		/// SolleTixError to Java as a local reference.
		/// </summary>
		static IntPtr n_CheckIn_Lcom_solletix_core_place_data_CorePlace_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Place.PlacesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Place.PlacesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Core.Place.Data.CorePlace p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Place.Data.CorePlace> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CheckIn (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of checkIn, whose Java signature takes a CorePlace and returns a
		/// SolleTixError.
		/// </summary>
		static IntPtr id_checkIn_Lcom_solletix_core_place_data_CorePlace_;
		[Register ("checkIn", "(Lcom/solletix/core/place/data/CorePlace;)Lcom/solletix/api/SolleTixError;", "GetCheckIn_Lcom_solletix_core_place_data_CorePlace_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError CheckIn (global::Com.Solletix.Core.Place.Data.CorePlace p0)
		{
			if (id_checkIn_Lcom_solletix_core_place_data_CorePlace_ == IntPtr.Zero)
				id_checkIn_Lcom_solletix_core_place_data_CorePlace_ = JNIEnv.GetMethodID (class_ref, "checkIn", "(Lcom/solletix/core/place/data/CorePlace;)Lcom/solletix/api/SolleTixError;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			global::Com.Solletix.Api.SolleTixError __ret;
			// The returned error handle becomes a managed SolleTixError that takes over the local
			// reference, and a null Java result gives null. The call is virtual or non-virtual by
			// the same rule as Places.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_checkIn_Lcom_solletix_core_place_data_CorePlace_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkIn", "(Lcom/solletix/core/place/data/CorePlace;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to fetchPlaces. Its Func type mirrors the signature:
		/// environment, receiver, Location handle, two ints and a string handle, with an error
		/// handle as the result.
		/// </summary>
		static Delegate cb_fetchPlaces_Landroid_location_Location_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFetchPlaces_Landroid_location_Location_IILjava_lang_String_Handler ()
		{
			if (cb_fetchPlaces_Landroid_location_Location_IILjava_lang_String_ == null)
				cb_fetchPlaces_Landroid_location_Location_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_FetchPlaces_Landroid_location_Location_IILjava_lang_String_);
			return cb_fetchPlaces_Landroid_location_Location_IILjava_lang_String_;
		}

		/// <summary>
		/// The two ints pass through unchanged, while the Location and string are converted without
		/// taking Java's references before the managed FetchPlaces runs.
		/// </summary>
		static IntPtr n_FetchPlaces_Landroid_location_Location_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Solletix.Core.Place.PlacesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Place.PlacesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchPlaces (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of fetchPlaces, looked up on the first call.
		/// </summary>
		static IntPtr id_fetchPlaces_Landroid_location_Location_IILjava_lang_String_;
		[Register ("fetchPlaces", "(Landroid/location/Location;IILjava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetFetchPlaces_Landroid_location_Location_IILjava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchPlaces (global::Android.Locations.Location p0, int p1, int p2, string p3)
		{
			if (id_fetchPlaces_Landroid_location_Location_IILjava_lang_String_ == IntPtr.Zero)
				id_fetchPlaces_Landroid_location_Location_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fetchPlaces", "(Landroid/location/Location;IILjava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// The string becomes a Java string local reference, released in finally; the Location
			// goes in by its handle.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				// The ints fill slots 1 and 2 in signature order (Location, I, I, String), so
				// FetchPlaces (loc, 5, 20, s) sends 5 and then 20 as Java ints.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);

				global::Com.Solletix.Api.SolleTixError __ret;
				// Virtual or non-virtual call as in Places; the returned error is converted as in
				// CheckIn.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_fetchPlaces_Landroid_location_Location_IILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchPlaces", "(Landroid/location/Location;IILjava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Delegate for Java calls to onComplete, which carry a request kind, the HttpRequest and
		/// the HttpResponse.
		/// </summary>
		static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
		static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
		{
			if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
				cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
			return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		}

		static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Core.Place.PlacesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Place.PlacesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The kind is wrapped as IKINDS, the interface that PLACE_KINDS implements, rather
			// than as a concrete enum type.
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// OnComplete overrides a base controller member; its method ID is cached here.
		/// </summary>
		static IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
		[Register ("onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V", "GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler")]
		public override unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
		{
			if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
			// All three arguments are already Java objects, so they go in by handle with no
			// conversion or cleanup.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);

			// Virtual for an exact PlacesController; non-virtual on ThresholdClass for a subclass,
			// so base.OnComplete from a managed override runs the Java implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onRequestFailed on a managed override.
		/// </summary>
		static Delegate cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ == null)
				cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFailed_Lcom_solletix_api_SolleTixError_);
			return cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Resolves the receiver and the SolleTixError without taking over their references, then
		/// forwards to OnRequestFailed.
		/// </summary>
		static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Place.PlacesController __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Place.PlacesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// OnRequestFailed overrides a base controller member; its ID is cached here on the first
		/// call.
		/// </summary>
		static IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
		[Register ("onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V", "GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// The same virtual or non-virtual choice as the other members, with the error passed
			// by handle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

	}
}
