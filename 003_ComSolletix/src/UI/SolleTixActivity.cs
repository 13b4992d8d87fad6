/*
 * Connects a Java activity class to managed code through JNI, in both directions. A call from C#
 * looks up a Java method ID once, keeps it in a static field, packs the arguments into a JValue
 * array on the stack and invokes the Java method on Handle. A call from Java into an overridable
 * member comes back through a cached delegate and a static n_ method, which finds the managed
 * object and calls its virtual member. All of these lookups share class_ref, which finds and
 * caches the Java class handle on first use. Each instance wrapper compares GetType() with
 * ThresholdType to choose virtual dispatch for this exact type and non-virtual dispatch for
 * managed subclasses.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']"
	[global::Android.Runtime.Register("com/solletix/ui/SolleTixActivity", DoNotGenerateAcw=true)]
	[global::System.Obsolete("This class is obsoleted in this android platform")]
	public class SolleTixActivity : global::Android.App.Activity, global::Com.Solletix.Api.ISessionListener
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/field[@name='INTENT_PARAM_URL']"
		[Register ("INTENT_PARAM_URL")]
		public const string IntentParamUrl = (string) "com.solletix.url";

		/// <summary>
		/// Cache for the Java class handle. It stays zero until class_ref is first read. The new
		/// modifier hides the base class's field of the same name, so this class keeps its own
		/// cache.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every static and instance wrapper below resolves its method IDs against this class. The
		/// cache is passed by ref so that FindClass can fill it in on the first lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/ui/SolleTixActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class used for non-virtual calls from managed subclasses. Those calls
		/// reach this class's own Java implementation instead of whatever the runtime type
		/// overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares GetType() with this value. If they are equal, the object is
		/// exactly this class and a normal virtual Java call is correct. If they differ, a managed
		/// subclass is calling base, and a virtual call would go back into its own override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SolleTixActivity); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// tells the wrapper whether it takes over the JNI reference it was given.
		/// </summary>
		protected SolleTixActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. It stays zero until the first instance of
		/// exactly this type is built, and it is never used on the subclass path.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/constructor[@name='SolleTixActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SolleTixActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this object. Creating a
			// second Java object here would orphan that peer, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java peer of its own registered type, so the instance
				// is created from GetType() rather than class_ref. Creating a plain
				// SolleTixActivity here would leave the subclass overrides unreachable from Java.
				if (GetType () != typeof (SolleTixActivity)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only in this second step, after SetHandle has
					// bound the allocated Java object to this managed instance. Anything the
					// constructor calls back into can therefore already be mapped to this object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here keeps the subclass path from falling through and creating a
					// second Java object of the base class.
					return;
				}

				// This path runs only when the object is exactly SolleTixActivity, so the cached
				// no-argument constructor ID on class_ref applies.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The pattern matches the subclass path: allocate, bind with SetHandle, then run
				// the constructor identified by id_ctor. TransferLocalRef lets SetHandle take over
				// the local reference returned by StartCreateInstance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		/// <summary>
		/// Holds the delegate that Java's native convertSolleTixUrl method is bound to. It stays
		/// null until the handler getter first runs.
		/// </summary>
		static Delegate cb_convertSolleTixUrl_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and cached in a static. The name of this getter is the third
		/// Register argument below, which is how the runtime finds it when a subclass overrides
		/// ConvertSolleTixUrl.
		/// </summary>
		static Delegate GetConvertSolleTixUrl_Ljava_lang_String_Handler ()
		{
			// The delegate wraps n_ConvertSolleTixUrl_Ljava_lang_String_, whose Func type matches
			// the JNI shape of the call: environment, this and one string argument in, a string
			// reference out.
			if (cb_convertSolleTixUrl_Ljava_lang_String_ == null)
				cb_convertSolleTixUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConvertSolleTixUrl_Ljava_lang_String_);
			return cb_convertSolleTixUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. It maps native__this to its managed object and copies the Java
		/// string into a C# string. It then calls the virtual ConvertSolleTixUrl, so a subclass
		/// override runs. DoNotTransfer leaves both incoming references owned by the Java caller.
		/// </summary>
		static IntPtr n_ConvertSolleTixUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Solletix.UI.SolleTixActivity __this = global::Java.Lang.Object.GetObject<Com.Solletix.UI.SolleTixActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.ConvertSolleTixUrl (p0);
			// The managed result is turned into a new Java string, and that reference is handed
			// back to Java as the return value.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of convertSolleTixUrl. It stays zero until the first call, and only the
		/// exact-type path uses it.
		/// </summary>
		static IntPtr id_convertSolleTixUrl_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/method[@name='convertSolleTixUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("convertSolleTixUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetConvertSolleTixUrl_Ljava_lang_String_Handler")]
		public virtual unsafe string ConvertSolleTixUrl (string p0)
		{
			// The lookup runs once, against class_ref. The subclass branch below does not use this
			// cache and looks the ID up on ThresholdClass on every call.
			if (id_convertSolleTixUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_convertSolleTixUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "convertSolleTixUrl", "(Ljava/lang/String;)Ljava/lang/String;");
			// The C# string is copied into a Java string as a local reference. The finally block
			// deletes it whether the Java call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot is enough because the JNI signature takes a single String. The array
				// lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// Example: for a plain SolleTixActivity both types match and Java may dispatch
				// virtually. For a managed subclass that overrides this method and calls base, the
				// non-virtual call runs the Java implementation instead of reaching the override
				// again through n_ConvertSolleTixUrl_Ljava_lang_String_.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_convertSolleTixUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertSolleTixUrl", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				// TransferLocalRef in both branches lets GetString release the returned Java
				// string after copying it, so no local reference is left open.
				return __ret;
			} finally {
				// Freeing the argument reference matters when many calls happen within one native
				// frame, where local references pile up until the frame returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the delegate bound to the Java dismissLoadingIndicator method. It stays null until
		/// GetDismissLoadingIndicatorHandler first runs.
		/// </summary>
		static Delegate cb_dismissLoadingIndicator;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DismissLoadingIndicator names this getter, so the runtime can
		/// bind a subclass override to the Java method.
		/// </summary>
		static Delegate GetDismissLoadingIndicatorHandler ()
		{
			if (cb_dismissLoadingIndicator == null)
				cb_dismissLoadingIndicator = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissLoadingIndicator);
			return cb_dismissLoadingIndicator;
		}

		/// <summary>
		/// There are no arguments or return value to convert. The method only finds the managed
		/// peer and calls its virtual DismissLoadingIndicator.
		/// </summary>
		static void n_DismissLoadingIndicator (IntPtr jnienv, IntPtr native__this)
		{
			Com.Solletix.UI.SolleTixActivity __this = global::Java.Lang.Object.GetObject<Com.Solletix.UI.SolleTixActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DismissLoadingIndicator ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the no-argument dismissLoadingIndicator method. It stays zero until the
		/// first call.
		/// </summary>
		static IntPtr id_dismissLoadingIndicator;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/method[@name='dismissLoadingIndicator' and count(parameter)=0]"
		[Register ("dismissLoadingIndicator", "()V", "GetDismissLoadingIndicatorHandler")]
		protected virtual void DismissLoadingIndicator ()
		{
			// No JValue array is needed because the "()V" signature has no parameters.
			if (id_dismissLoadingIndicator == IntPtr.Zero)
				id_dismissLoadingIndicator = JNIEnv.GetMethodID (class_ref, "dismissLoadingIndicator", "()V");

			// The same threshold test as in ConvertSolleTixUrl chooses virtual dispatch for the
			// exact type and non-virtual dispatch for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dismissLoadingIndicator);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismissLoadingIndicator", "()V"));
		}

		/// <summary>
		/// Holds the delegate bound to Java's isSolleTixUrl. It stays null until first requested.
		/// </summary>
		static Delegate cb_isSolleTixUrl_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of IsSolleTixUrl. The Func type ends in bool to match
		/// the Z return of the JNI signature.
		/// </summary>
		static Delegate GetIsSolleTixUrl_Ljava_lang_String_Handler ()
		{
			if (cb_isSolleTixUrl_Ljava_lang_String_ == null)
				cb_isSolleTixUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSolleTixUrl_Ljava_lang_String_);
			return cb_isSolleTixUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// The boolean result goes back to Java as is, with no reference to create or release. Only
		/// the string argument needs converting, and the caller keeps ownership of it.
		/// </summary>
		static bool n_IsSolleTixUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Solletix.UI.SolleTixActivity __this = global::Java.Lang.Object.GetObject<Com.Solletix.UI.SolleTixActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSolleTixUrl (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of isSolleTixUrl. It stays zero until the first call.
		/// </summary>
		static IntPtr id_isSolleTixUrl_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/method[@name='isSolleTixUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSolleTixUrl", "(Ljava/lang/String;)Z", "GetIsSolleTixUrl_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSolleTixUrl (string p0)
		{
			if (id_isSolleTixUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_isSolleTixUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSolleTixUrl", "(Ljava/lang/String;)Z");
			// The string conversion and its matching delete follow the same pattern as
			// ConvertSolleTixUrl. Any exception from the Java call still reaches the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single slot matches the one String parameter in "(Ljava/lang/String;)Z".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// Boolean calls return a primitive, so unlike ConvertSolleTixUrl there is no
				// returned reference to transfer or release.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isSolleTixUrl_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSolleTixUrl", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the delegate bound to Java's onSessionFailed. It stays null until first requested.
		/// </summary>
		static Delegate cb_onSessionFailed_Lcom_solletix_api_SolleTix_I;
		#pragma warning disable 0169
		static Delegate GetOnSessionFailed_Lcom_solletix_api_SolleTix_IHandler ()
		{
			if (cb_onSessionFailed_Lcom_solletix_api_SolleTix_I == null)
				cb_onSessionFailed_Lcom_solletix_api_SolleTix_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnSessionFailed_Lcom_solletix_api_SolleTix_I);
			return cb_onSessionFailed_Lcom_solletix_api_SolleTix_I;
		}

		/// <summary>
		/// The int p1 arrives as a primitive and is passed on unchanged. Only the session object
		/// needs mapping from its JNI reference to a managed wrapper.
		/// </summary>
		static void n_OnSessionFailed_Lcom_solletix_api_SolleTix_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.Solletix.UI.SolleTixActivity __this = global::Java.Lang.Object.GetObject<Com.Solletix.UI.SolleTixActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This GetObject overload takes no JNI environment. DoNotTransfer leaves the incoming
			// reference owned by the Java caller.
			global::Com.Solletix.Api.SolleTix p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionFailed (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of onSessionFailed. It stays zero until the first call.
		/// </summary>
		static IntPtr id_onSessionFailed_Lcom_solletix_api_SolleTix_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/method[@name='onSessionFailed' and count(parameter)=2 and parameter[1][@type='com.solletix.api.SolleTix'] and parameter[2][@type='int']]"
		[Register ("onSessionFailed", "(Lcom/solletix/api/SolleTix;I)V", "GetOnSessionFailed_Lcom_solletix_api_SolleTix_IHandler")]
		public virtual unsafe void OnSessionFailed (global::Com.Solletix.Api.SolleTix p0, int p1)
		{
			if (id_onSessionFailed_Lcom_solletix_api_SolleTix_I == IntPtr.Zero)
				id_onSessionFailed_Lcom_solletix_api_SolleTix_I = JNIEnv.GetMethodID (class_ref, "onSessionFailed", "(Lcom/solletix/api/SolleTix;I)V");
			// Slot 0 carries the session object's reference and slot 1 the int by value, in the
			// order of "(Lcom/solletix/api/SolleTix;I)V".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass that overrides this listener method and calls base reaches the
			// Java implementation through the non-virtual branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onSessionFailed_Lcom_solletix_api_SolleTix_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSessionFailed", "(Lcom/solletix/api/SolleTix;I)V"), __args);
		}

		/// <summary>
		/// Holds the delegate bound to Java's onSessionStateChanged. It stays null until first
		/// requested.
		/// </summary>
		static Delegate cb_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_;
		#pragma warning disable 0169
		/// <summary>
		/// All three pointer arguments after the environment are object references, so the delegate
		/// type is Action with four IntPtr parameters.
		/// </summary>
		static Delegate GetOnSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_Handler ()
		{
			if (cb_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ == null)
				cb_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_);
			return cb_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_;
		}

		/// <summary>
		/// Both arguments are Java objects and are mapped to managed wrappers before the virtual
		/// OnSessionStateChanged runs. Neither reference is taken over.
		/// </summary>
		static void n_OnSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Solletix.UI.SolleTixActivity __this = global::Java.Lang.Object.GetObject<Com.Solletix.UI.SolleTixActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTix p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The State value is looked up like any other Java object, through its reference.
			global::Com.Solletix.Api.SolleTix.State p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.State> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionStateChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of onSessionStateChanged. It stays zero until the first call.
		/// </summary>
		static IntPtr id_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/method[@name='onSessionStateChanged' and count(parameter)=2 and parameter[1][@type='com.solletix.api.SolleTix'] and parameter[2][@type='com.solletix.api.SolleTix.State']]"
		[Register ("onSessionStateChanged", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/SolleTix$State;)V", "GetOnSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_Handler")]
		public virtual unsafe void OnSessionStateChanged (global::Com.Solletix.Api.SolleTix p0, global::Com.Solletix.Api.SolleTix.State p1)
		{
			if (id_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ == IntPtr.Zero)
				id_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_ = JNIEnv.GetMethodID (class_ref, "onSessionStateChanged", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/SolleTix$State;)V");
			// The State argument is a Java object passed through JValue, so its signature entry
			// uses the nested-class form SolleTix$State.
			JValue* __args = stackalloc JValue [2];
			// Each JValue is built from the managed wrapper, so the Java call receives the
			// objects' JNI references in signature order.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSessionStateChanged", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/SolleTix$State;)V"), __args);
		}

		/// <summary>
		/// Holds the delegate bound to Java's onUnclaimedAchievement. It stays null until first
		/// requested.
		/// </summary>
		static Delegate cb_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnUnclaimedAchievement, so the runtime can find it
		/// when binding a subclass override.
		/// </summary>
		static Delegate GetOnUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_Handler ()
		{
			if (cb_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ == null)
				cb_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_);
			return cb_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_;
		}

		/// <summary>
		/// The second argument is mapped to the IAchievementData interface type, not to a class,
		/// before the virtual OnUnclaimedAchievement runs.
		/// </summary>
		static void n_OnUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Solletix.UI.SolleTixActivity __this = global::Java.Lang.Object.GetObject<Com.Solletix.UI.SolleTixActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTix p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.IAchievementData p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.IAchievementData> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnclaimedAchievement (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of onUnclaimedAchievement. It stays zero until the first call.
		/// </summary>
		static IntPtr id_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/method[@name='onUnclaimedAchievement' and count(parameter)=2 and parameter[1][@type='com.solletix.api.SolleTix'] and parameter[2][@type='com.solletix.api.AchievementData']]"
		[Register ("onUnclaimedAchievement", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/AchievementData;)V", "GetOnUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_Handler")]
		public virtual unsafe void OnUnclaimedAchievement (global::Com.Solletix.Api.SolleTix p0, global::Com.Solletix.Api.IAchievementData p1)
		{
			if (id_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ == IntPtr.Zero)
				id_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_ = JNIEnv.GetMethodID (class_ref, "onUnclaimedAchievement", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/AchievementData;)V");
			// Slot order must match
			// "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/AchievementData;)V": session first,
			// achievement data second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUnclaimedAchievement", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/AchievementData;)V"), __args);
		}

		/// <summary>
		/// Holds the delegate bound to Java's onUserUpdated. It stays null until first requested.
		/// </summary>
		static Delegate cb_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_;
		#pragma warning disable 0169
		/// <summary>
		/// The pattern is the same as the other listener handlers: one delegate is built lazily and
		/// then reused for every later request.
		/// </summary>
		static Delegate GetOnUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_Handler ()
		{
			if (cb_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ == null)
				cb_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_);
			return cb_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_;
		}

		/// <summary>
		/// The second argument is mapped to the IUser interface type. Both incoming references stay
		/// owned by the Java caller.
		/// </summary>
		static void n_OnUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Solletix.UI.SolleTixActivity __this = global::Java.Lang.Object.GetObject<Com.Solletix.UI.SolleTixActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTix p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.IUser p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.IUser> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUserUpdated (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of onUserUpdated. It stays zero until the first call.
		/// </summary>
		static IntPtr id_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/method[@name='onUserUpdated' and count(parameter)=2 and parameter[1][@type='com.solletix.api.SolleTix'] and parameter[2][@type='com.solletix.api.User']]"
		[Register ("onUserUpdated", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/User;)V", "GetOnUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_Handler")]
		public virtual unsafe void OnUserUpdated (global::Com.Solletix.Api.SolleTix p0, global::Com.Solletix.Api.IUser p1)
		{
			if (id_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ == IntPtr.Zero)
				id_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_ = JNIEnv.GetMethodID (class_ref, "onUserUpdated", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/User;)V");
			// Two slots, session then user, matching the order of the JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The same threshold test chooses between virtual dispatch for the exact type and
			// non-virtual dispatch for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUserUpdated", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/User;)V"), __args);
		}

		/// <summary>
		/// Cached ID of the static startSolleTixActivity method. GetStaticMethodID fills it,
		/// because a static method needs a static method ID.
		/// </summary>
		static IntPtr id_startSolleTixActivity_Landroid_content_Context_Ljava_lang_String_Lcom_solletix_json_JSONObject_ZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/method[@name='startSolleTixActivity' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.solletix.json.JSONObject'] and parameter[4][@type='boolean'] and parameter[5][@type='int']]"
		[Register ("startSolleTixActivity", "(Landroid/content/Context;Ljava/lang/String;Lcom/solletix/json/JSONObject;ZI)Z", "")]
		public static unsafe bool StartSolleTixActivity (global::Android.Content.Context p0, string p1, global::Com.Solletix.Json.JSONObject p2, bool p3, int p4)
		{
			// Static methods cannot be overridden from a subclass. That is why Register names no
			// handler and there is no ThresholdType branch.
			if (id_startSolleTixActivity_Landroid_content_Context_Ljava_lang_String_Lcom_solletix_json_JSONObject_ZI == IntPtr.Zero)
				id_startSolleTixActivity_Landroid_content_Context_Ljava_lang_String_Lcom_solletix_json_JSONObject_ZI = JNIEnv.GetStaticMethodID (class_ref, "startSolleTixActivity", "(Landroid/content/Context;Ljava/lang/String;Lcom/solletix/json/JSONObject;ZI)Z");
			// Only the string argument needs a temporary local reference. The Context and
			// JSONObject are passed through their existing handles.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slots must follow the JNI signature
				// "(Landroid/content/Context;Ljava/lang/String;Lcom/solletix/json/JSONObject;ZI)Z",
				// with p3 as the boolean and p4 as the int. Reordering the parameters means
				// changing both the signature and this array.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// The call is made on class_ref rather than on an instance Handle, and its boolean
				// result is returned directly.
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_startSolleTixActivity_Landroid_content_Context_Ljava_lang_String_Lcom_solletix_json_JSONObject_ZI, __args);
				return __ret;
			} finally {
				// The string reference is deleted even if the Java call throws, because it belongs
				// to this method alone.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// These constants mirror fields of the Java Events interface nested in SolleTixActivity.
		/// C# const values are copied into calling assemblies at compile time, so changing one
		/// requires rebuilding its users.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/interface[@name='SolleTixActivity.Events']/field[@name='ACCESS_NETWORK_STATE_UNAVAILABLE']"
			[Register ("ACCESS_NETWORK_STATE_UNAVAILABLE")]
			public const int AccessNetworkStateUnavailable = (int) 6;

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/interface[@name='SolleTixActivity.Events']/field[@name='INVALID_APP_ID']"
			[Register ("INVALID_APP_ID")]
			public const int InvalidAppId = (int) 5;

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/interface[@name='SolleTixActivity.Events']/field[@name='NETWORK_ERROR']"
			[Register ("NETWORK_ERROR")]
			public const int NetworkError = (int) 0;

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/interface[@name='SolleTixActivity.Events']/field[@name='SERVICE_UNAVAILABLE']"
			[Register ("SERVICE_UNAVAILABLE")]
			public const int ServiceUnavailable = (int) 4;

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/interface[@name='SolleTixActivity.Events']/field[@name='SESSION_REFUSED']"
			[Register ("SESSION_REFUSED")]
			public const int SessionRefused = (int) 2;

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixActivity']/interface[@name='SolleTixActivity.Events']/field[@name='UNSUPPORTED_PLATFORM']"
			[Register ("UNSUPPORTED_PLATFORM")]
			public const int UnsupportedPlatform = (int) 5;
		}
	}
}
