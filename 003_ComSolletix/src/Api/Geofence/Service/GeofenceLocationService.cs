/*
 * Exposes the Java GeofenceLocationService, an Android Service, and its nested LocalBinder to C#.
 * Each class reference is looked up lazily and cached. Constructors create the Java object either
 * for the exact class or for a C# subclass. OnBind and ServerInstance call the Java
 * implementations. Static n_ methods let Java reach C# overrides of onBind and getServerInstance.
 * LocalBinder is built around a service instance and returns a service through ServerInstance.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Geofence.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.geofence.service']/class[@name='GeofenceLocationService']"
	[global::Android.Runtime.Register ("com/solletix/api/geofence/service/GeofenceLocationService", DoNotGenerateAcw=true)]
	public class GeofenceLocationService : global::Android.App.Service {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Finds the Java class on first read and caches it in java_class_handle, so later reads
		/// reuse the stored handle. Both members hide the base Service members of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/geofence/service/GeofenceLocationService", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where calls switch from virtual to nonvirtual. See
		/// OnBind.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeofenceLocationService); }
		}

		/// <summary>
		/// Used when a Java object already exists and is being wrapped. The transfer value decides
		/// who releases the reference.
		/// </summary>
		protected GeofenceLocationService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.api.geofence.service']/class[@name='GeofenceLocationService']/constructor[@name='GeofenceLocationService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GeofenceLocationService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the object was created from the Java side, so no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java object is created from the subclass's own registered
			// Java type so that Java calls reach its overrides. The cached id_ctor belongs to the
			// base class and would build the base Java type instead.
			if (GetType () != typeof (GeofenceLocationService)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
				JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For the exact type, the base class constructor is looked up once and cached in
			// id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
			JniHandleOwnership.TransferLocalRef);
			// Construction takes two steps: StartCreateInstance allocates the object and SetHandle
			// takes ownership of the local reference, then FinishCreateInstance runs the Java
			// constructor.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and kept for reuse. Java calls it when onBind runs on an instance
		/// backed by a C# subclass.
		/// </summary>
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Geofence.Service.GeofenceLocationService __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Geofence.Service.GeofenceLocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted to a new local reference and returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.OnBind (p0));
		}
#pragma warning restore 0169

		static IntPtr id_onBind_Landroid_content_Intent_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.geofence.service']/class[@name='GeofenceLocationService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public unsafe override global::Android.OS.IBinder OnBind (global::Android.Content.Intent p0)
		{
			if (id_onBind_Landroid_content_Intent_ == IntPtr.Zero)
				id_onBind_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;");
			global::Android.OS.IBinder __ret;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The exact class uses a virtual call, so normal Java dispatch applies. A C# subclass
			// uses a nonvirtual call to ThresholdClass's onBind, so an override that calls
			// base.OnBind reaches the Java implementation instead of being routed back into itself
			// and recursing. In that branch the method ID is looked up on every call rather than
			// cached.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_onBind_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.geofence.service']/class[@name='GeofenceLocationService.LocalBinder']"
		[global::Android.Runtime.Register ("com/solletix/api/geofence/service/GeofenceLocationService$LocalBinder", DoNotGenerateAcw=true)]
		public class LocalBinder : global::Android.OS.Binder {

			/// <summary>
			/// Same lazy class lookup as the outer service, here for the nested $LocalBinder class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/api/geofence/service/GeofenceLocationService$LocalBinder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LocalBinder); }
			}

			/// <summary>
			/// Wraps an existing Java binder; the transfer value decides who releases the
			/// reference.
			/// </summary>
			protected LocalBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_solletix_api_geofence_service_GeofenceLocationService_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.api.geofence.service']/class[@name='GeofenceLocationService.LocalBinder']/constructor[@name='GeofenceLocationService.LocalBinder' and count(parameter)=1 and parameter[1][@type='com.solletix.api.geofence.service.GeofenceLocationService']]"
			[Register (".ctor", "(Lcom/solletix/api/geofence/service/GeofenceLocationService;)V", "")]
			public unsafe LocalBinder (global::Com.Solletix.Api.Geofence.Service.GeofenceLocationService __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java object already exists.
				if (Handle != IntPtr.Zero)
					return;

				// The service argument is packed once and used by whichever construction path
				// follows.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// For a subclass, the constructor signature is built at run time from the JNI name
				// of the runtime type's declaring type, giving the form (L...;)V with that name
				// inside.
				if (GetType () != typeof (LocalBinder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
					JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				// For the exact type, the constructor that takes the outer service is looked up
				// once and cached.
				if (id_ctor_Lcom_solletix_api_geofence_service_GeofenceLocationService_ == IntPtr.Zero)
					id_ctor_Lcom_solletix_api_geofence_service_GeofenceLocationService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/api/geofence/service/GeofenceLocationService;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_api_geofence_service_GeofenceLocationService_, __args),
				JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_api_geofence_service_GeofenceLocationService_, __args);
			}

			static Delegate cb_getServerInstance;
#pragma warning disable 0169
			static Delegate GetGetServerInstanceHandler ()
			{
				if (cb_getServerInstance == null)
					cb_getServerInstance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerInstance);
				return cb_getServerInstance;
			}

			/// <summary>
			/// Called from Java when getServerInstance runs on a binder backed by a C# subclass. It
			/// returns the override's service as a new local reference.
			/// </summary>
			static IntPtr n_GetServerInstance (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Api.Geofence.Service.GeofenceLocationService.LocalBinder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Geofence.Service.GeofenceLocationService.LocalBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ServerInstance);
			}
#pragma warning restore 0169

			static IntPtr id_getServerInstance;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.geofence.service']/class[@name='GeofenceLocationService.LocalBinder']/method[@name='getServerInstance' and count(parameter)=0]"
			public virtual unsafe global::Com.Solletix.Api.Geofence.Service.GeofenceLocationService ServerInstance {
				[Register ("getServerInstance", "()Lcom/solletix/api/geofence/service/GeofenceLocationService;", "GetGetServerInstanceHandler")]
				get {
					if (id_getServerInstance == IntPtr.Zero)
						id_getServerInstance = JNIEnv.GetMethodID (class_ref, "getServerInstance", "()Lcom/solletix/api/geofence/service/GeofenceLocationService;");
					// Same split as OnBind: a virtual call for the exact type, and for subclasses
					// a nonvirtual call whose method ID is looked up on each read instead of being
					// cached.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Geofence.Service.GeofenceLocationService> (JNIEnv.CallObjectMethod  (Handle, id_getServerInstance), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Geofence.Service.GeofenceLocationService> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServerInstance", "()Lcom/solletix/api/geofence/service/GeofenceLocationService;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
