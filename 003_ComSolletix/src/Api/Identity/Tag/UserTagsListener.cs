/*
 * Lets .NET code call a Java object that implements the user tags listener interface, and routes
 * calls coming from Java into a .NET implementation of that interface. For outgoing calls,
 * OnFailure, OnUserTagsFetched and OnUserTagsUpdated each look up a JNI method ID against the
 * wrapped object's class reference, pack their one argument and call the Java method. For incoming
 * calls, the static n_ methods, wrapped as delegates by the Get…Handler methods, turn JNI handles
 * back into managed objects and forward them to the interface method. The constructor must pass
 * Validate before anything else runs, and Dispose releases the class reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Solletix.Api.Identity.Tag
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.identity.tag']/interface[@name='UserTagsListener']"
	[global::Android.Runtime.Register ("com/solletix/api/identity/tag/UserTagsListener", DoNotGenerateAcw=true)]
	internal class IUserTagsListenerInvoker : global::Java.Lang.Object, IUserTagsListener {

		/// <summary>
		/// Class reference for the listener interface, looked up once when the type initializes;
		/// Validate uses it for its instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/identity/tag/UserTagsListener");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and released in Dispose; every method ID is resolved against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUserTagsListenerInvoker); }
		}

		public static new IUserTagsListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IUserTagsListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle that is not an instance of the
			// interface throws InvalidCastException naming its real class and is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.identity.tag.UserTagsListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call does not delete the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IUserTagsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current native
			// frame, so it is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			// The delegate is built on first request and the same instance is returned afterwards.
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the references passed into a native callback stay
			// owned by the Java caller.
			global::Com.Solletix.Api.Identity.Tag.IUserTagsListener? __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Tag.IUserTagsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! as global::Com.Solletix.Api.Identity.Tag.IUserTagsListener;
			global::Com.Solletix.Api.SolleTixError? p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this!.OnFailure (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			// The method ID is looked up on first use and cached per instance; the signature
			// string must match a Java method taking one SolleTixError and returning void.
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
		}

		static Delegate? cb_onUserTagsFetched_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetOnUserTagsFetched_Ljava_util_Map_Handler ()
		{
			if (cb_onUserTagsFetched_Ljava_util_Map_ == null)
				cb_onUserTagsFetched_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUserTagsFetched_Ljava_util_Map_);
			return cb_onUserTagsFetched_Ljava_util_Map_;
		}

		static void n_OnUserTagsFetched_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.Tag.IUserTagsListener? __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Tag.IUserTagsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! as global::Com.Solletix.Api.Identity.Tag.IUserTagsListener;
			// Wraps the incoming java.util.Map as an IDictionary without taking ownership of the
			// handle.
			global::System.Collections.IDictionary? p0 = (global::System.Collections.IDictionary?) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this!.OnUserTagsFetched (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onUserTagsFetched_Ljava_util_Map_;
		public unsafe void OnUserTagsFetched (global::System.Collections.IDictionary p0)
		{
			// Cached like the onFailure ID; the signature expects one java.util.Map and a void
			// return.
			if (id_onUserTagsFetched_Ljava_util_Map_ == IntPtr.Zero)
				id_onUserTagsFetched_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onUserTagsFetched", "(Ljava/util/Map;)V");
			// The dictionary is turned into a new local JNI reference, which is deleted after the
			// call so repeated calls do not pile up local references.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUserTagsFetched_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onUserTagsUpdated_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetOnUserTagsUpdated_Ljava_util_Map_Handler ()
		{
			if (cb_onUserTagsUpdated_Ljava_util_Map_ == null)
				cb_onUserTagsUpdated_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUserTagsUpdated_Ljava_util_Map_);
			return cb_onUserTagsUpdated_Ljava_util_Map_;
		}

		static void n_OnUserTagsUpdated_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.Tag.IUserTagsListener? __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Tag.IUserTagsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! as global::Com.Solletix.Api.Identity.Tag.IUserTagsListener;
			// Same conversion as the fetched callback: the Map is wrapped without taking the
			// handle, then passed to the managed OnUserTagsUpdated.
			global::System.Collections.IDictionary? p0 = (global::System.Collections.IDictionary?) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this!.OnUserTagsUpdated (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onUserTagsUpdated_Ljava_util_Map_;
		public unsafe void OnUserTagsUpdated (global::System.Collections.IDictionary p0)
		{
			if (id_onUserTagsUpdated_Ljava_util_Map_ == IntPtr.Zero)
				id_onUserTagsUpdated_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onUserTagsUpdated", "(Ljava/util/Map;)V");
			// As in OnUserTagsFetched, this local reference exists only for the call and is freed
			// once the Java method returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUserTagsUpdated_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
