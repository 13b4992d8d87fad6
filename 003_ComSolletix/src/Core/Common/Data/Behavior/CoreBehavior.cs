/*
 * Wraps a Java class as a .NET peer. Each getter calls the matching Java getter through JNI, and
 * the static MakeMap passes a managed dictionary to a Java static method and wraps the map it
 * returns. The n_ callbacks work in the other direction: they let Java calls on a managed subclass
 * reach the managed properties. The GetXHandler methods named in the Register attributes hand
 * those callbacks out, each creating its delegate once.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Core.Common.Data.Behavior {

	[Register ("com/solletix/core/common/data/behavior/CoreBehavior", DoNotGenerateAcw = true)]
	public class CoreBehavior : Java.Lang.Object, Com.Solletix.Api.Common.Data.Behavior.IBehavior {

		/// <summary>
		/// Global class reference, filled by FindClass the first time class_ref is read and reused
		/// by every later lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		static Delegate cb_getExtras;
		static IntPtr id_getExtras;
		static Delegate cb_getType;
		static IntPtr id_getType;
		static IntPtr id_makeMap_Ljava_util_Map_;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/solletix/core/common/data/behavior/CoreBehavior", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (CoreBehavior); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java instance; transfer says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected CoreBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetExtras));
			return cb_getExtras;
		}

		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller, so the
			// wrapper must not release it.
			CoreBehavior __this = Java.Lang.Object.GetObject<CoreBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (__this.Extras);
		}

		public virtual IDictionary<string, Java.Lang.Object> Extras {
			[Register ("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler")]
			get {
				if (id_getExtras == IntPtr.Zero)
					id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Ljava/util/Map;");
				// When the runtime type is a managed subclass, the getter calls this class's Java
				// getter nonvirtually. This stops Java from dispatching back into a managed
				// override, which could call this getter again and loop.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtras", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetType));
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			CoreBehavior __this = Java.Lang.Object.GetObject<CoreBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}

		public virtual Com.Solletix.Api.Common.Data.Behavior.BehaviorBehaviorType Type {
			[Register ("getType", "()Lcom/solletix/api/common/data/behavior/Behavior$BehaviorType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/solletix/api/common/data/behavior/Behavior$BehaviorType;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Com.Solletix.Api.Common.Data.Behavior.BehaviorBehaviorType> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<Com.Solletix.Api.Common.Data.Behavior.BehaviorBehaviorType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/solletix/api/common/data/behavior/Behavior$BehaviorType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("makeMap", "(Ljava/util/Map;)Ljava/util/Map;", "")]
		public static unsafe IDictionary<string, Com.Solletix.Api.Common.Data.Behavior.IBehavior> MakeMap (System.Collections.IDictionary p0)
		{
			// The method ID is resolved once and cached in the static field; later calls skip the
			// lookup.
			if (id_makeMap_Ljava_util_Map_ == IntPtr.Zero)
				id_makeMap_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "makeMap", "(Ljava/util/Map;)Ljava/util/Map;");
			// The argument's local reference is deleted in finally, so it is released even if the
			// Java call throws. The returned map's reference is handed to the wrapper through
			// TransferLocalRef.
			IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JavaDictionary<string, Com.Solletix.Api.Common.Data.Behavior.IBehavior>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_makeMap_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
