/*
 * Exposes the Java class's action logging, login and logout, activity-lifecycle, portal-page,
 * activity-presentation and session-listener methods to C#, and lets Java call back into managed
 * overrides of them. Each Java method comes as a trio: a public virtual wrapper that looks up and
 * caches its JNI method ID, then calls into Java; a static n_ callback that Java invokes when a
 * managed subclass overrides the method; and a Get...Handler connector, named in the wrapper's
 * Register attribute, that builds and caches the delegate bound to that callback. Wrappers turn
 * strings and arrays into JNI local references and release them in finally blocks. All wrappers
 * rely on class_ref, ThresholdType and ThresholdClass to find the Java class and choose virtual or
 * non-virtual dispatch.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Solletix.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']"
	public partial class SolleTix : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='logAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("logAction", "(Ljava/lang/String;)V", "GetLogAction_Ljava_lang_String_Handler")]
		public virtual unsafe void LogAction (string p0)
		{
			// The JNI method ID is looked up once per signature and kept in a static field,
			// because an ID stays valid while its class is loaded. If two threads race here, both
			// store the same value, so the repeated lookup does no harm.
			if (id_logAction_Ljava_lang_String_ == IntPtr.Zero)
				id_logAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logAction", "(Ljava/lang/String;)V");
			// NewString creates a Java string and returns a JNI local reference. It is released in
			// the finally below; without that, repeated calls on a thread that does not return to
			// Java could exhaust the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments go into a stack-allocated JValue array in the order of the JNI
				// signature "(Ljava/lang/String;)V". The array is reclaimed when the method
				// returns, so no cleanup is needed for it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// When the runtime type is exactly the bound type, a virtual Java call lets Java
				// overrides run. For a managed subclass, the call is made non-virtually on
				// ThresholdClass so Java runs the base implementation. A virtual call would be
				// routed back into the managed override through its registered callback, and an
				// override that calls base would then recurse without end. Unlike the virtual
				// path, this path looks up its method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logAction_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logAction", "(Ljava/lang/String;)V"), __args);
			} finally {
				// The finally block frees the string even when the Java method throws and the
				// exception surfaces in managed code.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector is named in the Register attribute of LogAction(string, int), and the
		/// runtime calls it when registering natives for a managed subclass that overrides that
		/// method. The delegate is kept in a static field, so it is built once and stays reachable
		/// while Java holds the function pointer made from it.
		/// </summary>
		static Delegate GetLogAction_Ljava_lang_String_IHandler ()
		{
			// The cast fixes the native shape: the JNIEnv pointer, the Java this, the string
			// handle and a jint. This must match the "(Ljava/lang/String;I)V" signature, or the
			// arguments arrive misaligned.
			if (cb_logAction_Ljava_lang_String_I == null)
				cb_logAction_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_LogAction_Ljava_lang_String_I);
			return cb_logAction_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java calls this entry point for logAction(String, int) on an object backed by a managed
		/// subclass. It turns the raw handles into managed values and dispatches virtually, so the
		/// subclass override runs.
		/// </summary>
		static void n_LogAction_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer is used because these handles belong to the JNI call and are freed
			// when it returns, so the managed side must neither keep nor delete them. GetObject
			// maps the Java this to its managed peer.
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences nullable warnings; a null Java string still arrives as null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// If the override calls base, the threshold check in LogAction(string, int) sends the
			// call to the Java base method non-virtually, so control does not loop back here.
			__this.LogAction (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='logAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("logAction", "(Ljava/lang/String;I)V", "GetLogAction_Ljava_lang_String_IHandler")]
		public virtual unsafe void LogAction (string p0, int p1)
		{
			// This ID gets its own static field, separate from the one-argument overload, because
			// the signature "(Ljava/lang/String;I)V" resolves to a different method ID.
			if (id_logAction_Ljava_lang_String_I == IntPtr.Zero)
				id_logAction_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "logAction", "(Ljava/lang/String;I)V");
			// The string is the only argument that needs a Java object to be created, so native_p0
			// is the only thing the finally releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The int is passed directly as a jint, so it needs no conversion and no cleanup.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logAction_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logAction", "(Ljava/lang/String;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for the three-argument logAction, bound by its Register attribute.
		/// The Action shape adds a trailing IntPtr for the JSONObject handle after the jint.
		/// </summary>
		static Delegate GetLogAction_Ljava_lang_String_ILorg_json_JSONObject_Handler ()
		{
			if (cb_logAction_Ljava_lang_String_ILorg_json_JSONObject_ == null)
				cb_logAction_Ljava_lang_String_ILorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_LogAction_Ljava_lang_String_ILorg_json_JSONObject_);
			return cb_logAction_Ljava_lang_String_ILorg_json_JSONObject_;
		}

		/// <summary>
		/// Java calls this for logAction(String, int, JSONObject) on a managed subclass, and it
		/// forwards all three values to the virtual three-argument LogAction.
		/// </summary>
		static void n_LogAction_Ljava_lang_String_ILorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The JSONObject may be null, so it keeps a nullable type without the ! used for the
			// other arguments. GetObject maps the handle to a managed peer without taking
			// ownership of it.
			global::Org.Json.JSONObject? p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.LogAction (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='logAction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("logAction", "(Ljava/lang/String;ILorg/json/JSONObject;)V", "GetLogAction_Ljava_lang_String_ILorg_json_JSONObject_Handler")]
		public virtual unsafe void LogAction (string p0, int p1, global::Org.Json.JSONObject? p2)
		{
			if (id_logAction_Ljava_lang_String_ILorg_json_JSONObject_ == IntPtr.Zero)
				id_logAction_Ljava_lang_String_ILorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "logAction", "(Ljava/lang/String;ILorg/json/JSONObject;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// There are three slots, matching the three parameters of
				// "(Ljava/lang/String;ILorg/json/JSONObject;)V" in order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// p2 is already a Java object, so its handle is passed as is. No local reference
				// is created for it, which is why the finally releases only the string.
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logAction_Ljava_lang_String_ILorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logAction", "(Ljava/lang/String;ILorg/json/JSONObject;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector serves the boolean-returning login method, so it uses a Func whose bool
		/// result goes back to Java as the jboolean. The delegate is cached like the others so it
		/// is built once.
		/// </summary>
		static Delegate GetLogInUserWithEmail_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_logInUserWithEmail_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_logInUserWithEmail_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LogInUserWithEmail_Ljava_lang_String_Ljava_lang_String_);
			return cb_logInUserWithEmail_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for logInUserWithEmail on a managed subclass. Both string handles are
		/// read without taking ownership, and the override's bool is returned to Java as the
		/// method's result.
		/// </summary>
		static bool n_LogInUserWithEmail_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.LogInUserWithEmail (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='logInUserWithEmail' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("logInUserWithEmail", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetLogInUserWithEmail_Ljava_lang_String_Ljava_lang_String_Handler")]
		[Obsolete ("deprecated")]
		public virtual unsafe bool LogInUserWithEmail (string p0, string p1)
		{
			if (id_logInUserWithEmail_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_logInUserWithEmail_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logInUserWithEmail", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both strings become local references, one per parameter of
			// "(Ljava/lang/String;Ljava/lang/String;)Z", and both are released together in the
			// finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				bool __ret;
				// The same threshold rule applies here, but the call uses the Boolean variants
				// because the Java signature ends in Z.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_logInUserWithEmail_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logInUserWithEmail", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
				// The value is returned from inside the try, so the finally frees both strings
				// after the Java call finishes and before the result reaches the caller.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// logOutUser takes no arguments, so the delegate shape is just the JNIEnv pointer and the
		/// Java this, and the Register attribute binds it with signature "()V".
		/// </summary>
		static Delegate GetLogOutUserHandler ()
		{
			if (cb_logOutUser == null)
				cb_logOutUser = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogOutUser);
			return cb_logOutUser;
		}

		/// <summary>
		/// Java calls this for logOutUser on a managed subclass. It only needs to map the Java this
		/// to its managed peer before dispatching virtually.
		/// </summary>
		static void n_LogOutUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LogOutUser ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='logOutUser' and count(parameter)=0]"
		[Register ("logOutUser", "()V", "GetLogOutUserHandler")]
		[Obsolete ("deprecated")]
		public virtual unsafe void LogOutUser ()
		{
			if (id_logOutUser == IntPtr.Zero)
				id_logOutUser = JNIEnv.GetMethodID (class_ref, "logOutUser", "()V");
			// With no arguments there is no JValue array, so the overloads of CallVoidMethod that
			// take only the handle and the method ID are used.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logOutUser);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logOutUser", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector is for onActivityCreate. The pause, resume, start and stop connectors
		/// below have the same three-IntPtr shape, but each has its own cb_ field, so every Java
		/// method gets a separate native entry.
		/// </summary>
		static Delegate GetOnActivityCreate_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityCreate_Landroid_app_Activity_ == null)
				cb_onActivityCreate_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityCreate_Landroid_app_Activity_);
			return cb_onActivityCreate_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java calls this for onActivityCreate on a managed subclass. The Activity handle is the
		/// third IntPtr in the delegate shape.
		/// </summary>
		static void n_OnActivityCreate_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Activity handle is mapped to its managed peer without taking ownership. The !
			// only silences warnings, so a null from Java stays null.
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivityCreate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='onActivityCreate' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityCreate", "(Landroid/app/Activity;)V", "GetOnActivityCreate_Landroid_app_Activity_Handler")]
		[Obsolete ("deprecated")]
		public virtual unsafe void OnActivityCreate (global::Android.App.Activity? p0)
		{
			// All five lifecycle methods share the signature "(Landroid/app/Activity;)V". Because
			// method IDs depend on the name as well, each one still caches its own ID.
			if (id_onActivityCreate_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityCreate_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityCreate", "(Landroid/app/Activity;)V");
			// The Activity is already a Java object, so its handle goes straight into the JValue
			// and nothing has to be released afterwards. This is why the lifecycle wrappers have
			// no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onActivityCreate_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityCreate", "(Landroid/app/Activity;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the onActivityPause connector, built and cached on first request in the same way
		/// as the create connector.
		/// </summary>
		static Delegate GetOnActivityPause_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityPause_Landroid_app_Activity_ == null)
				cb_onActivityPause_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityPause_Landroid_app_Activity_);
			return cb_onActivityPause_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java calls this for onActivityPause; it maps both handles without ownership and forwards
		/// the Activity to the virtual OnActivityPause.
		/// </summary>
		static void n_OnActivityPause_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivityPause (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='onActivityPause' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityPause", "(Landroid/app/Activity;)V", "GetOnActivityPause_Landroid_app_Activity_Handler")]
		[Obsolete ("deprecated")]
		public virtual unsafe void OnActivityPause (global::Android.App.Activity? p0)
		{
			if (id_onActivityPause_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityPause_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityPause", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass takes the non-virtual branch, so a base call from its override
			// reaches the Java onActivityPause rather than this override again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onActivityPause_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityPause", "(Landroid/app/Activity;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the onActivityResume connector; its delegate is cached in its own static field.
		/// </summary>
		static Delegate GetOnActivityResume_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityResume_Landroid_app_Activity_ == null)
				cb_onActivityResume_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityResume_Landroid_app_Activity_);
			return cb_onActivityResume_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java calls this for onActivityResume; it forwards the mapped Activity to the virtual
		/// OnActivityResume.
		/// </summary>
		static void n_OnActivityResume_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivityResume (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='onActivityResume' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityResume", "(Landroid/app/Activity;)V", "GetOnActivityResume_Landroid_app_Activity_Handler")]
		[Obsolete ("deprecated")]
		public virtual unsafe void OnActivityResume (global::Android.App.Activity? p0)
		{
			if (id_onActivityResume_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityResume_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityResume", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onActivityResume_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityResume", "(Landroid/app/Activity;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the onActivityStart connector, following the same lazy creation and caching as
		/// the other lifecycle connectors.
		/// </summary>
		static Delegate GetOnActivityStart_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityStart_Landroid_app_Activity_ == null)
				cb_onActivityStart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityStart_Landroid_app_Activity_);
			return cb_onActivityStart_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java calls this for onActivityStart; it forwards the mapped Activity to the virtual
		/// OnActivityStart.
		/// </summary>
		static void n_OnActivityStart_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivityStart (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='onActivityStart' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityStart", "(Landroid/app/Activity;)V", "GetOnActivityStart_Landroid_app_Activity_Handler")]
		[Obsolete ("deprecated")]
		public virtual unsafe void OnActivityStart (global::Android.App.Activity? p0)
		{
			if (id_onActivityStart_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityStart_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityStart", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onActivityStart_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityStart", "(Landroid/app/Activity;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the onActivityStop connector, the last of the lifecycle group.
		/// </summary>
		static Delegate GetOnActivityStop_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityStop_Landroid_app_Activity_ == null)
				cb_onActivityStop_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityStop_Landroid_app_Activity_);
			return cb_onActivityStop_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java calls this for onActivityStop; it forwards the mapped Activity to the virtual
		/// OnActivityStop.
		/// </summary>
		static void n_OnActivityStop_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivityStop (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='onActivityStop' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityStop", "(Landroid/app/Activity;)V", "GetOnActivityStop_Landroid_app_Activity_Handler")]
		[Obsolete ("deprecated")]
		public virtual unsafe void OnActivityStop (global::Android.App.Activity? p0)
		{
			if (id_onActivityStop_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityStop_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityStop", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onActivityStop_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityStop", "(Landroid/app/Activity;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector is for openURLForPortalPage. The signature names the nested Java type as
		/// SolleTix$PortalPage, which is the JNI form of a nested class.
		/// </summary>
		static Delegate GetOpenURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_Handler ()
		{
			if (cb_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_ == null)
				cb_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OpenURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_);
			return cb_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_;
		}

		static bool n_OpenURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The PortalPage handle is mapped to the managed PortalPage peer without taking
			// ownership.
			global::Com.Solletix.Api.SolleTix.PortalPage p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.PortalPage> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OpenURLForPortalPage (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='openURLForPortalPage' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTix.PortalPage']]"
		[Register ("openURLForPortalPage", "(Lcom/solletix/api/SolleTix$PortalPage;)Z", "GetOpenURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_Handler")]
		[Obsolete ("deprecated")]
		public virtual unsafe bool OpenURLForPortalPage (global::Com.Solletix.Api.SolleTix.PortalPage? p0)
		{
			if (id_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_ == IntPtr.Zero)
				id_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_ = JNIEnv.GetMethodID (class_ref, "openURLForPortalPage", "(Lcom/solletix/api/SolleTix$PortalPage;)Z");
			JValue* __args = stackalloc JValue [1];
			// p0 is already a Java object, so its handle is passed as is and no cleanup is needed.
			// The bool comes straight from the jboolean that Java returns.
			__args [0] = new JValue (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openURLForPortalPage", "(Lcom/solletix/api/SolleTix$PortalPage;)Z"), __args);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for the one-argument presentActivity. The two presentActivity
		/// overloads differ by signature, so each has its own connector, delegate field and method
		/// ID.
		/// </summary>
		static Delegate GetPresentActivity_Lcom_solletix_api_SolleTix_ActivityType_Handler ()
		{
			if (cb_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_ == null)
				cb_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PresentActivity_Lcom_solletix_api_SolleTix_ActivityType_);
			return cb_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_;
		}

		static bool n_PresentActivity_Lcom_solletix_api_SolleTix_ActivityType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ActivityType handle is mapped to its managed peer without taking ownership
			// before the virtual PresentActivity is called.
			global::Com.Solletix.Api.SolleTix.ActivityType p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.ActivityType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.PresentActivity (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='presentActivity' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTix.ActivityType']]"
		[Register ("presentActivity", "(Lcom/solletix/api/SolleTix$ActivityType;)Z", "GetPresentActivity_Lcom_solletix_api_SolleTix_ActivityType_Handler")]
		[Obsolete ("deprecated")]
		public virtual unsafe bool PresentActivity (global::Com.Solletix.Api.SolleTix.ActivityType? p0)
		{
			if (id_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_ == IntPtr.Zero)
				id_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_ = JNIEnv.GetMethodID (class_ref, "presentActivity", "(Lcom/solletix/api/SolleTix$ActivityType;)Z");
			// A single slot holds the ActivityType handle; there is no local reference to release,
			// so there is no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "presentActivity", "(Lcom/solletix/api/SolleTix$ActivityType;)Z"), __args);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector is for the varargs presentActivity. Its signature carries the extras as
		/// "[Ljava/lang/Object;", a plain Object array.
		/// </summary>
		static Delegate GetPresentActivity_Lcom_solletix_api_SolleTix_ActivityType_arrayLjava_lang_Object_Handler ()
		{
			if (cb_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_arrayLjava_lang_Object_ == null)
				cb_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PresentActivity_Lcom_solletix_api_SolleTix_ActivityType_arrayLjava_lang_Object_);
			return cb_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_arrayLjava_lang_Object_;
		}

		static bool n_PresentActivity_Lcom_solletix_api_SolleTix_ActivityType_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solletix.Api.SolleTix.ActivityType p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.ActivityType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java Object[] into a new managed array of Java.Lang.Object
			// peers. p1 can be null, hence the check below.
			global::Java.Lang.Object[]? p1 = (global::Java.Lang.Object[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// The ! passes a possibly null array on to the override unchanged.
			bool __ret = __this.PresentActivity (p0, p1!);
			// The override works on a managed copy, so elements it replaced are written back into
			// the Java array here, and the Java caller then sees them.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api']/class[@name='SolleTix']/method[@name='presentActivity' and count(parameter)=2 and parameter[1][@type='com.solletix.api.SolleTix.ActivityType'] and parameter[2][@type='java.lang.Object...']]"
		[Register ("presentActivity", "(Lcom/solletix/api/SolleTix$ActivityType;[Ljava/lang/Object;)Z", "GetPresentActivity_Lcom_solletix_api_SolleTix_ActivityType_arrayLjava_lang_Object_Handler")]
		[Obsolete ("deprecated")]
		public virtual unsafe bool PresentActivity (global::Com.Solletix.Api.SolleTix.ActivityType? p0, params global::Java.Lang.Object[]? p1)
		{
			if (id_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "presentActivity", "(Lcom/solletix/api/SolleTix$ActivityType;[Ljava/lang/Object;)Z");
			// NewArray builds a Java Object[] from the managed elements; for example,
			// PresentActivity(t, a, b) gives p1 = {a, b} and a Java array of length 2.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The array travels as a single object reference in the second slot, matching the
				// varargs parameter at JNI level.
				__args [1] = new JValue (native_p1);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_presentActivity_Lcom_solletix_api_SolleTix_ActivityType_arrayLjava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "presentActivity", "(Lcom/solletix/api/SolleTix$ActivityType;[Ljava/lang/Object;)Z"), __args);
				return __ret;
			} finally {
				// The copy-back and release run only for a non-null p1. Elements the Java method
				// stored into the array are copied back into p1 so the caller sees them, and then
				// the local reference is freed. This happens even when the Java call throws.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector is for removeSessionListener; the listener handle is the third IntPtr in
		/// the delegate shape.
		/// </summary>
		static Delegate GetRemoveSessionListener_Lcom_solletix_api_SessionListener_Handler ()
		{
			if (cb_removeSessionListener_Lcom_solletix_api_SessionListener_ == null)
				cb_removeSessionListener_Lcom_solletix_api_SessionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSessionListener_Lcom_solletix_api_SessionListener_);
			return cb_removeSessionListener_Lcom_solletix_api_SessionListener_;
		}

		/// <summary>
		/// Java calls this for removeSessionListener on a managed subclass, passing the listener as
		/// a raw handle.
		/// </summary>
		static void n_RemoveSessionListener_Lcom_solletix_api_SessionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.SolleTix __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener parameter is an interface type, so GetObject returns a managed object
			// implementing ISessionListener for that handle, without taking ownership of it.
			global::Com.Solletix.Api.ISessionListener p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.ISessionListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The call dispatches virtually, so a managed override of RemoveSessionListener
			// receives the listener.
			__this.RemoveSessionListener (p0);
		}
#pragma warning restore 0169
	}
}
#pragma warning restore 1591
