/*
 * Exposes the Java BaseManager class to C# as an abstract base that C# code can subclass and that
 * receives controller callbacks. Two Java fields, a weak reference to a developer listener and an
 * Android Handler, are read and written directly through JNI field IDs. Each Java method has a C#
 * member that calls into Java, plus a static n_ callback and a cached delegate given to Java, so a
 * Java call on a subclassed instance reaches the C# override. Calls choose virtual or nonvirtual
 * Java dispatch by comparing GetType() with ThresholdType.
 */
using System;

using Android.Runtime;

namespace Com.Solletix.Core.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseManager']"
	[global::Android.Runtime.Register ("com/solletix/core/base/BaseManager", DoNotGenerateAcw=true)]
	public abstract class BaseManager : global::Java.Lang.Object, global::Com.Solletix.Core.Base.BaseController.ICallbackFromController {
		/// <summary>
		/// These are the field IDs for the two Java fields, looked up on first access and reused
		/// for every instance.
		/// </summary>
		static IntPtr _developerListener_jfieldId;
		static IntPtr handler_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseManager']/field[@name='_developerListener']"
		[Register ("_developerListener")]
		protected global::Java.Lang.Ref.WeakReference DeveloperListener {
			get {
				if (_developerListener_jfieldId == IntPtr.Zero)
					_developerListener_jfieldId = JNIEnv.GetFieldID (class_ref, "_developerListener", "Ljava/lang/ref/WeakReference;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to the
				// returned wrapper, which then owns and releases it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _developerListener_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_developerListener_jfieldId == IntPtr.Zero)
					_developerListener_jfieldId = JNIEnv.GetFieldID (class_ref, "_developerListener", "Ljava/lang/ref/WeakReference;");
				// SetField stores its own reference in the Java field, so the temporary local
				// handle made here is deleted in finally whether or not the set succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _developerListener_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseManager']/field[@name='handler']"
		[Register ("handler")]
		protected global::Android.OS.Handler Handler {
			// Uses the same pattern as DeveloperListener: the Java handler field is read into a
			// wrapper that owns the returned local reference.
			get {
				if (handler_jfieldId == IntPtr.Zero)
					handler_jfieldId = JNIEnv.GetFieldID (class_ref, "handler", "Landroid/os/Handler;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, handler_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (handler_jfieldId == IntPtr.Zero)
					handler_jfieldId = JNIEnv.GetFieldID (class_ref, "handler", "Landroid/os/Handler;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, handler_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; every method and field ID
		/// in BaseManager is looked up against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the class on the first
				// call and return the stored value afterwards.
				return JNIEnv.FindClass ("com/solletix/core/base/BaseManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the dispatch checks below which Java class and
		/// which C# type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseManager); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; no Java constructor runs.
		/// </summary>
		protected BaseManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseManager']/constructor[@name='BaseManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BaseManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java side is already constructing this object and
			// has activated the C# peer, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java object is created from the Java class registered for
			// that subclass, so its overrides can be called back from Java. FinishCreateInstance
			// then runs the no-argument Java constructor.
			if (GetType () != typeof (BaseManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// Otherwise the no-argument constructor of the Java BaseManager class is looked up
			// once and used to create the instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// The delegate is created once and handed to Java when it binds getListener for a
		/// subclass. Holding it in a static field keeps it alive while Java may still call it.
		/// </summary>
		static Delegate cb_getListener;
#pragma warning disable 0169
		static Delegate GetGetListenerHandler ()
		{
			if (cb_getListener == null)
				cb_getListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListener);
			return cb_getListener;
		}

		/// <summary>
		/// Called from Java: the this-pointer is resolved to its existing C# peer without taking
		/// ownership, since the reference belongs to the calling frame. The result goes back as a
		/// fresh local reference for Java to own.
		/// </summary>
		static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Base.BaseManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Base.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listener);
		}
#pragma warning restore 0169

		static Delegate cb_setListener_Lcom_solletix_core_base_BaseManager_CallbackFromManager_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_solletix_core_base_BaseManager_CallbackFromManager_Handler ()
		{
			if (cb_setListener_Lcom_solletix_core_base_BaseManager_CallbackFromManager_ == null)
				cb_setListener_Lcom_solletix_core_base_BaseManager_CallbackFromManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_solletix_core_base_BaseManager_CallbackFromManager_);
			return cb_setListener_Lcom_solletix_core_base_BaseManager_CallbackFromManager_;
		}

		static void n_SetListener_Lcom_solletix_core_base_BaseManager_CallbackFromManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Base.BaseManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Base.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener argument is wrapped the same way, without taking ownership of the
			// caller's reference.
			global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The value goes through the C# Listener property, so an override in a subclass
			// receives it.
			__this.Listener = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getListener;
		static IntPtr id_setListener_Lcom_solletix_core_base_BaseManager_CallbackFromManager_;
		/// <summary>
		/// Reads and writes the listener through the Java getListener and setListener methods
		/// rather than through a field.
		/// </summary>
		public virtual unsafe global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager Listener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseManager']/method[@name='getListener' and count(parameter)=0]"
			[Register ("getListener", "()Lcom/solletix/core/base/BaseManager$CallbackFromManager;", "GetGetListenerHandler")]
			get {
				if (id_getListener == IntPtr.Zero)
					id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Lcom/solletix/core/base/BaseManager$CallbackFromManager;");
				// When this object is exactly the wrapped type, a normal virtual call is made. For
				// a C# subclass, a nonvirtual call on ThresholdClass runs the Java BaseManager
				// version, so an override that calls base does not loop back into itself through
				// Java.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager> (JNIEnv.CallObjectMethod (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListener", "()Lcom/solletix/core/base/BaseManager$CallbackFromManager;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseManager']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.solletix.core.base.BaseManager.CallbackFromManager']]"
			[Register ("setListener", "(Lcom/solletix/core/base/BaseManager$CallbackFromManager;)V", "GetSetListener_Lcom_solletix_core_base_BaseManager_CallbackFromManager_Handler")]
			set {
				if (id_setListener_Lcom_solletix_core_base_BaseManager_CallbackFromManager_ == IntPtr.Zero)
					id_setListener_Lcom_solletix_core_base_BaseManager_CallbackFromManager_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/solletix/core/base/BaseManager$CallbackFromManager;)V");
				// There is one JValue slot, holding the listener passed to setListener.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Follows the same dispatch rule as the getter: a virtual call for the exact type,
				// a nonvirtual call for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setListener_Lcom_solletix_core_base_BaseManager_CallbackFromManager_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/solletix/core/base/BaseManager$CallbackFromManager;)V"), __args);
			}
		}

		static Delegate cb_updateUserID;
#pragma warning disable 0169
		static Delegate GetUpdateUserIDHandler ()
		{
			if (cb_updateUserID == null)
				cb_updateUserID = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateUserID);
			return cb_updateUserID;
		}

		/// <summary>
		/// Called from Java when updateUserID runs on a subclassed instance; it forwards to the C#
		/// virtual method, which a subclass may override.
		/// </summary>
		static void n_UpdateUserID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Base.BaseManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Base.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateUserID ();
		}
#pragma warning restore 0169

		static IntPtr id_updateUserID;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseManager']/method[@name='updateUserID' and count(parameter)=0]"
		[Register ("updateUserID", "()V", "GetUpdateUserIDHandler")]
		protected virtual unsafe void UpdateUserID ()
		{
			// The ID is cached only for the virtual branch; the nonvirtual branch looks the ID up
			// again on ThresholdClass on every call.
			if (id_updateUserID == IntPtr.Zero)
				id_updateUserID = JNIEnv.GetMethodID (class_ref, "updateUserID", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateUserID);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateUserID", "()V"));
		}

		static Delegate cb_userIsChanged;
#pragma warning disable 0169
		static Delegate GetUserIsChangedHandler ()
		{
			if (cb_userIsChanged == null)
				cb_userIsChanged = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UserIsChanged);
			return cb_userIsChanged;
		}

		/// <summary>
		/// The C# result is returned directly, since a Java boolean maps to bool without
		/// conversion.
		/// </summary>
		static bool n_UserIsChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Base.BaseManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Base.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserIsChanged ();
		}
#pragma warning restore 0169

		static IntPtr id_userIsChanged;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseManager']/method[@name='userIsChanged' and count(parameter)=0]"
		[Register ("userIsChanged", "()Z", "GetUserIsChangedHandler")]
		protected virtual unsafe bool UserIsChanged ()
		{
			if (id_userIsChanged == IntPtr.Zero)
				id_userIsChanged = JNIEnv.GetMethodID (class_ref, "userIsChanged", "()Z");
			// Applies the same dispatch rule as UpdateUserID and returns the Java boolean result.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_userIsChanged);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "userIsChanged", "()Z"));
		}

		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Routes Java onFailure calls into the C# OnFailure that every concrete subclass must
		/// implement. The error argument is wrapped without taking ownership of the caller's
		/// reference.
		/// </summary>
		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Base.BaseManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Base.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseManager']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public abstract void OnFailure (global::Com.Solletix.Api.SolleTixError p0);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.base']/interface[@name='BaseManager.CallbackFromManager']"
		[Register ("com/solletix/core/base/BaseManager$CallbackFromManager", "", "Com.Solletix.Core.Base.BaseManager/ICallbackFromManagerInvoker")]
		public interface ICallbackFromManager : IJavaObject, IDisposable {

			/// <summary>
			/// The third Register part names the invoker type and assembly that hold the handler
			/// delegate used when Java calls onFailure on a C# implementation.
			/// </summary>
			[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Core.Base.BaseManager/ICallbackFromManagerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnFailure (global::Com.Solletix.Api.SolleTixError p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.base']/interface[@name='BaseManager.CallbackFromManager']"
		[global::Android.Runtime.Register ("com/solletix/core/base/BaseManager$CallbackFromManager", DoNotGenerateAcw=true)]
		internal class ICallbackFromManagerInvoker : global::Java.Lang.Object, ICallbackFromManager {
			/// <summary>
			/// The interface's Java class is resolved once, when the invoker type is first used,
			/// and is read only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/base/BaseManager$CallbackFromManager");

			/// <summary>
			/// This holds a reference to the wrapped object's own runtime class, owned by this
			/// invoker and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static ICallbackFromManager GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICallbackFromManager> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A Java object that does not
			/// implement the interface therefore fails with an InvalidCastException naming its
			/// actual class, before any wrapper is made.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.base.BaseManager.CallbackFromManager"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The reference is deleted at most once: the field is zeroed afterwards, so a
				// second Dispose skips the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackFromManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference that would be invalid after the current
				// native frame. It is promoted to a global reference, and the local one is dropped
				// at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The implementing object's runtime class, not the interface, serves as the threshold
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICallbackFromManagerInvoker); }
			}

			static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
			static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
					cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
				return cb_onFailure_Lcom_solletix_api_SolleTixError_;
			}

			/// <summary>
			/// Called from Java when a C# class implementing ICallbackFromManager receives
			/// onFailure; it resolves the peer as the interface and forwards the error.
			/// </summary>
			static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance rather than statically, because it is looked up on this object's
			/// own class, which can differ from one invoker to another.
			/// </summary>
			IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
			public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseManager']"
	[global::Android.Runtime.Register ("com/solletix/core/base/BaseManager", DoNotGenerateAcw=true)]
	internal class BaseManagerInvoker : global::Com.Solletix.Core.Base.BaseManager {

		/// <summary>
		/// Wraps Java BaseManager objects that have no matching C# subclass, so they can still be
		/// handed out as the abstract C# type.
		/// </summary>
		public BaseManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			// Reporting its own type as threshold makes the GetType() checks in BaseManager choose
			// plain virtual Java calls for this wrapper.
			get { return typeof (BaseManagerInvoker); }
		}

		/// <summary>
		/// A static cache of the onFailure ID, filled on the first call against the BaseManager
		/// class reference.
		/// </summary>
		static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.base']/class[@name='BaseManager']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A virtual call, so the Java object's own onFailure implementation handles the error.
			JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
		}
	}

}
