/*
 * Lets .NET code call a Java object that implements GenericRequestListener, and lets Java call
 * back into a managed listener. The constructor checks the handle's type in Validate, then keeps a
 * global reference to the object's own runtime class. OnCompletion and OnFailure look up their
 * method IDs against that class and cache them per instance. The static handler getters and n_
 * callbacks carry Java's onCompletion and onFailure calls to the managed IGenericRequestListener
 * found for the Java object. Dispose releases the class reference before the base wrapper is
 * disposed.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Generic
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.generic']/interface[@name='GenericRequestListener']"
	[global::Android.Runtime.Register ("com/solletix/api/generic/GenericRequestListener", DoNotGenerateAcw=true)]
	internal class IGenericRequestListenerInvoker : Java.Lang.Object, IGenericRequestListener, global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager
	{
		/// <summary>
		/// The interface's class is found once, when the type is first used, and Validate checks
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/generic/GenericRequestListener");

		/// <summary>
		/// This ID is per instance rather than static, because it is resolved against class_ref.
		/// That is this object's own runtime class, which can differ between invokers.
		/// </summary>
		IntPtr id_onCompletion_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_api_generic_GenericResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.generic']/interface[@name='GenericRequestListener']/method[@name='onCompletion' and count(parameter)=2 and parameter[1][@type='com.solletix.net.http.HttpRequest'] and parameter[2][@type='com.solletix.api.generic.GenericResponse']]"
		[Register ("onCompletion", "(Lcom/solletix/net/http/HttpRequest;Lcom/solletix/api/generic/GenericResponse;)V", "GetOnCompletion_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_api_generic_GenericResponse_Handler")]
		public unsafe void OnCompletion (global::Com.Solletix.Net.Http.HttpRequest p0, global::Com.Solletix.Api.Generic.IGenericResponse p1)
		{
			if (id_onCompletion_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_api_generic_GenericResponse_ == IntPtr.Zero)
				id_onCompletion_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_api_generic_GenericResponse_ = JNIEnv.GetMethodID (class_ref, "onCompletion", "(Lcom/solletix/net/http/HttpRequest;Lcom/solletix/api/generic/GenericResponse;)V");
			// Two JValue slots on the stack hold the request and response handles for the duration
			// of the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Always a virtual call, with no subclass split, so the Java object's own
			// implementation of onCompletion runs.
			JNIEnv.CallVoidMethod (Handle, id_onCompletion_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_api_generic_GenericResponse_, __args);
		}

		/// <summary>
		/// Per-instance method ID for onFailure, filled on the first call.
		/// </summary>
		IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.generic']/interface[@name='GenericRequestListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
		}

		static Delegate cb_onCompletion_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_api_generic_GenericResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnCompletion's Register attribute; the delegate is created once and reused for
		/// every later binding.
		/// </summary>
		static Delegate GetOnCompletion_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_api_generic_GenericResponse_Handler ()
		{
			if (cb_onCompletion_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_api_generic_GenericResponse_ == null)
				cb_onCompletion_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_api_generic_GenericResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCompletion_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_api_generic_GenericResponse_);
			return cb_onCompletion_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_api_generic_GenericResponse_;
		}

		static void n_OnCompletion_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_api_generic_GenericResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// None of the three references belong to this callback, so each wrapper is fetched
			// with DoNotTransfer and Java keeps ownership.
			global::Com.Solletix.Api.Generic.IGenericRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Generic.IGenericRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Generic.IGenericResponse p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Generic.IGenericResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCompletion (p0, p1);
		}
#pragma warning restore 0169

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
			global::Com.Solletix.Api.Generic.IGenericRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Generic.IGenericRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The error is wrapped without taking ownership, then passed to the managed listener's
			// OnFailure.
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Points at the per-instance class_ref, not the static interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGenericRequestListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Solletix.Api.Generic.IGenericRequestListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Generic.IGenericRequestListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, as its argument. A handle whose object is not a
		/// GenericRequestListener raises InvalidCastException naming the object's actual Java
		/// class, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.generic.GenericRequestListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deleting it keeps a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGenericRequestListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference. It is promoted to a global one so it
			// outlives the current JNI frame, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
