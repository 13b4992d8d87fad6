/*
 * Connects the Java callback interface PlacesController$FromPlacesController to managed code in
 * both directions. IFromPlacesController is the managed face of that interface.
 * IFromPlacesControllerInvoker wraps a Java object implementing it, so managed calls to its
 * callbacks become JNI calls on that object. The n_ handlers run the reverse way: Java passes raw
 * handles, they look up the managed objects and call the managed implementation. Each invoker
 * keeps a global reference to its Java object's runtime class, uses it for method lookups and
 * releases it on Dispose.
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
	public partial class PlacesController : BaseController {
		/// <summary>
		/// The third Register argument names the invoker type that stands in when a Java object
		/// implementing this interface has to be presented to managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/solletix/core/place/PlacesController$FromPlacesController", "", "Com.Solletix.Core.Place.PlacesController/IFromPlacesControllerInvoker")]
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.place']/interface[@name='PlacesController.FromPlacesController']"
		public interface IFromPlacesController : global::Com.Solletix.Core.Base.BaseController.ICallbackFromController, IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.place']/interface[@name='PlacesController.FromPlacesController']/method[@name='onCheckedIn' and count(parameter)=1 and parameter[1][@type='com.solletix.api.place.data.CheckinResult']]"
			[Register ("onCheckedIn", "(Lcom/solletix/api/place/data/CheckinResult;)V", "GetOnCheckedIn_Lcom_solletix_api_place_data_CheckinResult_Handler:Com.Solletix.Core.Place.PlacesController/IFromPlacesControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnCheckedIn (global::Com.Solletix.Api.Place.Data.ICheckinResult p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.place']/interface[@name='PlacesController.FromPlacesController']/method[@name='onPlacesFetched' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("onPlacesFetched", "(Ljava/util/List;)V", "GetOnPlacesFetched_Ljava_util_List_Handler:Com.Solletix.Core.Place.PlacesController/IFromPlacesControllerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnPlacesFetched (IList<global::Com.Solletix.Api.Place.Data.IPlace> p0);
		}

		/// <summary>
		/// Managed wrapper around a Java object known only as an implementation of the interface;
		/// every call on it goes through JNI to that object.
		/// </summary>
		[global::Android.Runtime.Register ("com/solletix/core/place/PlacesController$FromPlacesController", DoNotGenerateAcw=true)]
		internal class IFromPlacesControllerInvoker : global::Java.Lang.Object, IFromPlacesController {
			/// <summary>
			/// Interface class reference, looked up once when the type is first used and used only
			/// to check incoming handles in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/place/PlacesController$FromPlacesController");

			/// <summary>
			/// Global reference to the wrapped object's concrete class; method IDs are looked up
			/// against it, not against the interface.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFromPlacesControllerInvoker); }
			}

			/// <summary>
			/// Returns the managed object for a handle typed as the interface; transfer decides
			/// whether the reference is taken over.
			/// </summary>
			public static IFromPlacesController GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFromPlacesController> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a handle of the wrong type is
			/// rejected before this wrapper owns it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The message names the object's actual Java class and the expected interface; for
				// example, a plain java.lang.Object handle fails here with an
				// InvalidCastException.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.place.PlacesController.FromPlacesController"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference before base disposal; zeroing class_ref makes a second
			/// Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IFromPlacesControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference, which is promoted to a global one so it
				// stays valid across later JNI calls; the local one is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate used when Java calls onCheckedIn on a managed implementation,
			/// created on first request by the handler below.
			/// </summary>
			static Delegate cb_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_;
#pragma warning disable 0169
			static Delegate GetOnCheckedIn_Lcom_solletix_api_place_data_CheckinResult_Handler ()
			{
				if (cb_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ == null)
					cb_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckedIn_Lcom_solletix_api_place_data_CheckinResult_);
				return cb_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_;
			}

			/// <summary>
			/// Resolves the managed receiver and the CheckinResult argument without taking over
			/// either reference, since both belong to the Java caller, then forwards to the managed
			/// OnCheckedIn.
			/// </summary>
			static void n_OnCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IFromPlacesController __this = global::Java.Lang.Object.GetObject<IFromPlacesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Place.Data.ICheckinResult p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Place.Data.ICheckinResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCheckedIn (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static, because the ID comes from this object's own
			/// class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_;
			public unsafe void OnCheckedIn (global::Com.Solletix.Api.Place.Data.ICheckinResult p0)
			{
				if (id_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ == IntPtr.Zero)
					id_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_ = JNIEnv.GetMethodID (class_ref, "onCheckedIn", "(Lcom/solletix/api/place/data/CheckinResult;)V");
				// A one-slot argument buffer on the stack that holds the result object's handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onCheckedIn_Lcom_solletix_api_place_data_CheckinResult_, __args);
			}

			static Delegate cb_onPlacesFetched_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnPlacesFetched_Ljava_util_List_Handler ()
			{
				if (cb_onPlacesFetched_Ljava_util_List_ == null)
					cb_onPlacesFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPlacesFetched_Ljava_util_List_);
				return cb_onPlacesFetched_Ljava_util_List_;
			}

			static void n_OnPlacesFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IFromPlacesController __this = global::Java.Lang.Object.GetObject<IFromPlacesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java list is wrapped as a managed IList of IPlace; DoNotTransfer leaves the
				// reference with the caller.
				IList<global::Com.Solletix.Api.Place.Data.IPlace> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Place.Data.IPlace>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPlacesFetched (p0);
			}
#pragma warning restore 0169

			IntPtr id_onPlacesFetched_Ljava_util_List_;
			public unsafe void OnPlacesFetched (IList<global::Com.Solletix.Api.Place.Data.IPlace> p0)
			{
				if (id_onPlacesFetched_Ljava_util_List_ == IntPtr.Zero)
					id_onPlacesFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onPlacesFetched", "(Ljava/util/List;)V");
				// The managed list is turned into a Java list local reference for the call and
				// deleted once the call returns.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Place.Data.IPlace>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onPlacesFetched_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// onFailure is the one callback here not declared on IFromPlacesController itself; its
			/// delegate, handler and invoker follow the same pattern as onCheckedIn.
			/// </summary>
			static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
			static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
					cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
				return cb_onFailure_Lcom_solletix_api_SolleTixError_;
			}

			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IFromPlacesController __this = global::Java.Lang.Object.GetObject<IFromPlacesController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
#pragma warning restore 0169

			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			/// <summary>
			/// Looks up onFailure on the wrapped object's class once, then passes the SolleTixError
			/// handle straight through.
			/// </summary>
			public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			}

		}
	}
}
