/*
 * Exposes a Java file cache class to C# through JNI, covering cached JSON items, local URIs, URL
 * content, file availability, per-item status, a listener, sizes and remote URL updates. Each
 * wrapper method looks up and caches a Java method ID, puts its arguments into stack JValue slots,
 * calls Java and wraps the result. For each overridable member, a static handler delegate is built
 * on demand so Java can call the matching n_ method, which finds the managed peer and forwards to
 * the virtual member. Every call site shares the lazily found class reference and chooses a
 * virtual or non-virtual call by comparing the runtime type with ThresholdType. The nested
 * CacheType wraps a Java enum whose constants are passed to the overloads that take a cache type.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']"
	[global::Android.Runtime.Register ("com/solletix/core/FileCache", DoNotGenerateAcw=true)]
	public class FileCache : global::Java.Lang.Object, global::Com.Solletix.UI.IVideoErrorListener {

		/// <summary>
		/// Holds the global class reference once FindClass has resolved it. It starts at zero and
		/// is filled in through the ref argument on the first read of class_ref. The new modifier
		/// keeps this field apart from any inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is still zero and
				// otherwise returns the stored reference. That makes the many class_ref reads in
				// the method-ID lookups below cheap after the first one.
				return JNIEnv.FindClass ("com/solletix/core/FileCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// Non-virtual calls made for a C# subclass go to this class. It is the FileCache class
		/// itself, so those calls run the Java FileCache body.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every wrapper compares GetType() with this type. When they are equal the object is a
		/// plain FileCache and a virtual JNI call is made. When they differ the object is a C#
		/// subclass, and the non-virtual path is taken instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FileCache); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object, so no Java
		/// constructor runs here. The transfer value tells the wrapper whether it takes over
		/// javaReference or only borrows it.
		/// </summary>
		protected FileCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stores the JNI ID of the Java constructor that takes a Context. It is fetched on the
		/// first construction of an exact FileCache and kept in this static field from then on.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/constructor[@name='FileCache' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FileCache (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java peer already exists, for example when Java
			// created the object first. Returning early keeps a second Java instance from being
			// created and bound to the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// One argument slot lives on the stack for the rest of the constructor. JValue(p0)
			// stores the JNI handle of the context, and no separate local reference is created for
			// it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a C# subclass, the Java object is created from the subclass's own type, so its
			// Java peer class is the one that can route overridden methods back into C#.
			// StartCreateInstance allocates the object and FinishCreateInstance runs the
			// constructor with the same signature and arguments.
			if (GetType () != typeof (FileCache)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// The constructor ID is cached only on this path, because here it always belongs to
			// the FileCache class itself. The subclass path above passes the signature string
			// instead of a cached ID.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// TransferLocalRef hands the new local reference to the wrapper, so it is not deleted
			// here. FinishCreateInstance then runs the Context constructor on that handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate through which Java reaches the Disabled getter of a C# subclass. It
		/// stays null until the runtime first asks for it through GetIsDisabledHandler.
		/// </summary>
		static Delegate cb_isDisabled;
#pragma warning restore 0169

		/// <summary>
		/// This handler is named in the Register attribute on the Disabled getter. When the runtime
		/// registers native methods for a subclass, it calls this handler, which builds the
		/// delegate once with JNINativeWrapper.CreateDelegate around n_IsDisabled and reuses it on
		/// later requests.
		/// </summary>
		static Delegate GetIsDisabledHandler ()
		{
			if (cb_isDisabled == null)
				cb_isDisabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDisabled);
			return cb_isDisabled;
		}

		/// <summary>
		/// Entry point from Java. native__this is the Java object whose managed peer is looked up,
		/// and DoNotTransfer is used because that reference belongs to the Java caller. The peer's
		/// virtual Disabled getter then produces the boolean returned to Java.
		/// </summary>
		static bool n_IsDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Disabled;
		}

#pragma warning disable 0169
		static Delegate cb_setDisabled_Z;
#pragma warning restore 0169

		/// <summary>
		/// Same lazy pattern as the getter handler, but for setDisabled. The Action takes the
		/// boolean that Java passes.
		/// </summary>
		static Delegate GetSetDisabled_ZHandler ()
		{
			if (cb_setDisabled_Z == null)
				cb_setDisabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisabled_Z);
			return cb_setDisabled_Z;
		}

		/// <summary>
		/// Resolves the managed peer without owning its reference and then assigns through the
		/// virtual setter. An override in a subclass therefore sees the value that Java set.
		/// </summary>
		static void n_SetDisabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disabled = p0;
		}

		/// <summary>
		/// Method IDs for isDisabled and setDisabled. Each is fetched against class_ref on first
		/// use and is never cleared afterward.
		/// </summary>
		static IntPtr id_isDisabled;
		static IntPtr id_setDisabled_Z;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/property[@name='disabled' and count(setter[not(@visibility)]) > 0]"
		public virtual unsafe bool Disabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='isDisabled' and count(parameter)=0]"
			[Register ("isDisabled", "()Z", "GetIsDisabledHandler")]
			get {
				// The cached ID is used only for the virtual call. The subclass branch looks the
				// method up again on ThresholdClass on every call.
				if (id_isDisabled == IntPtr.Zero)
					id_isDisabled = JNIEnv.GetMethodID (class_ref, "isDisabled", "()Z");
				// Example: for a plain FileCache, GetType() equals ThresholdType, so
				// CallBooleanMethod dispatches normally in Java. For a class Derived : FileCache,
				// the non-virtual call runs the Java FileCache body, so a Derived override that
				// calls base.Disabled does not loop back into itself through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDisabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDisabled", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='setDisabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDisabled", "(Z)V", "GetSetDisabled_ZHandler")]
			set {
				// The setter keeps its own ID separate from the getter's, because each Java method
				// has its own signature.
				if (id_setDisabled_Z == IntPtr.Zero)
					id_setDisabled_Z = JNIEnv.GetMethodID (class_ref, "setDisabled", "(Z)V");
				// The new value is packed into one JValue. A boolean needs no local reference, so
				// unlike the string methods there is nothing to free afterward.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDisabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisabled", "(Z)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate through which Java calls cacheItems on a C# subclass.
		/// </summary>
		static Delegate cb_cacheItems;
#pragma warning restore 0169

		/// <summary>
		/// Builds the delegate around n_CacheItems once and returns the same instance on every
		/// later request.
		/// </summary>
		static Delegate GetCacheItemsHandler ()
		{
			if (cb_cacheItems == null)
				cb_cacheItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CacheItems);
			return cb_cacheItems;
		}

		/// <summary>
		/// Entry point from Java for cacheItems.
		/// </summary>
		static IntPtr n_CacheItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed JSONObject array returned by the override is turned into a new Java
			// array by NewArray. Its local reference is handed back to Java as the method result.
			return JNIEnv.NewArray (__this.CacheItems ());
		}

		static IntPtr id_cacheItems;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='cacheItems' and count(parameter)=0]"
		[Register ("cacheItems", "()[Lcom/solletix/json/JSONObject;", "GetCacheItemsHandler")]
		public virtual global::Com.Solletix.Json.JSONObject[] CacheItems ()
		{
			// The ID is fetched with the full return signature, an array of the Java JSON object
			// class, and is kept for later calls.
			if (id_cacheItems == IntPtr.Zero)
				id_cacheItems = JNIEnv.GetMethodID (class_ref, "cacheItems", "()[Lcom/solletix/json/JSONObject;");
			// GetArray takes over the local reference to the returned Java array because of
			// TransferLocalRef. It builds a C# JSONObject[] whose elements wrap the Java elements.
			if (GetType () == ThresholdType)
				return (global::Com.Solletix.Json.JSONObject[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_cacheItems), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Json.JSONObject));
			else
				return (global::Com.Solletix.Json.JSONObject[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cacheItems", "()[Lcom/solletix/json/JSONObject;")), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Json.JSONObject));
		}

#pragma warning disable 0169
		static Delegate cb_getCacheItem_I;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for getCacheItem. Its delegate type carries the extra int parameter between
		/// the two handles and the result.
		/// </summary>
		static Delegate GetGetCacheItem_IHandler ()
		{
			if (cb_getCacheItem_I == null)
				cb_getCacheItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetCacheItem_I);
			return cb_getCacheItem_I;
		}

		/// <summary>
		/// Entry point from Java for getCacheItem. The int index arrives as a plain value.
		/// </summary>
		static IntPtr n_GetCacheItem_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the wrapper returned by the override into a local reference
			// that Java receives as the result.
			return JNIEnv.ToLocalJniHandle (__this.GetCacheItem (p0));
		}

		static IntPtr id_getCacheItem_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='getCacheItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCacheItem", "(I)Lcom/solletix/json/JSONObject;", "GetGetCacheItem_IHandler")]
		public virtual unsafe global::Com.Solletix.Json.JSONObject GetCacheItem (int p0)
		{
			// The ID for getCacheItem is looked up with its int parameter in the signature, so it
			// cannot be confused with other overloads.
			if (id_getCacheItem_I == IntPtr.Zero)
				id_getCacheItem_I = JNIEnv.GetMethodID (class_ref, "getCacheItem", "(I)Lcom/solletix/json/JSONObject;");
			// The index goes to Java unchanged. No range check is made in C#, so any bounds rule
			// is applied by the Java method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject takes over the returned local reference and yields the JSONObject wrapper
			// for it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getCacheItem_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheItem", "(I)Lcom/solletix/json/JSONObject;"), __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_getLocalUri_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for the one-string overload of getLocalUri.
		/// </summary>
		static Delegate GetGetLocalUri_Ljava_lang_String_Handler ()
		{
			if (cb_getLocalUri_Ljava_lang_String_ == null)
				cb_getLocalUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLocalUri_Ljava_lang_String_);
			return cb_getLocalUri_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for the one-string overload of getLocalUri.
		/// </summary>
		static IntPtr n_GetLocalUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a C# string. DoNotTransfer leaves the caller's
			// reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Uri from the override goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetLocalUri (p0));
		}

		static IntPtr id_getLocalUri_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='getLocalUri' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLocalUri", "(Ljava/lang/String;)Landroid/net/Uri;", "GetGetLocalUri_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Net.Uri GetLocalUri (string p0)
		{
			// The overloads of getLocalUri share a name, so each caches its own ID keyed by its
			// signature.
			if (id_getLocalUri_Ljava_lang_String_ == IntPtr.Zero)
				id_getLocalUri_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLocalUri", "(Ljava/lang/String;)Landroid/net/Uri;");
			// NewString creates a Java string from p0 and returns a local reference to it. The
			// finally block deletes that reference whether the call returns or throws, which keeps
			// repeated calls from filling the JNI local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Android.Net.Uri __ret;
				// The Uri wrapper takes over the local reference to the result through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getLocalUri_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalUri", "(Ljava/lang/String;)Landroid/net/Uri;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getLocalUri_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for the two-string overload of getLocalUri.
		/// </summary>
		static Delegate GetGetLocalUri_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getLocalUri_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getLocalUri_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLocalUri_Ljava_lang_String_Ljava_lang_String_);
			return cb_getLocalUri_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for the two-string overload. Both string arguments are read
		/// without taking their references.
		/// </summary>
		static IntPtr n_GetLocalUri_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The result of the two-argument override goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetLocalUri (p0, p1));
		}

		static IntPtr id_getLocalUri_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='getLocalUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getLocalUri", "(Ljava/lang/String;Ljava/lang/String;)Landroid/net/Uri;", "GetGetLocalUri_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Net.Uri GetLocalUri (string p0, string p1)
		{
			// The two-string ID is separate from the one-string ID because its signature differs.
			if (id_getLocalUri_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getLocalUri_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLocalUri", "(Ljava/lang/String;Ljava/lang/String;)Landroid/net/Uri;");
			// Each string gets its own local reference, and both are deleted in the finally block
			// below once the call is over.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The two argument slots hold the string handles in the same order as the Java
				// parameters.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Android.Net.Uri __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getLocalUri_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalUri", "(Ljava/lang/String;Ljava/lang/String;)Landroid/net/Uri;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getUrlContent_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for the one-string overload of getUrlContent.
		/// </summary>
		static Delegate GetGetUrlContent_Ljava_lang_String_Handler ()
		{
			if (cb_getUrlContent_Ljava_lang_String_ == null)
				cb_getUrlContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUrlContent_Ljava_lang_String_);
			return cb_getUrlContent_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for the one-string overload of getUrlContent.
		/// </summary>
		static IntPtr n_GetUrlContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The C# string result is turned into a new Java string by NewString, and that local
			// reference is returned to Java.
			return JNIEnv.NewString (__this.GetUrlContent (p0));
		}

		static IntPtr id_getUrlContent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='getUrlContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUrlContent", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetUrlContent_Ljava_lang_String_Handler")]
		public virtual unsafe string GetUrlContent (string p0)
		{
			if (id_getUrlContent_Ljava_lang_String_ == IntPtr.Zero)
				id_getUrlContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUrlContent", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument string is converted into a local Java reference, which is freed in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// GetString reads the returned Java string into a C# string. With TransferLocalRef
				// it also releases the result reference.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrlContent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUrlContent", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getUrlContent_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for the overload of getUrlContent that also takes a CacheType.
		/// </summary>
		static Delegate GetGetUrlContent_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_Handler ()
		{
			if (cb_getUrlContent_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_ == null)
				cb_getUrlContent_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUrlContent_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_);
			return cb_getUrlContent_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_;
		}

		/// <summary>
		/// Entry point from Java for the overload that also takes a CacheType.
		/// </summary>
		static IntPtr n_GetUrlContent_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The cache type arrives as a Java enum constant and is wrapped as a CacheType without
			// owning its reference.
			global::Com.Solletix.Core.FileCache.CacheType p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache.CacheType> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetUrlContent (p0, p1));
		}

		static IntPtr id_getUrlContent_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='getUrlContent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solletix.core.FileCache.CacheType']]"
		[Register ("getUrlContent", "(Ljava/lang/String;Lcom/solletix/core/FileCache$CacheType;)Ljava/lang/String;", "GetGetUrlContent_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_Handler")]
		public virtual unsafe string GetUrlContent (string p0, global::Com.Solletix.Core.FileCache.CacheType p1)
		{
			if (id_getUrlContent_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_ == IntPtr.Zero)
				id_getUrlContent_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_ = JNIEnv.GetMethodID (class_ref, "getUrlContent", "(Ljava/lang/String;Lcom/solletix/core/FileCache$CacheType;)Ljava/lang/String;");
			// Only the string argument needs a new local reference here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 is already a Java object, so JValue stores its existing handle. No reference
				// is created for it, which is why only native_p0 is deleted in finally.
				__args [1] = new JValue (p1);
				string __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrlContent_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUrlContent", "(Ljava/lang/String;Lcom/solletix/core/FileCache$CacheType;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_isFileAvailable_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for the one-string overload of isFileAvailable.
		/// </summary>
		static Delegate GetIsFileAvailable_Ljava_lang_String_Handler ()
		{
			if (cb_isFileAvailable_Ljava_lang_String_ == null)
				cb_isFileAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsFileAvailable_Ljava_lang_String_);
			return cb_isFileAvailable_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for isFileAvailable. The Java string is read into a C# string for
		/// the override.
		/// </summary>
		static bool n_IsFileAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The boolean from the override is returned to Java as is, with no handle conversion
			// needed.
			return __this.IsFileAvailable (p0);
		}

		static IntPtr id_isFileAvailable_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='isFileAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isFileAvailable", "(Ljava/lang/String;)Z", "GetIsFileAvailable_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsFileAvailable (string p0)
		{
			if (id_isFileAvailable_Ljava_lang_String_ == IntPtr.Zero)
				id_isFileAvailable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isFileAvailable", "(Ljava/lang/String;)Z");
			// The path string gets a local reference that the finally block frees after the
			// boolean call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// Example: on a plain FileCache the virtual CallBooleanMethod runs, while on a
				// subclass the Java FileCache body answers through the non-virtual call.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isFileAvailable_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFileAvailable", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_isFileAvailable_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for the overload of isFileAvailable that also takes a CacheType.
		/// </summary>
		static Delegate GetIsFileAvailable_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_Handler ()
		{
			if (cb_isFileAvailable_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_ == null)
				cb_isFileAvailable_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsFileAvailable_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_);
			return cb_isFileAvailable_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_;
		}

		/// <summary>
		/// Entry point from Java for the overload with a CacheType. Both the string and the enum
		/// are wrapped without owning their references.
		/// </summary>
		static bool n_IsFileAvailable_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Core.FileCache.CacheType p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache.CacheType> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.IsFileAvailable (p0, p1);
		}

		static IntPtr id_isFileAvailable_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='isFileAvailable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solletix.core.FileCache.CacheType']]"
		[Register ("isFileAvailable", "(Ljava/lang/String;Lcom/solletix/core/FileCache$CacheType;)Z", "GetIsFileAvailable_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_Handler")]
		public virtual unsafe bool IsFileAvailable (string p0, global::Com.Solletix.Core.FileCache.CacheType p1)
		{
			if (id_isFileAvailable_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_ == IntPtr.Zero)
				id_isFileAvailable_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_ = JNIEnv.GetMethodID (class_ref, "isFileAvailable", "(Ljava/lang/String;Lcom/solletix/core/FileCache$CacheType;)Z");
			// As in the other CacheType overloads, only the string needs a local reference of its
			// own.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The enum's existing handle is passed directly in the second slot.
				__args [1] = new JValue (p1);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isFileAvailable_Ljava_lang_String_Lcom_solletix_core_FileCache_CacheType_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFileAvailable", "(Ljava/lang/String;Lcom/solletix/core/FileCache$CacheType;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_onVideoError_Lcom_solletix_ui_SolleTixVideoView_II;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for onVideoError. Its delegate type takes three arguments, an object handle
		/// and two ints, and returns a boolean.
		/// </summary>
		static Delegate GetOnVideoError_Lcom_solletix_ui_SolleTixVideoView_IIHandler ()
		{
			if (cb_onVideoError_Lcom_solletix_ui_SolleTixVideoView_II == null)
				cb_onVideoError_Lcom_solletix_ui_SolleTixVideoView_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_OnVideoError_Lcom_solletix_ui_SolleTixVideoView_II);
			return cb_onVideoError_Lcom_solletix_ui_SolleTixVideoView_II;
		}

		/// <summary>
		/// Entry point from Java when the video error callback reaches a C# subclass.
		/// </summary>
		static bool n_OnVideoError_Lcom_solletix_ui_SolleTixVideoView_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java video view is wrapped without owning its reference, so the caller keeps it.
			global::Com.Solletix.UI.SolleTixVideoView p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.SolleTixVideoView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The two int codes go to the override unchanged, and its boolean result is returned
			// to Java.
			return __this.OnVideoError (p0, p1, p2);
		}

		static IntPtr id_onVideoError_Lcom_solletix_ui_SolleTixVideoView_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='onVideoError' and count(parameter)=3 and parameter[1][@type='com.solletix.ui.SolleTixVideoView'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onVideoError", "(Lcom/solletix/ui/SolleTixVideoView;II)Z", "GetOnVideoError_Lcom_solletix_ui_SolleTixVideoView_IIHandler")]
		public virtual unsafe bool OnVideoError (global::Com.Solletix.UI.SolleTixVideoView p0, int p1, int p2)
		{
			// onVideoError is the member through which this class meets the video error listener
			// interface.
			if (id_onVideoError_Lcom_solletix_ui_SolleTixVideoView_II == IntPtr.Zero)
				id_onVideoError_Lcom_solletix_ui_SolleTixVideoView_II = JNIEnv.GetMethodID (class_ref, "onVideoError", "(Lcom/solletix/ui/SolleTixVideoView;II)Z");
			// Three slots hold the view handle and the two int codes, in the same order as the
			// Java parameters.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_onVideoError_Lcom_solletix_ui_SolleTixVideoView_II, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVideoError", "(Lcom/solletix/ui/SolleTixVideoView;II)Z"), __args);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_resetFileCache;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for resetFileCache. It has no arguments beyond the JNI environment and the
		/// object.
		/// </summary>
		static Delegate GetResetFileCacheHandler ()
		{
			if (cb_resetFileCache == null)
				cb_resetFileCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetFileCache);
			return cb_resetFileCache;
		}

		/// <summary>
		/// Entry point from Java for resetFileCache. It only finds the peer and calls the virtual
		/// member.
		/// </summary>
		static void n_ResetFileCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetFileCache ();
		}

		static IntPtr id_resetFileCache;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='resetFileCache' and count(parameter)=0]"
		[Register ("resetFileCache", "()V", "GetResetFileCacheHandler")]
		public virtual void ResetFileCache ()
		{
			// With no arguments, no JValue buffer is needed and the call passes only the handle
			// and the ID.
			if (id_resetFileCache == IntPtr.Zero)
				id_resetFileCache = JNIEnv.GetMethodID (class_ref, "resetFileCache", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resetFileCache);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetFileCache", "()V"));
		}

#pragma warning disable 0169
		static Delegate cb_setCacheItemStatus_Ljava_lang_String_I;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for the two-argument overload of setCacheItemStatus.
		/// </summary>
		static Delegate GetSetCacheItemStatus_Ljava_lang_String_IHandler ()
		{
			if (cb_setCacheItemStatus_Ljava_lang_String_I == null)
				cb_setCacheItemStatus_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetCacheItemStatus_Ljava_lang_String_I);
			return cb_setCacheItemStatus_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry point from Java for the string-and-int overload. The int status value is passed
		/// through unchanged.
		/// </summary>
		static void n_SetCacheItemStatus_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCacheItemStatus (p0, p1);
		}

		static IntPtr id_setCacheItemStatus_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='setCacheItemStatus' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setCacheItemStatus", "(Ljava/lang/String;I)V", "GetSetCacheItemStatus_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetCacheItemStatus (string p0, int p1)
		{
			if (id_setCacheItemStatus_Ljava_lang_String_I == IntPtr.Zero)
				id_setCacheItemStatus_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setCacheItemStatus", "(Ljava/lang/String;I)V");
			// The item string is converted into a local reference, while the int status needs
			// none.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCacheItemStatus_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheItemStatus", "(Ljava/lang/String;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_setCacheItemStatus_Ljava_lang_String_ILjava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for the three-argument overload of setCacheItemStatus.
		/// </summary>
		static Delegate GetSetCacheItemStatus_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_setCacheItemStatus_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_setCacheItemStatus_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetCacheItemStatus_Ljava_lang_String_ILjava_lang_String_);
			return cb_setCacheItemStatus_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for the string, int and string overload. Both strings are read
		/// without taking their references.
		/// </summary>
		static void n_SetCacheItemStatus_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetCacheItemStatus (p0, p1, p2);
		}

		static IntPtr id_setCacheItemStatus_Ljava_lang_String_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='setCacheItemStatus' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("setCacheItemStatus", "(Ljava/lang/String;ILjava/lang/String;)V", "GetSetCacheItemStatus_Ljava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe void SetCacheItemStatus (string p0, int p1, string p2)
		{
			if (id_setCacheItemStatus_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_setCacheItemStatus_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCacheItemStatus", "(Ljava/lang/String;ILjava/lang/String;)V");
			// The two string arguments each get a local reference, and both are deleted in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Slot order is string, int, string, matching the Java signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCacheItemStatus_Ljava_lang_String_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheItemStatus", "(Ljava/lang/String;ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		static Delegate cb_setListener_Lcom_solletix_core_FileCacheListener_;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for setListener.
		/// </summary>
		static Delegate GetSetListener_Lcom_solletix_core_FileCacheListener_Handler ()
		{
			if (cb_setListener_Lcom_solletix_core_FileCacheListener_ == null)
				cb_setListener_Lcom_solletix_core_FileCacheListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_solletix_core_FileCacheListener_);
			return cb_setListener_Lcom_solletix_core_FileCacheListener_;
		}

		/// <summary>
		/// Entry point from Java for setListener.
		/// </summary>
		static void n_SetListener_Lcom_solletix_core_FileCacheListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject yields a managed IFileCacheListener for the Java listener object without
			// owning its reference.
			global::Com.Solletix.Core.IFileCacheListener p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.IFileCacheListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}

		static IntPtr id_setListener_Lcom_solletix_core_FileCacheListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.solletix.core.FileCacheListener']]"
		[Register ("setListener", "(Lcom/solletix/core/FileCacheListener;)V", "GetSetListener_Lcom_solletix_core_FileCacheListener_Handler")]
		public virtual unsafe void SetListener (global::Com.Solletix.Core.IFileCacheListener p0)
		{
			if (id_setListener_Lcom_solletix_core_FileCacheListener_ == IntPtr.Zero)
				id_setListener_Lcom_solletix_core_FileCacheListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/solletix/core/FileCacheListener;)V");
			JValue* __args = stackalloc JValue [1];
			// JValue stores the Java handle of the listener object. No local reference is created
			// for it, so nothing is freed afterward.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setListener_Lcom_solletix_core_FileCacheListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/solletix/core/FileCacheListener;)V"), __args);
		}

#pragma warning disable 0169
		static Delegate cb_size;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for the no-argument size method.
		/// </summary>
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Entry point from Java for size(). The int result is returned directly.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}

		static IntPtr id_size;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler")]
		public virtual int Size ()
		{
			// The no-argument ID is separate from the CacheType overload's ID.
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_size);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "size", "()I"));
		}

#pragma warning disable 0169
		static Delegate cb_size_Lcom_solletix_core_FileCache_CacheType_;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for size with a CacheType.
		/// </summary>
		static Delegate GetSize_Lcom_solletix_core_FileCache_CacheType_Handler ()
		{
			if (cb_size_Lcom_solletix_core_FileCache_CacheType_ == null)
				cb_size_Lcom_solletix_core_FileCache_CacheType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Size_Lcom_solletix_core_FileCache_CacheType_);
			return cb_size_Lcom_solletix_core_FileCache_CacheType_;
		}

		/// <summary>
		/// Entry point from Java for size with a CacheType. The enum is wrapped without owning its
		/// reference and handed to the override.
		/// </summary>
		static int n_Size_Lcom_solletix_core_FileCache_CacheType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Core.FileCache.CacheType p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache.CacheType> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Size (p0);
		}

		static IntPtr id_size_Lcom_solletix_core_FileCache_CacheType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='size' and count(parameter)=1 and parameter[1][@type='com.solletix.core.FileCache.CacheType']]"
		[Register ("size", "(Lcom/solletix/core/FileCache$CacheType;)I", "GetSize_Lcom_solletix_core_FileCache_CacheType_Handler")]
		public virtual unsafe int Size (global::Com.Solletix.Core.FileCache.CacheType p0)
		{
			if (id_size_Lcom_solletix_core_FileCache_CacheType_ == IntPtr.Zero)
				id_size_Lcom_solletix_core_FileCache_CacheType_ = JNIEnv.GetMethodID (class_ref, "size", "(Lcom/solletix/core/FileCache$CacheType;)I");
			// The enum's handle is passed directly, so this method has no try/finally block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_size_Lcom_solletix_core_FileCache_CacheType_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "size", "(Lcom/solletix/core/FileCache$CacheType;)I"), __args);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for the one-argument overload of updateRemoteURLs.
		/// </summary>
		static Delegate GetUpdateRemoteURLs_arrayLcom_solletix_json_JSONObject_Handler ()
		{
			if (cb_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_ == null)
				cb_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateRemoteURLs_arrayLcom_solletix_json_JSONObject_);
			return cb_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_;
		}

		/// <summary>
		/// Entry point from Java for updateRemoteURLs with an array argument.
		/// </summary>
		static void n_UpdateRemoteURLs_arrayLcom_solletix_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is read into a C# JSONObject[] before the override runs.
			global::Com.Solletix.Json.JSONObject[] p0 = (global::Com.Solletix.Json.JSONObject[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Solletix.Json.JSONObject));
			__this.UpdateRemoteURLs (p0);
			// After the override runs, CopyArray writes the C# elements back into the same Java
			// array, so the Java caller sees any elements the override replaced. This is skipped
			// when the array is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		static IntPtr id_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='updateRemoteURLs' and count(parameter)=1 and parameter[1][@type='com.solletix.json.JSONObject[]']]"
		[Register ("updateRemoteURLs", "([Lcom/solletix/json/JSONObject;)V", "GetUpdateRemoteURLs_arrayLcom_solletix_json_JSONObject_Handler")]
		public virtual unsafe void UpdateRemoteURLs (global::Com.Solletix.Json.JSONObject[] p0)
		{
			// The array overload's ID includes the array type in its signature.
			if (id_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_ == IntPtr.Zero)
				id_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "updateRemoteURLs", "([Lcom/solletix/json/JSONObject;)V");
			// NewArray builds a Java array holding p0's elements and returns a local reference to
			// it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateRemoteURLs", "([Lcom/solletix/json/JSONObject;)V"), __args);
			} finally {
				// Only when p0 is not null are the elements copied back from the Java array into
				// p0, so replacements made in Java reach the C# caller, after which the local
				// reference is deleted. Because this runs in finally, the copy-back also happens
				// when the call throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_Lcom_solletix_core_FileCache_CacheType_;
#pragma warning restore 0169

		/// <summary>
		/// Lazy handler for the overload of updateRemoteURLs that takes an array and a CacheType.
		/// </summary>
		static Delegate GetUpdateRemoteURLs_arrayLcom_solletix_json_JSONObject_Lcom_solletix_core_FileCache_CacheType_Handler ()
		{
			if (cb_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_Lcom_solletix_core_FileCache_CacheType_ == null)
				cb_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_Lcom_solletix_core_FileCache_CacheType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateRemoteURLs_arrayLcom_solletix_json_JSONObject_Lcom_solletix_core_FileCache_CacheType_);
			return cb_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_Lcom_solletix_core_FileCache_CacheType_;
		}

		/// <summary>
		/// Entry point from Java for the overload with an array and a CacheType. The array is
		/// turned into a C# array and the enum into a wrapper.
		/// </summary>
		static void n_UpdateRemoteURLs_arrayLcom_solletix_json_JSONObject_Lcom_solletix_core_FileCache_CacheType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.FileCache __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Json.JSONObject[] p0 = (global::Com.Solletix.Json.JSONObject[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Solletix.Json.JSONObject));
			global::Com.Solletix.Core.FileCache.CacheType p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache.CacheType> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRemoteURLs (p0, p1);
			// As in the one-argument form, the elements are copied back into the Java array after
			// the override, unless the array is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		static IntPtr id_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_Lcom_solletix_core_FileCache_CacheType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache']/method[@name='updateRemoteURLs' and count(parameter)=2 and parameter[1][@type='com.solletix.json.JSONObject[]'] and parameter[2][@type='com.solletix.core.FileCache.CacheType']]"
		[Register ("updateRemoteURLs", "([Lcom/solletix/json/JSONObject;Lcom/solletix/core/FileCache$CacheType;)V", "GetUpdateRemoteURLs_arrayLcom_solletix_json_JSONObject_Lcom_solletix_core_FileCache_CacheType_Handler")]
		public virtual unsafe void UpdateRemoteURLs (global::Com.Solletix.Json.JSONObject[] p0, global::Com.Solletix.Core.FileCache.CacheType p1)
		{
			if (id_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_Lcom_solletix_core_FileCache_CacheType_ == IntPtr.Zero)
				id_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_Lcom_solletix_core_FileCache_CacheType_ = JNIEnv.GetMethodID (class_ref, "updateRemoteURLs", "([Lcom/solletix/json/JSONObject;Lcom/solletix/core/FileCache$CacheType;)V");
			// The array gets a new local reference, while the CacheType passes its existing handle
			// in the second slot.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateRemoteURLs_arrayLcom_solletix_json_JSONObject_Lcom_solletix_core_FileCache_CacheType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateRemoteURLs", "([Lcom/solletix/json/JSONObject;Lcom/solletix/core/FileCache$CacheType;)V"), __args);
			} finally {
				// Same copy-back and release as the one-argument overload, again skipped when p0
				// is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Creates an IFileCacheListenerImplementor, passing this object to its constructor.
		/// </summary>
		IFileCacheListenerImplementor __CreateIFileCacheListenerImplementor ()
		{
			return new IFileCacheListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache.CacheType']"
		[global::Android.Runtime.Register ("com/solletix/core/FileCache$CacheType", DoNotGenerateAcw=true)]
		public sealed class CacheType : global::Java.Lang.Enum {
			/// <summary>
			/// Stores the JNI ID of the Java static field CACHE_CONTENT. It is fetched once against
			/// this enum's class.
			/// </summary>
			static IntPtr CACHE_CONTENT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache.CacheType']/field[@name='CACHE_CONTENT']"
			[Register ("CACHE_CONTENT")]
			public static global::Com.Solletix.Core.FileCache.CacheType CacheContent {
				get {
					// Only the field ID is cached. Every read of CacheContent calls
					// GetStaticObjectField again and wraps the constant it returns.
					if (CACHE_CONTENT_jfieldId == IntPtr.Zero)
						CACHE_CONTENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHE_CONTENT", "Lcom/solletix/core/FileCache$CacheType;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache.CacheType> (JNIEnv.GetStaticObjectField (class_ref, CACHE_CONTENT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This is the nested class's own handle. Inside CacheType, the unqualified name
			/// class_ref refers to the member below rather than the outer one, so CacheContent,
			/// Path, ValueOf and Values all resolve against the enum class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Same lazy lookup as the outer class_ref, but for the nested Java enum class.
					return JNIEnv.FindClass ("com/solletix/core/FileCache$CacheType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Included for symmetry with the outer class. Path below makes no threshold check.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CacheType); }
			}

			/// <summary>
			/// The constructor is internal, so code outside this assembly cannot build a CacheType.
			/// Wrappers come from Java constants through GetObject.
			/// </summary>
			internal CacheType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getPath;
			public string Path {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache.CacheType']/method[@name='getPath' and count(parameter)=0]"
				[Register ("getPath", "()Ljava/lang/String;", "GetGetPathHandler")]
				get {
					// CacheType is sealed, so no subclass case exists. The getter always calls
					// getPath virtually with the cached ID.
					if (id_getPath == IntPtr.Zero)
						id_getPath = JNIEnv.GetMethodID (class_ref, "getPath", "()Ljava/lang/String;");
				
					// GetString with TransferLocalRef reads the returned Java string and releases
					// its reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPath), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache.CacheType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/FileCache$CacheType;", "")]
			public static unsafe global::Com.Solletix.Core.FileCache.CacheType ValueOf (string p0)
			{
				// valueOf is a static Java method, so it uses a static method ID and is called on
				// class_ref with no instance.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/FileCache$CacheType;");
				// The name is converted into a local Java string. Java's Enum.valueOf throws if no
				// constant has exactly that name.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned enum constant is wrapped, and the wrapper takes over its local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache.CacheType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='FileCache.CacheType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/core/FileCache$CacheType;", "")]
			public static global::Com.Solletix.Core.FileCache.CacheType[] Values ()
			{
				// Static ID for values(), which Java answers with a new array on each call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/FileCache$CacheType;");
				// GetArray wraps each element of the returned array as a CacheType in a C# array
				// and takes over the reference to the array.
				return (global::Com.Solletix.Core.FileCache.CacheType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Core.FileCache.CacheType));
			}
		}

		// The following are fields from: com.solletix.core.FileCache

		[Register ("ACHIEVEMENT")]
		public const string Achievement = "achievement";

		/// <summary>
		/// These constants mirror static string fields of the Java class. Because they are C# const
		/// values, their text is embedded in every assembly that uses them, so a change on the Java
		/// side only takes effect after those assemblies are rebuilt.
		/// </summary>
		[Register ("DATA")]
		public const string Data = "data";

		[Register ("MD5")]
		public const string Md5 = "md5";

		[Register ("MESSAGE")]
		public const string Message = "message";

		[Register ("STATUS")]
		public const string Status = "status";

		[Register ("TYPE")]
		public const string Type = "type";

		[Register ("URL")]
		public const string Url = "url";
	}
}
