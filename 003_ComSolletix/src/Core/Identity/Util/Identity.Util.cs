/*
 * Exposes a Java class and its nested Java enum to .NET code through JNI. Each member looks up a
 * JNI field or method ID the first time it runs, caches it in a static field, puts its arguments
 * into JValue slots or local references, calls the Java object behind Handle, and wraps the result
 * as a managed object. The instance methods ReadMap, ReadString, Remove, SaveMap and SaveString
 * each take an SMVaultClass constant as their first argument. Each of these methods is virtual and
 * is paired with a static n_ callback and a Get...Handler factory, so Java calls on a managed
 * subclass reach the C# override. Instances come from the Context constructor, from the static
 * Instance call, or from the handle constructor.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Identity.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault']"
	[global::Android.Runtime.Register ("com/solletix/core/identity/util/Vault", DoNotGenerateAcw=true)]
	public class Vault : global::Java.Lang.Object {

		/// <summary>
		/// Field ID cache shared by the Gson getter and setter. IntPtr.Zero means it has not been
		/// resolved yet, so the lookup waits until the property is first touched.
		/// </summary>
		static IntPtr _gson_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault']/field[@name='_gson']"
		[global::Android.Runtime.Register ("_gson")]
		public global::GoogleGson.Gson Gson {
			get {
				if (_gson_jfieldId == IntPtr.Zero)
					_gson_jfieldId = JNIEnv.GetFieldID (class_ref, "_gson", "Lcom/google/gson/Gson;");
				// GetObjectField returns a local reference. TransferLocalRef hands that reference
				// to the wrapper, so no DeleteLocalRef is needed here, unlike in the setter.
				return global::Java.Lang.Object.GetObject<global::GoogleGson.Gson> (JNIEnv.GetObjectField (Handle, _gson_jfieldId), JniHandleOwnership.TransferLocalRef);
			} set {
				if (_gson_jfieldId == IntPtr.Zero)
					_gson_jfieldId = JNIEnv.GetFieldID (class_ref, "_gson", "Lcom/google/gson/Gson;");
				// The value becomes a local JNI reference only for the duration of SetField. The
				// finally block deletes it even when SetField throws, so repeated sets do not pile
				// up local references in the current JNI frame.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _gson_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Filled in through the ref argument of FindClass. Every class_ref read after the first
		/// returns the stored reference instead of looking the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/identity/util/Vault", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java class ends. The virtual methods
		/// below compare GetType() with ThresholdType to choose between a normal virtual Java call
		/// and a non-virtual call into this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Vault); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// says whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected Vault (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor that takes a Context, shared by every exact-type
		/// construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault']/constructor[@name='Vault' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe Vault (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call with IntPtr.Zero creates no Java object. A non-zero Handle at this
			// point means this peer is already bound, and creating a second Java instance would
			// leave the first one unattached.
			if (Handle != IntPtr.Zero)
				return;

			// A single slot holds the Context. Stack memory from stackalloc stays valid until the
			// constructor returns, which covers both create calls below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the instance is created from GetType() so that the Java type
			// backing the subclass is allocated, not plain Vault. SetHandle runs between the start
			// and finish steps, so the managed peer is registered before the Java constructor body
			// runs.
			if (GetType () != typeof (Vault)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Exact-type path. It resolves the constructor ID once and then uses the class_ref
			// overloads instead of a type lookup.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		static IntPtr id_instance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault']/method[@name='instance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("instance", "(Landroid/content/Context;)Lcom/solletix/core/identity/util/Vault;", "")]
		public static unsafe global::Com.Solletix.Core.Identity.Util.Vault Instance (global::Android.Content.Context p0)
		{
			// Instance forwards its Context to the static Java method instance. The returned local
			// reference is taken over by the wrapper through TransferLocalRef.
			if (id_instance_Landroid_content_Context_ == IntPtr.Zero)
				id_instance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "instance", "(Landroid/content/Context;)Lcom/solletix/core/identity/util/Vault;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Solletix.Core.Identity.Util.Vault __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault> (JNIEnv.CallStaticObjectMethod  (class_ref, id_instance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Holds the readMap callback delegate. The static field keeps it reachable and lets later
		/// handler calls reuse it.
		/// </summary>
		static Delegate cb_readMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on ReadMap. It is referenced only by that
		/// name, which is why warning 0169 (unused member) is switched off around it.
		/// </summary>
		static Delegate GetReadMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Handler ()
		{
			if (cb_readMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ == null)
				cb_readMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_);
			return cb_readMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_;
		}

		/// <summary>
		/// Entry point from Java into managed code. Both incoming references belong to the Java
		/// caller, so they are wrapped with DoNotTransfer. Calling the virtual ReadMap lets a
		/// subclass override run, and the returned dictionary is turned into a local handle for
		/// Java.
		/// </summary>
		static IntPtr n_ReadMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.Util.Vault __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (__this.ReadMap (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual readMap call. The non-virtual branch below looks its ID up on
		/// every call instead.
		/// </summary>
		static IntPtr id_readMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault']/method[@name='readMap' and count(parameter)=1 and parameter[1][@type='com.solletix.core.identity.util.Vault.SMVaultClass']]"
		[Register ("readMap", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;)Ljava/util/Map;", "GetReadMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Handler")]
		public virtual unsafe global::System.Collections.IDictionary ReadMap (global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass p0)
		{
			if (id_readMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ == IntPtr.Zero)
				id_readMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ = JNIEnv.GetMethodID (class_ref, "readMap", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;)Ljava/util/Map;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::System.Collections.IDictionary __ret;
			// Exact Vault instances make a normal virtual call. For a subclass, a virtual call
			// could land back in n_ReadMap and then in the override that is calling base.ReadMap.
			// For example, if Sub overrides ReadMap and calls base.ReadMap, GetType() is Sub, not
			// Vault, so the non-virtual call runs Java's Vault.readMap directly.
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_readMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readMap", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
			// JavaDictionary.FromJniHandle took ownership of the local reference returned by Java,
			// so nothing is left to release here.
			return __ret;
		}

		static Delegate cb_readString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_;
#pragma warning disable 0169
		static Delegate GetReadString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Handler ()
		{
			if (cb_readString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ == null)
				cb_readString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_);
			return cb_readString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_;
		}

		/// <summary>
		/// Java-to-managed entry for readString. The incoming references are borrowed, and
		/// NewString builds a new local Java string from the override's result as the value
		/// returned to Java.
		/// </summary>
		static IntPtr n_ReadString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.Util.Vault __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReadString (p0));
		}
#pragma warning restore 0169

		static IntPtr id_readString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault']/method[@name='readString' and count(parameter)=1 and parameter[1][@type='com.solletix.core.identity.util.Vault.SMVaultClass']]"
		[Register ("readString", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;)Ljava/lang/String;", "GetReadString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Handler")]
		public virtual unsafe string ReadString (global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass p0)
		{
			if (id_readString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ == IntPtr.Zero)
				id_readString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ = JNIEnv.GetMethodID (class_ref, "readString", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			string __ret;
			// Same dispatch rule as ReadMap. GetString converts the returned Java string and
			// releases its local reference because of TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_readString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readString", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_remove_Lcom_solletix_core_identity_util_Vault_SMVaultClass_;
#pragma warning disable 0169
		/// <summary>
		/// The factory casts to an Action instead of a Func because Java's remove returns void, so
		/// the callback has no value to hand back.
		/// </summary>
		static Delegate GetRemove_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Handler ()
		{
			if (cb_remove_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ == null)
				cb_remove_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Remove_Lcom_solletix_core_identity_util_Vault_SMVaultClass_);
			return cb_remove_Lcom_solletix_core_identity_util_Vault_SMVaultClass_;
		}

		/// <summary>
		/// Wraps the borrowed receiver and argument, then calls the virtual Remove so that a
		/// managed override gets the call.
		/// </summary>
		static void n_Remove_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Identity.Util.Vault __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0);
		}
#pragma warning restore 0169

		static IntPtr id_remove_Lcom_solletix_core_identity_util_Vault_SMVaultClass_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.solletix.core.identity.util.Vault.SMVaultClass']]"
		[Register ("remove", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;)V", "GetRemove_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Handler")]
		public virtual unsafe void Remove (global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass p0)
		{
			if (id_remove_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ == IntPtr.Zero)
				id_remove_Lcom_solletix_core_identity_util_Vault_SMVaultClass_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Void form of the same rule: a virtual call for an exact Vault, and a non-virtual
			// call to Java's Vault.remove for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_remove_Lcom_solletix_core_identity_util_Vault_SMVaultClass_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;)V"), __args);
		}

		static Delegate cb_saveMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSaveMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_util_Map_Handler ()
		{
			if (cb_saveMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_util_Map_ == null)
				cb_saveMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_util_Map_);
			return cb_saveMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed entry for saveMap. The map arrives as a borrowed reference and is
		/// wrapped as a JavaDictionary with DoNotTransfer, so the Java caller keeps ownership.
		/// </summary>
		static void n_SaveMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Identity.Util.Vault __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SaveMap (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_saveMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault']/method[@name='saveMap' and count(parameter)=2 and parameter[1][@type='com.solletix.core.identity.util.Vault.SMVaultClass'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.util.Map&gt;']]"
		[Register ("saveMap", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;Ljava/util/Map;)V", "GetSaveMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_util_Map_Handler")]
		public virtual unsafe void SaveMap (global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass p0, global::System.Collections.IDictionary p1)
		{
			if (id_saveMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_util_Map_ == IntPtr.Zero)
				id_saveMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "saveMap", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;Ljava/util/Map;)V");
			// The dictionary is converted before the try block, so a failed conversion leaves
			// nothing for the finally block to delete. After that point, the local handle is
			// released even if the Java call throws.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			try {
				// Two slots hold the enum constant and the map handle, in the order of the Java
				// signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Same virtual versus non-virtual choice as the other methods. The non-virtual
				// branch resolves the saveMap ID against ThresholdClass on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveMap_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveMap", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_saveString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSaveString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_lang_String_Handler ()
		{
			if (cb_saveString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_lang_String_ == null)
				cb_saveString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_lang_String_);
			return cb_saveString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString with DoNotTransfer converts the Java string without deleting the caller's
		/// reference. The override then receives an ordinary managed string.
		/// </summary>
		static void n_SaveString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Identity.Util.Vault __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SaveString (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_saveString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault']/method[@name='saveString' and count(parameter)=2 and parameter[1][@type='com.solletix.core.identity.util.Vault.SMVaultClass'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveString", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;Ljava/lang/String;)V", "GetSaveString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveString (global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass p0, string p1)
		{
			if (id_saveString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_lang_String_ == IntPtr.Zero)
				id_saveString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveString", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;Ljava/lang/String;)V");
			// The managed string becomes a local Java string that lives only as long as this call.
			// The finally block releases it whether or not the Java call succeeds.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A subclass takes the non-virtual branch so that a base.SaveString call from its
				// override reaches Java's Vault.saveString instead of looping back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveString_Lcom_solletix_core_identity_util_Vault_SMVaultClass_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveString", "(Lcom/solletix/core/identity/util/Vault$SMVaultClass;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault.SMVaultClass']"
		[global::Android.Runtime.Register ("com/solletix/core/identity/util/Vault$SMVaultClass", DoNotGenerateAcw=true)]
		public sealed class SMVaultClass : global::Java.Lang.Enum {

			/// <summary>
			/// SMVaultClass wraps a Java enum. Its constants are read through the static properties
			/// SMVaultClassOAuthDefaults, SMVaultClassOAuthLoginSessionCookie,
			/// SMVaultClassOAuthToken and SMVaultClassUnknown. Each property caches its own static
			/// field ID.
			/// </summary>
			static IntPtr SMVaultClassOAuthDefaults_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault.SMVaultClass']/field[@name='SMVaultClassOAuthDefaults']"
			[global::Android.Runtime.Register ("SMVaultClassOAuthDefaults")]
			public static global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass SMVaultClassOAuthDefaults {
				get {
					// Resolves the static field ID once, then reads the field on every access.
					// Each read hands a fresh local reference to the wrapper through
					// TransferLocalRef.
					if (SMVaultClassOAuthDefaults_jfieldId == IntPtr.Zero)
						SMVaultClassOAuthDefaults_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMVaultClassOAuthDefaults", "Lcom/solletix/core/identity/util/Vault$SMVaultClass;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass> (JNIEnv.GetStaticObjectField (class_ref, SMVaultClassOAuthDefaults_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SMVaultClassOAuthLoginSessionCookie_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault.SMVaultClass']/field[@name='SMVaultClassOAuthLoginSessionCookie']"
			[global::Android.Runtime.Register ("SMVaultClassOAuthLoginSessionCookie")]
			public static global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass SMVaultClassOAuthLoginSessionCookie {
				get {
					if (SMVaultClassOAuthLoginSessionCookie_jfieldId == IntPtr.Zero)
						SMVaultClassOAuthLoginSessionCookie_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMVaultClassOAuthLoginSessionCookie", "Lcom/solletix/core/identity/util/Vault$SMVaultClass;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass> (JNIEnv.GetStaticObjectField (class_ref, SMVaultClassOAuthLoginSessionCookie_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SMVaultClassOAuthToken_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault.SMVaultClass']/field[@name='SMVaultClassOAuthToken']"
			[global::Android.Runtime.Register ("SMVaultClassOAuthToken")]
			public static global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass SMVaultClassOAuthToken {
				get {
					if (SMVaultClassOAuthToken_jfieldId == IntPtr.Zero)
						SMVaultClassOAuthToken_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMVaultClassOAuthToken", "Lcom/solletix/core/identity/util/Vault$SMVaultClass;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass> (JNIEnv.GetStaticObjectField (class_ref, SMVaultClassOAuthToken_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SMVaultClassUnknown_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault.SMVaultClass']/field[@name='SMVaultClassUnknown']"
			[global::Android.Runtime.Register ("SMVaultClassUnknown")]
			public static global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass SMVaultClassUnknown {
				get {
					if (SMVaultClassUnknown_jfieldId == IntPtr.Zero)
						SMVaultClassUnknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMVaultClassUnknown", "Lcom/solletix/core/identity/util/Vault$SMVaultClass;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass> (JNIEnv.GetStaticObjectField (class_ref, SMVaultClassUnknown_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The nested class declares its own java_class_handle and class_ref, which hide
			/// Vault's members of the same name. Every class_ref inside SMVaultClass therefore
			/// points at the enum class. The $ marks a nested class in JNI naming.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/identity/util/Vault$SMVaultClass", ref java_class_handle);
				}
			}

			/// <summary>
			/// SMVaultClass is sealed, so GetType() always equals ThresholdType and these overrides
			/// only report the enum's own class and type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SMVaultClass); }
			}

			/// <summary>
			/// This is the only constructor, and it is internal, so outside code receives
			/// SMVaultClass values from the static properties, ValueOf and Values rather than
			/// creating them.
			/// </summary>
			internal SMVaultClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault.SMVaultClass']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/identity/util/Vault$SMVaultClass;", "")]
			public static unsafe global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass ValueOf (string p0)
			{
				// ValueOf passes the name to Java's static valueOf. Java's enum valueOf throws for
				// a name that matches no constant, and that exception comes out of this call.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/identity/util/Vault$SMVaultClass;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// This finally block also runs after the return inside the try block, so the
					// Java string for the name is deleted on both success and failure.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.identity.util']/class[@name='Vault.SMVaultClass']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/core/identity/util/Vault$SMVaultClass;", "")]
			public static unsafe global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass[] Values ()
			{
				// Values resolves the values ID once. Each call then asks Java for the array of
				// constants.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/identity/util/Vault$SMVaultClass;");
				// GetArray takes ownership of the returned array reference. It wraps each element
				// as an SMVaultClass, based on the element type passed in, and returns a managed
				// array.
				return (global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Core.Identity.Util.Vault.SMVaultClass));
			}

		}
	}
}
