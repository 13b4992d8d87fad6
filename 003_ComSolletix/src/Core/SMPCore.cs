/*
 * Exposes a Java class to managed code through JNI. Each wrapper method looks up its Java method
 * ID on first use and caches it in a static field. It then packs its arguments into a
 * stack-allocated JValue array and calls the Java method on this object's Handle. For each virtual
 * method, a handler getter wraps a static n_ callback in a delegate so Java can call back into
 * managed code. That callback turns the raw JNI handles into managed objects and dispatches
 * through the virtual method, so a managed override runs. The cached IDs and delegates are static,
 * so all instances share them.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core {

	[global::Android.Runtime.Register ("com/solletix/core/SMPCore", DoNotGenerateAcw=true)]
	public class SMPCore : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference that FindClass fills in the first time class_ref is read;
		/// every later read reuses it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/SMPCore", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding stops. When an object's runtime
		/// type differs from ThresholdType, the wrapper methods call ThresholdClass's Java
		/// implementation nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SMPCore); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object; transfer says whether this wrapper takes
		/// over the passed reference.
		/// </summary>
		protected SMPCore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPCore']/method[@name='&lt;init&gt;' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SMPCore ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own type, so
			// its Java counterpart class is instantiated rather than the bound class.
			if (GetType () != typeof (SMPCore)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// The no-argument constructor ID is looked up only once and shared through id_ctor by
			// all later constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new object's local reference to this wrapper, which then
			// owns it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getInstance;
		public static unsafe global::Com.Solletix.Core.SMPCore Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPCore']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/solletix/core/SMPCore;", "GetGetInstanceHandler")]
			get {
				// The static method ID is resolved against class_ref on the first read of Instance
				// and reused afterwards.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/core/SMPCore;");
				// The local reference returned by getInstance is passed with TransferLocalRef, so
				// the managed wrapper takes ownership of that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPCore> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_init_Landroid_app_Application_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Init names this handler. The delegate is built on the first
		/// request and the same one is returned afterwards.
		/// </summary>
		static Delegate GetInit_Landroid_app_Application_Handler ()
		{
			if (cb_init_Landroid_app_Application_ == null)
				cb_init_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Landroid_app_Application_);
			return cb_init_Landroid_app_Application_;
		}

		/// <summary>
		/// Java calls into Init land here. DoNotTransfer leaves reference ownership with the Java
		/// caller, and the call goes through the virtual Init so a subclass override runs.
		/// </summary>
		static void n_Init_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.SMPCore __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Application p0 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		static IntPtr id_init_Landroid_app_Application_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPCore']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[global::Android.Runtime.Register ("init", "(Landroid/app/Application;)V", "GetInit_Landroid_app_Application_Handler")]
		public unsafe virtual void Init (global::Android.App.Application p0)
		{
			if (id_init_Landroid_app_Application_ == IntPtr.Zero)
				id_init_Landroid_app_Application_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/app/Application;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For an exact SMPCore, a normal virtual call lets Java choose the method. For a
			// subclass, a nonvirtual call to ThresholdClass runs the Java implementation directly,
			// instead of dispatching back to the managed override, which would loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_init_Landroid_app_Application_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/app/Application;)V"), __args);
		}

		static Delegate cb_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_;
#pragma warning disable 0169
		static Delegate GetStartWithConfigFile_Ljava_lang_String_Landroid_app_Application_Handler ()
		{
			if (cb_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_ == null)
				cb_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartWithConfigFile_Ljava_lang_String_Landroid_app_Application_);
			return cb_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_;
		}

		static void n_StartWithConfigFile_Ljava_lang_String_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.SMPCore __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; DoNotTransfer leaves its reference
			// with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Application p1 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartWithConfigFile (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPCore']/method[@name='startWithConfigFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.app.Application']]"
		[global::Android.Runtime.Register ("startWithConfigFile", "(Ljava/lang/String;Landroid/app/Application;)V", "GetStartWithConfigFile_Ljava_lang_String_Landroid_app_Application_Handler")]
		public unsafe virtual void StartWithConfigFile (string p0, global::Android.App.Application p1)
		{
			if (id_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_ == IntPtr.Zero)
				id_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_ = JNIEnv.GetMethodID (class_ref, "startWithConfigFile", "(Ljava/lang/String;Landroid/app/Application;)V");
			// NewString makes a local reference for the Java string. The finally block deletes it
			// even when the Java call fails, so repeated calls don't pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Uses the same dispatch rule as Init: virtual for an exact SMPCore, nonvirtual on
				// ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startWithConfigFile_Ljava_lang_String_Landroid_app_Application_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startWithConfigFile", "(Ljava/lang/String;Landroid/app/Application;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_;
#pragma warning disable 0169
		static Delegate GetStartWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_Handler ()
		{
			if (cb_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_ == null)
				cb_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_);
			return cb_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_;
		}

		static void n_StartWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.SMPCore __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.SMPCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ServerType argument arrives as an ordinary Java object reference and is wrapped
			// like any other object, without taking ownership.
			global::Com.Solletix.Api.SolleTix.ServerType p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.ServerType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Application p1 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartWithServer (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='SMPCore']/method[@name='startWithServer' and count(parameter)=2 and parameter[1][@type='com.solletix.api.SolleTix.ServerType'] and parameter[2][@type='android.app.Application']]"
		[global::Android.Runtime.Register ("startWithServer", "(Lcom/solletix/api/SolleTix$ServerType;Landroid/app/Application;)V", "GetStartWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_Handler")]
		public unsafe virtual void StartWithServer (global::Com.Solletix.Api.SolleTix.ServerType p0, global::Android.App.Application p1)
		{
			if (id_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_ == IntPtr.Zero)
				id_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_ = JNIEnv.GetMethodID (class_ref, "startWithServer", "(Lcom/solletix/api/SolleTix$ServerType;Landroid/app/Application;)V");
			// Unlike StartWithConfigFile, no temporary reference is needed here. Each JValue wraps
			// the existing handles of p0 and p1, so there is nothing to delete afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A subclass again gets the nonvirtual call, so Java's startWithServer runs rather
			// than re-entering a managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startWithServer_Lcom_solletix_api_SolleTix_ServerType_Landroid_app_Application_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startWithServer", "(Lcom/solletix/api/SolleTix$ServerType;Landroid/app/Application;)V"), __args);
		}

	}
}
