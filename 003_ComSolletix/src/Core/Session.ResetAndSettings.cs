/*
 * Bridges a managed Session object to its Java counterpart for reset, restart, settings and
 * reconnect calls. Each managed-to-Java method fetches its JNI method ID once into a static field,
 * packs its arguments into a stack-allocated JValue array, and then calls Java. Instance methods
 * choose between a virtual and a nonvirtual call by comparing the runtime type with ThresholdType.
 * The paired handler getters and n_ callbacks carry calls the other way: Java reaches an n_
 * method, which finds the managed wrapper for the native handle, converts the arguments and calls
 * the virtual managed method. Java strings created for arguments are local references, released in
 * finally blocks.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']"
	public partial class Session : global::Java.Lang.Object, global::Com.Solletix.Net.IRequestQueueListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='resetEnrollResult' and count(parameter)=0]"
		[Register ("resetEnrollResult", "()V", "GetResetEnrollResultHandler")]
		protected virtual void ResetEnrollResult ()
		{
			// The method ID depends only on the Java class and the "()V" signature, so it is
			// fetched once and reused by later calls on any instance.
			if (id_resetEnrollResult == IntPtr.Zero)
				id_resetEnrollResult = JNIEnv.GetMethodID (class_ref, "resetEnrollResult", "()V");
			// When the object is exactly the bound type, a normal virtual JNI call lets Java pick
			// the most-derived implementation. When it is a managed subclass, the call is made
			// nonvirtually against ThresholdClass, so Java runs its own implementation instead of
			// dispatching back into a managed override that may be calling this base method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resetEnrollResult);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetEnrollResult", "()V"));
		}

		/// <summary>
		/// Holds the Java-to-managed callback delegate once it has been built, so every later
		/// request for the handler gets the same instance.
		/// </summary>
		static Delegate cb_resetHosts;
#pragma warning disable 0169
		static Delegate GetResetHostsHandler ()
		{
			// Built lazily on first request. JNINativeWrapper.CreateDelegate wraps n_ResetHosts,
			// and the Action<IntPtr, IntPtr> cast fixes its shape: JNI environment pointer, then
			// the Java "this" handle.
			if (cb_resetHosts == null)
				cb_resetHosts = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetHosts);
			return cb_resetHosts;
		}

		/// <summary>
		/// Entry point when Java code calls resetHosts on an object that has a managed peer, which
		/// lets a managed override of ResetHosts run.
		/// </summary>
		static void n_ResetHosts (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the Java reference owned by the caller; the lookup only returns
			// the managed peer for the handle and does not take over or free that reference.
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetHosts ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='resetHosts' and count(parameter)=0]"
		[Register ("resetHosts", "()V", "GetResetHostsHandler")]
		public virtual void ResetHosts ()
		{
			// Same pattern as ResetEnrollResult: the ID for "resetHosts" with no arguments and a
			// void result is fetched once and cached.
			if (id_resetHosts == IntPtr.Zero)
				id_resetHosts = JNIEnv.GetMethodID (class_ref, "resetHosts", "()V");
			// The nonvirtual branch looks up the method ID on ThresholdClass each time it runs
			// instead of reading the cached field.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resetHosts);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetHosts", "()V"));
		}

		/// <summary>
		/// Cached delegate for the resetRequestQueue callback, filled by the getter below on first
		/// use.
		/// </summary>
		static Delegate cb_resetRequestQueue;
#pragma warning disable 0169
		static Delegate GetResetRequestQueueHandler ()
		{
			if (cb_resetRequestQueue == null)
				cb_resetRequestQueue = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetRequestQueue);
			return cb_resetRequestQueue;
		}

		/// <summary>
		/// Java calls this with a native "this" handle; the matching managed Session is resolved
		/// and its virtual ResetRequestQueue runs, so a subclass override takes effect.
		/// </summary>
		static void n_ResetRequestQueue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetRequestQueue ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='resetRequestQueue' and count(parameter)=0]"
		[Register ("resetRequestQueue", "()V", "GetResetRequestQueueHandler")]
		public virtual void ResetRequestQueue ()
		{
			// The cached ID belongs to class_ref, which is why the virtual call below uses it only
			// when the object is exactly the bound type.
			if (id_resetRequestQueue == IntPtr.Zero)
				id_resetRequestQueue = JNIEnv.GetMethodID (class_ref, "resetRequestQueue", "()V");
			// Nonvirtual dispatch for subclasses keeps the Java base method from re-entering a
			// managed override through n_ResetRequestQueue.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resetRequestQueue);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetRequestQueue", "()V"));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='resetSession' and count(parameter)=0]"
		[Register ("resetSession", "()V", "")]
		public static void ResetSession (
)
		{
			// A static method is resolved with GetStaticMethodID, because an ID from GetMethodID
			// cannot be used for a static call.
			if (id_resetSession == IntPtr.Zero)
				id_resetSession = JNIEnv.GetStaticMethodID (class_ref, "resetSession", "()V");
			// The call goes through the class reference and not an instance handle, so no
			// ThresholdType check exists here. The empty connector in the Register attribute means
			// managed code cannot override this method.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_resetSession);
		}

		/// <summary>
		/// Cached delegate for resetSessionCount, reused after the first request.
		/// </summary>
		static Delegate cb_resetSessionCount;
#pragma warning disable 0169
		static Delegate GetResetSessionCountHandler ()
		{
			if (cb_resetSessionCount == null)
				cb_resetSessionCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetSessionCount);
			return cb_resetSessionCount;
		}

		/// <summary>
		/// Converts the native "this" handle into the managed Session and forwards to
		/// ResetSessionCount; there are no arguments to convert.
		/// </summary>
		static void n_ResetSessionCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetSessionCount ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='resetSessionCount' and count(parameter)=0]"
		[Register ("resetSessionCount", "()V", "GetResetSessionCountHandler")]
		public virtual void ResetSessionCount ()
		{
			// Caches the ID for "resetSessionCount" with signature "()V", meaning no parameters
			// and a void result.
			if (id_resetSessionCount == IntPtr.Zero)
				id_resetSessionCount = JNIEnv.GetMethodID (class_ref, "resetSessionCount", "()V");
			// Virtual for the bound type itself, nonvirtual on ThresholdClass for managed
			// subclasses, the same split every instance method here uses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resetSessionCount);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetSessionCount", "()V"));
		}

		/// <summary>
		/// Cached delegate for the one-string, boolean-returning restartSession callback.
		/// </summary>
		static Delegate cb_restartSession_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRestartSession_Ljava_lang_String_Handler ()
		{
			// Func<IntPtr, IntPtr, IntPtr, bool> matches the Java signature
			// "(Ljava/lang/String;)Z": environment, this, one object handle for the string, and a
			// boolean result.
			if (cb_restartSession_Ljava_lang_String_ == null)
				cb_restartSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RestartSession_Ljava_lang_String_);
			return cb_restartSession_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the string as a raw handle; it is converted before the managed method runs,
		/// and the boolean result goes straight back to Java.
		/// </summary>
		static bool n_RestartSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the
			// Java reference with the caller, which still owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RestartSession (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='restartSession' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("restartSession", "(Ljava/lang/String;)Z", "GetRestartSession_Ljava_lang_String_Handler")]
		public virtual unsafe bool RestartSession (string p0)
		{
			// Caches the ID for "(Ljava/lang/String;)Z": one String parameter and a boolean
			// result.
			if (id_restartSession_Ljava_lang_String_ == IntPtr.Zero)
				id_restartSession_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "restartSession", "(Ljava/lang/String;)Z");
			// NewString creates a Java string as a JNI local reference. It must be freed, which
			// the finally block below does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try guards the local reference: if the Java call throws, finally still deletes
			// native_p0.
			try {
				bool __ret;
				// A one-slot argument array on the stack. It is released when the method returns,
				// so nothing is allocated on the heap.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Both branches give the Java boolean result; the branch only decides whether a
				// managed subclass is bypassed.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_restartSession_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restartSession", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Deleting the local reference keeps repeated calls from piling up local
				// references for the current thread.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setAppKey callback, which takes one string and returns nothing.
		/// </summary>
		static Delegate cb_setAppKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppKey_Ljava_lang_String_Handler ()
		{
			if (cb_setAppKey_Ljava_lang_String_ == null)
				cb_setAppKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppKey_Ljava_lang_String_);
			return cb_setAppKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the managed Session and converts the string handle before calling SetAppKey, so
		/// an override receives a normal managed string.
		/// </summary>
		static void n_SetAppKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppKey (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='setAppKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAppKey", "(Ljava/lang/String;)V", "GetSetAppKey_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAppKey (string p0)
		{
			// Caches the ID for "(Ljava/lang/String;)V": one String and no result.
			if (id_setAppKey_Ljava_lang_String_ == IntPtr.Zero)
				id_setAppKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppKey", "(Ljava/lang/String;)V");
			// The Java copy of the key is a local reference owned by this method until the finally
			// block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAppKey_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppKey", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs on both the normal and the exception path, so the local reference is
				// released exactly once per call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The _Z suffix follows the JNI signature code for a Java boolean parameter.
		/// </summary>
		static Delegate cb_setCollectionLocation_Z;
#pragma warning disable 0169
		static Delegate GetSetCollectionLocation_ZHandler ()
		{
			if (cb_setCollectionLocation_Z == null)
				cb_setCollectionLocation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCollectionLocation_Z);
			return cb_setCollectionLocation_Z;
		}

		/// <summary>
		/// A Java boolean arrives already marshaled as a C# bool, so only the "this" handle needs
		/// converting.
		/// </summary>
		static void n_SetCollectionLocation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCollectionLocation (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='setCollectionLocation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCollectionLocation", "(Z)V", "GetSetCollectionLocation_ZHandler")]
		public virtual unsafe void SetCollectionLocation (bool p0)
		{
			// Caches the ID for "(Z)V": one boolean and no result.
			if (id_setCollectionLocation_Z == IntPtr.Zero)
				id_setCollectionLocation_Z = JNIEnv.GetMethodID (class_ref, "setCollectionLocation", "(Z)V");
			// A primitive argument needs no JNI reference, so no try/finally cleanup is needed
			// around this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCollectionLocation_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCollectionLocation", "(Z)V"), __args);
		}

		/// <summary>
		/// The _I suffix stands for the single Java int parameter, signature "(I)V".
		/// </summary>
		static Delegate cb_setDisableStatusCode_I;
#pragma warning disable 0169
		static Delegate GetSetDisableStatusCode_IHandler ()
		{
			if (cb_setDisableStatusCode_I == null)
				cb_setDisableStatusCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDisableStatusCode_I);
			return cb_setDisableStatusCode_I;
		}

		/// <summary>
		/// The int arrives by value from Java and is passed through to SetDisableStatusCode
		/// unchanged.
		/// </summary>
		static void n_SetDisableStatusCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDisableStatusCode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='setDisableStatusCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDisableStatusCode", "(I)V", "GetSetDisableStatusCode_IHandler")]
		public virtual unsafe void SetDisableStatusCode (int p0)
		{
			// Caches the ID for the int-taking setDisableStatusCode.
			if (id_setDisableStatusCode_I == IntPtr.Zero)
				id_setDisableStatusCode_I = JNIEnv.GetMethodID (class_ref, "setDisableStatusCode", "(I)V");
			// The int goes into the JValue directly. The managed side does no range check, so any
			// value, including zero or negative, reaches Java as given.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDisableStatusCode_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisableStatusCode", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the no-argument setEnabled callback.
		/// </summary>
		static Delegate cb_setEnabled;
#pragma warning disable 0169
		static Delegate GetSetEnabledHandler ()
		{
			if (cb_setEnabled == null)
				cb_setEnabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetEnabled);
			return cb_setEnabled;
		}

		/// <summary>
		/// Forwards Java's call to the managed SetEnabled. Because it has no arguments, this
		/// callback uses the two-pointer shape.
		/// </summary>
		static void n_SetEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnabled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='setEnabled' and count(parameter)=0]"
		[Register ("setEnabled", "()V", "GetSetEnabledHandler")]
		public virtual void SetEnabled ()
		{
			// setEnabled takes no parameter, so its signature is "()V" and no JValue array is
			// built.
			if (id_setEnabled == IntPtr.Zero)
				id_setEnabled = JNIEnv.GetMethodID (class_ref, "setEnabled", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEnabled);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnabled", "()V"));
		}

		/// <summary>
		/// Cached delegate for setFlushActionsInterval; the _I suffix marks its one Java int
		/// parameter.
		/// </summary>
		static Delegate cb_setFlushActionsInterval_I;
#pragma warning disable 0169
		static Delegate GetSetFlushActionsInterval_IHandler ()
		{
			if (cb_setFlushActionsInterval_I == null)
				cb_setFlushActionsInterval_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFlushActionsInterval_I);
			return cb_setFlushActionsInterval_I;
		}

		/// <summary>
		/// Forwards the raw int from Java to the managed SetFlushActionsInterval with no conversion
		/// or checking.
		/// </summary>
		static void n_SetFlushActionsInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFlushActionsInterval (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='setFlushActionsInterval' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFlushActionsInterval", "(I)V", "GetSetFlushActionsInterval_IHandler")]
		public virtual unsafe void SetFlushActionsInterval (int p0)
		{
			// Caches the ID for "(I)V".
			if (id_setFlushActionsInterval_I == IntPtr.Zero)
				id_setFlushActionsInterval_I = JNIEnv.GetMethodID (class_ref, "setFlushActionsInterval", "(I)V");
			// The int is passed to Java unchanged; its unit and allowed range are set by the Java
			// method, not here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFlushActionsInterval_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlushActionsInterval", "(I)V"), __args);
		}

		/// <summary>
		/// The member names keep the Java method's exact spelling "setHardwareAccelrationDisabled",
		/// since JNI finds the method by exact name and signature.
		/// </summary>
		static Delegate cb_setHardwareAccelrationDisabled_Z;
#pragma warning disable 0169
		static Delegate GetSetHardwareAccelrationDisabled_ZHandler ()
		{
			if (cb_setHardwareAccelrationDisabled_Z == null)
				cb_setHardwareAccelrationDisabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHardwareAccelrationDisabled_Z);
			return cb_setHardwareAccelrationDisabled_Z;
		}

		/// <summary>
		/// Forwards the boolean flag from Java to the managed override.
		/// </summary>
		static void n_SetHardwareAccelrationDisabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHardwareAccelrationDisabled (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='setHardwareAccelrationDisabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setHardwareAccelrationDisabled", "(Z)V", "GetSetHardwareAccelrationDisabled_ZHandler")]
		public virtual unsafe void SetHardwareAccelrationDisabled (bool p0)
		{
			// A name that does not match the Java method exactly would make GetMethodID fail here
			// at the first call.
			if (id_setHardwareAccelrationDisabled_Z == IntPtr.Zero)
				id_setHardwareAccelrationDisabled_Z = JNIEnv.GetMethodID (class_ref, "setHardwareAccelrationDisabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setHardwareAccelrationDisabled_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHardwareAccelrationDisabled", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached delegate for setMetaData, which takes two strings and returns nothing.
		/// </summary>
		static Delegate cb_setMetaData_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMetaData_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setMetaData_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setMetaData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMetaData_Ljava_lang_String_Ljava_lang_String_);
			return cb_setMetaData_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the two string handles is converted on its own. The managed strings are copies,
		/// so the Java references stay with the caller.
		/// </summary>
		static void n_SetMetaData_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Arguments keep their order: p0 is the first Java parameter and p1 the second.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetMetaData (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='setMetaData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setMetaData", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetMetaData_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetMetaData (string p0, string p1)
		{
			// Signature "(Ljava/lang/String;Ljava/lang/String;)V" reads as two String parameters,
			// then V for a void result.
			if (id_setMetaData_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setMetaData_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMetaData", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both Java strings are created before the try. If creating native_p1 throws,
			// native_p0 has already been created but is not yet protected by the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, filled in the same order as the Java parameters.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMetaData_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMetaData", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Both local references are released after the call, whether it returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for setPluginSDK, which takes two strings and returns nothing.
		/// </summary>
		static Delegate cb_setPluginSDK_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPluginSDK_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setPluginSDK_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setPluginSDK_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPluginSDK_Ljava_lang_String_Ljava_lang_String_);
			return cb_setPluginSDK_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same two-string conversion as the setMetaData callback, forwarded to SetPluginSDK.
		/// </summary>
		static void n_SetPluginSDK_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetPluginSDK (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='setPluginSDK' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setPluginSDK", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetPluginSDK_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPluginSDK (string p0, string p1)
		{
			// Caches the ID for the two-String, void setPluginSDK.
			if (id_setPluginSDK_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setPluginSDK_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPluginSDK", "(Ljava/lang/String;Ljava/lang/String;)V");
			// As in SetMetaData, the two local references are made first and freed together in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPluginSDK_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPluginSDK", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The suffix _ZLandroid_content_Context_ encodes a boolean followed by an
		/// android.content.Context.
		/// </summary>
		static Delegate cb_setPushNotificationEnabled_ZLandroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetPushNotificationEnabled_ZLandroid_content_Context_Handler ()
		{
			if (cb_setPushNotificationEnabled_ZLandroid_content_Context_ == null)
				cb_setPushNotificationEnabled_ZLandroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetPushNotificationEnabled_ZLandroid_content_Context_);
			return cb_setPushNotificationEnabled_ZLandroid_content_Context_;
		}

		/// <summary>
		/// The boolean arrives as a C# bool; the Context arrives as a handle and needs a wrapper
		/// lookup.
		/// </summary>
		static void n_SetPushNotificationEnabled_ZLandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject finds or creates the managed Context wrapper for the handle without taking
			// ownership of the Java reference.
			global::Android.Content.Context p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetPushNotificationEnabled (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='setPushNotificationEnabled' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.content.Context']]"
		[Register ("setPushNotificationEnabled", "(ZLandroid/content/Context;)V", "GetSetPushNotificationEnabled_ZLandroid_content_Context_Handler")]
		public virtual unsafe void SetPushNotificationEnabled (bool p0, global::Android.Content.Context p1)
		{
			// Caches the ID for "(ZLandroid/content/Context;)V".
			if (id_setPushNotificationEnabled_ZLandroid_content_Context_ == IntPtr.Zero)
				id_setPushNotificationEnabled_ZLandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setPushNotificationEnabled", "(ZLandroid/content/Context;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The Context goes in as its existing Java handle. No new local reference is created,
			// so this method has nothing to delete afterward.
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPushNotificationEnabled_ZLandroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPushNotificationEnabled", "(ZLandroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// The _J suffix is the JNI code for a Java long, which maps to a C# long.
		/// </summary>
		static Delegate cb_setRestartTimeThreshold_J;
#pragma warning disable 0169
		static Delegate GetSetRestartTimeThreshold_JHandler ()
		{
			if (cb_setRestartTimeThreshold_J == null)
				cb_setRestartTimeThreshold_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetRestartTimeThreshold_J);
			return cb_setRestartTimeThreshold_J;
		}

		/// <summary>
		/// Passes the 64-bit value from Java to SetRestartTimeThreshold unchanged.
		/// </summary>
		static void n_SetRestartTimeThreshold_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRestartTimeThreshold (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='setRestartTimeThreshold' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setRestartTimeThreshold", "(J)V", "GetSetRestartTimeThreshold_JHandler")]
		public virtual unsafe void SetRestartTimeThreshold (long p0)
		{
			// Caches the ID for "(J)V": one long and no result.
			if (id_setRestartTimeThreshold_J == IntPtr.Zero)
				id_setRestartTimeThreshold_J = JNIEnv.GetMethodID (class_ref, "setRestartTimeThreshold", "(J)V");
			JValue* __args = stackalloc JValue [1];
			// The full 64-bit value is carried in the JValue, so large thresholds are not
			// truncated on the way to Java.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRestartTimeThreshold_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRestartTimeThreshold", "(J)V"), __args);
		}

		/// <summary>
		/// Cached delegate for setSessionTimeoutInterval, which takes one int.
		/// </summary>
		static Delegate cb_setSessionTimeoutInterval_I;
#pragma warning disable 0169
		static Delegate GetSetSessionTimeoutInterval_IHandler ()
		{
			if (cb_setSessionTimeoutInterval_I == null)
				cb_setSessionTimeoutInterval_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSessionTimeoutInterval_I);
			return cb_setSessionTimeoutInterval_I;
		}

		/// <summary>
		/// Forwards the int timeout from Java to the managed override with no checking.
		/// </summary>
		static void n_SetSessionTimeoutInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSessionTimeoutInterval (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='setSessionTimeoutInterval' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSessionTimeoutInterval", "(I)V", "GetSetSessionTimeoutInterval_IHandler")]
		public virtual unsafe void SetSessionTimeoutInterval (int p0)
		{
			// Caches the ID for "(I)V" on setSessionTimeoutInterval.
			if (id_setSessionTimeoutInterval_I == IntPtr.Zero)
				id_setSessionTimeoutInterval_I = JNIEnv.GetMethodID (class_ref, "setSessionTimeoutInterval", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSessionTimeoutInterval_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSessionTimeoutInterval", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for setSkipBlacklist, which takes one boolean.
		/// </summary>
		static Delegate cb_setSkipBlacklist_Z;
#pragma warning disable 0169
		static Delegate GetSetSkipBlacklist_ZHandler ()
		{
			if (cb_setSkipBlacklist_Z == null)
				cb_setSkipBlacklist_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSkipBlacklist_Z);
			return cb_setSkipBlacklist_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java to SetSkipBlacklist.
		/// </summary>
		static void n_SetSkipBlacklist_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSkipBlacklist (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='setSkipBlacklist' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSkipBlacklist", "(Z)V", "GetSetSkipBlacklist_ZHandler")]
		public virtual unsafe void SetSkipBlacklist (bool p0)
		{
			// Caches the ID for "(Z)V" on setSkipBlacklist.
			if (id_setSkipBlacklist_Z == IntPtr.Zero)
				id_setSkipBlacklist_Z = JNIEnv.GetMethodID (class_ref, "setSkipBlacklist", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSkipBlacklist_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSkipBlacklist", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the Java callback that passes a RequestQueue and expects a boolean
		/// answer.
		/// </summary>
		static Delegate cb_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_;
#pragma warning disable 0169
		static Delegate GetShouldAttemptReconnect_Lcom_solletix_net_RequestQueue_Handler ()
		{
			if (cb_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_ == null)
				cb_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldAttemptReconnect_Lcom_solletix_net_RequestQueue_);
			return cb_shouldAttemptReconnect_Lcom_solletix_net_RequestQueue_;
		}

		/// <summary>
		/// Java calls this to ask the managed session whether to reconnect. The queue handle is
		/// converted, and the managed answer is returned as the Java boolean.
		/// </summary>
		static bool n_ShouldAttemptReconnect_Lcom_solletix_net_RequestQueue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The RequestQueue wrapper is found for the handle without taking ownership, so the
			// Java queue stays owned by its caller.
			global::Com.Solletix.Net.RequestQueue p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed ShouldAttemptReconnect decides the result, so a subclass override
			// controls what Java receives.
			bool __ret = __this.ShouldAttemptReconnect (p0);
			return __ret;
		}
#pragma warning restore 0169
	}
}
