/*
 * Lets .NET code call a Java identity-controller class and lets Java call C# overrides of its two
 * methods. Calls from C# look up the Java method ID once, pack the arguments into a JValue array,
 * and call the Java method virtually for an exact instance or non-virtually for a subclass. Each
 * result comes back wrapped as a SolleTixError. In the other direction, each handler method caches
 * a delegate around a callback that turns raw JNI handles into managed objects and forwards to the
 * virtual method. The class handle, method IDs and delegates live in static fields shared by every
 * instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Solletix.Core.Identity {
	[global::Android.Runtime.Register ("com/solletix/core/identity/WebProfileController", DoNotGenerateAcw=true)]
	public class WebProfileController : global::Java.Lang.Object {
		/// <summary>
		/// FindClass fills this field through the ref argument on first use, so later reads of
		/// class_ref reuse the same class handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/identity/WebProfileController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the exact Java and .NET types of this class; the
		/// method wrappers compare against them to tell a plain instance from a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebProfileController); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected WebProfileController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/package[@name='com.solletix.core.identity']/interface[@name='WebProfileController']/constructor[@name='WebProfileController' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WebProfileController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the base constructor already attached a Java object, for
			// example when Java created the instance, so a second one must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java object is created from the subclass's own type, so
				// Java calls to overridden methods reach the C# code.
				if (GetType () != typeof (WebProfileController)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is resolved only once and then reused by later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.solletix.core.identity']/interface[@name='WebProfileController']/method[@name='presentUserWebPage' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		static Delegate cb_presentUserWebPage_Landroid_app_Activity_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on PresentUserWebPage names this method, so the runtime calls it
		/// to get the callback; the delegate is built once and kept in the static field.
		/// </summary>
		static Delegate GetPresentUserWebPage_Landroid_app_Activity_Ljava_lang_String_Handler ()
		{
			if (cb_presentUserWebPage_Landroid_app_Activity_Ljava_lang_String_ == null)
				cb_presentUserWebPage_Landroid_app_Activity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PresentUserWebPage_Landroid_app_Activity_Ljava_lang_String_);
			return cb_presentUserWebPage_Landroid_app_Activity_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls from Java. The incoming handles are borrowed (DoNotTransfer), and
		/// the managed result goes back to the Java caller as a new local reference.
		/// </summary>
		static IntPtr n_PresentUserWebPage_Landroid_app_Activity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			WebProfileController __this = global::Java.Lang.Object.GetObject<Com.Solletix.Core.Identity.WebProfileController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError __ret = __this.PresentUserWebPage (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_presentUserWebPage_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/package[@name='com.solletix.core.identity']/interface[@name='WebProfileController']/method[@name='presentUserWebPage' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("presentUserWebPage", "(Landroid/app/Activity;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetPresentUserWebPage_Landroid_app_Activity_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError PresentUserWebPage (global::Android.App.Activity p0, string p1)
		{
			if (id_presentUserWebPage_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_presentUserWebPage_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "presentUserWebPage", "(Landroid/app/Activity;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// The Java string made here is a local reference owned by this method, so the finally
			// block deletes it even when the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Com.Solletix.Api.SolleTixError __ret;
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// When the runtime type equals the threshold type, a normal virtual call is made.
				// A C# subclass instead gets a non-virtual call to the Java implementation, so a
				// base call from an override does not dispatch back into the override and recurse.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_presentUserWebPage_Landroid_app_Activity_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "presentUserWebPage", "(Landroid/app/Activity;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the string reference created above; p0 needs no cleanup because the JValue
				// only borrows its existing handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.solletix.core.identity']/interface[@name='WebProfileController']/method[@name='updateUserProfile' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		static Delegate cb_updateUserProfile_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as the presentUserWebPage handler: the delegate is created lazily and
		/// cached in the static field.
		/// </summary>
		static Delegate GetUpdateUserProfile_Landroid_app_Activity_Handler ()
		{
			if (cb_updateUserProfile_Landroid_app_Activity_ == null)
				cb_updateUserProfile_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateUserProfile_Landroid_app_Activity_);
			return cb_updateUserProfile_Landroid_app_Activity_;
		}

		/// <summary>
		/// Converts the borrowed Activity handle and passes the returned error object back to Java
		/// as a fresh local reference.
		/// </summary>
		static IntPtr n_UpdateUserProfile_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			WebProfileController __this = global::Java.Lang.Object.GetObject<Com.Solletix.Core.Identity.WebProfileController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError __ret = __this.UpdateUserProfile (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_updateUserProfile_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/package[@name='com.solletix.core.identity']/interface[@name='WebProfileController']/method[@name='updateUserProfile' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("updateUserProfile", "(Landroid/app/Activity;)Lcom/solletix/api/SolleTixError;", "GetUpdateUserProfile_Landroid_app_Activity_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError UpdateUserProfile (global::Android.App.Activity p0)
		{
			// The first call resolves and stores the method ID, and every later call reuses it.
			if (id_updateUserProfile_Landroid_app_Activity_ == IntPtr.Zero)
				id_updateUserProfile_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "updateUserProfile", "(Landroid/app/Activity;)Lcom/solletix/api/SolleTixError;");
			global::Com.Solletix.Api.SolleTixError __ret;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch choice as in PresentUserWebPage; no local string is allocated here, so
			// no finally block is needed.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_updateUserProfile_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateUserProfile", "(Landroid/app/Activity;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
