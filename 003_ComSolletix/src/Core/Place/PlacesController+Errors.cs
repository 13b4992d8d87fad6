/*
 * Exposes the Java class PlacesController$Errors to managed code as a managed object that holds a
 * JNI handle to a Java instance. The Java instance is built from two string-keyed maps and answers
 * code, message and raw lookups. Construction either adopts an existing Java handle or builds a
 * new Java instance from two dictionaries. Each getter caches its Java method ID in a static on
 * first use and then calls into Java, while the n_ handlers run the other way so Java can reach a
 * managed subclass's overrides. Every member shares the class handle that class_ref resolves
 * lazily into java_class_handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solletix.Core.Base;
using Com.Solletix.Core.Place.Data;
using Com.Solletix.Net.Http;
using Com.Solletix.Net.S2s;
using System.Collections;
using Android.Locations;

namespace Com.Solletix.Core.Place {
	public partial class PlacesController : BaseController {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.place']/class[@name='PlacesController.Errors']"
		[global::Android.Runtime.Register ("com/solletix/core/place/PlacesController$Errors", DoNotGenerateAcw=true)]
		public class Errors : global::Java.Lang.Object {
			/// <summary>
			/// Global reference to the Java class, filled in by the first class_ref read and reused
			/// by every later one.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the Java class by its JNI name; FindClass stores the result in
			/// java_class_handle, so the lookup happens only once.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/place/PlacesController$Errors", ref java_class_handle);
				}
			}

			/// <summary>
			/// With ThresholdType, lets each getter tell an exact Errors from a managed subclass,
			/// which decides between a virtual and a non-virtual Java call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Errors); }
			}

			/// <summary>
			/// Wraps a Java instance that already exists instead of creating one; transfer says
			/// whether the peer takes over the given reference.
			/// </summary>
			protected Errors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached JNI ID of the two-map Java constructor, looked up on the first direct
			/// construction of Errors.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_Ljava_util_Map_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.place']/class[@name='PlacesController.Errors']/constructor[@name='PlacesController.Errors' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[Register (".ctor", "(Ljava/util/Map;Ljava/util/Map;)V", "")]
			public unsafe Errors (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle here means the managed peer is being bound to a Java object
				// that already exists, so no second Java instance may be created.
				if (Handle != IntPtr.Zero)
					return;

				// Both dictionaries become Java maps held as local references, which the finally
				// block releases whether or not construction succeeds.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					// A managed subclass needs its own Java class so that Java-side calls reach
					// its overrides, so construction goes by runtime type and signature rather
					// than by the Errors constructor ID.
					if (GetType () != typeof (Errors)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;Ljava/util/Map;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;Ljava/util/Map;)V", __args);
					} else {
						// For Errors itself the constructor ID is looked up once against class_ref
						// and cached.
						if (id_ctor_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
							id_ctor_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;Ljava/util/Map;)V");
						// StartCreateInstance allocates the Java object and TransferLocalRef hands
						// its local reference to this peer; FinishCreateInstance then runs the
						// Java constructor with the same two maps.
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_Ljava_util_Map_, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle,
								class_ref,
								id_ctor_Ljava_util_Map_Ljava_util_Map_,
								__args);
					}
				} finally {
					// The Java object holds its own references to the maps, so these temporary
					// local references are no longer needed.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed getCode path, created on first request.
			/// </summary>
			static Delegate cb_getCode;
#pragma warning disable 0169
			/// <summary>
			/// Found by name through the connector string in the Register attribute on Code, not
			/// through direct calls, which is why the unused-member warning is silenced around it
			/// and n_GetCode.
			/// </summary>
			static Delegate GetGetCodeHandler ()
			{
				if (cb_getCode == null)
					cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
				return cb_getCode;
			}

			/// <summary>
			/// Runs when Java calls getCode on an object whose managed type overrides Code. It
			/// looks up the managed peer without taking the caller's reference, reads Code, and
			/// returns the value as a new Java string.
			/// </summary>
			static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Place.PlacesController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Place.PlacesController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Code);
			}
#pragma warning restore 0169

			static IntPtr id_getCode;
			public virtual unsafe string Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.place']/class[@name='PlacesController.Errors']/method[@name='getCode' and count(parameter)=0]"
				[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
				get {
					// The method ID is looked up against class_ref once and kept in id_getCode.
					if (id_getCode == IntPtr.Zero)
						id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
					// On an exact Errors the call is virtual. On a subclass it is non-virtual
					// against ThresholdClass, so a managed override that calls base reaches Java's
					// getCode instead of dispatching back into itself; that branch looks up its
					// method ID on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for getMessage, following the same connector and native-entry
			/// pattern as Code.
			/// </summary>
			static Delegate cb_getMessage;
#pragma warning disable 0169
			static Delegate GetGetMessageHandler ()
			{
				if (cb_getMessage == null)
					cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
				return cb_getMessage;
			}

			static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Place.PlacesController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Place.PlacesController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Message);
			}
#pragma warning restore 0169

			static IntPtr id_getMessage;
			public virtual unsafe string Message {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.place']/class[@name='PlacesController.Errors']/method[@name='getMessage' and count(parameter)=0]"
				[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
				get {
					// Cached in id_getMessage after the first lookup; the returned Java string is
					// copied into a managed string and its local reference released.
					if (id_getMessage == IntPtr.Zero)
						id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for the Java-to-managed getRaw path, created on first use by
			/// GetGetRawHandler.
			/// </summary>
			static Delegate cb_getRaw;
#pragma warning disable 0169
			static Delegate GetGetRawHandler ()
			{
				if (cb_getRaw == null)
					cb_getRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaw);
				return cb_getRaw;
			}

			static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Place.PlacesController.Errors __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Place.PlacesController.Errors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed Raw dictionary into a Java map local reference, which is
				// what the getRaw signature returns to Java.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Raw);
			}
#pragma warning restore 0169

			static IntPtr id_getRaw;
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Raw {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.place']/class[@name='PlacesController.Errors']/method[@name='getRaw' and count(parameter)=0]"
				[Register ("getRaw", "()Ljava/util/Map;", "GetGetRawHandler")]
				get {
					if (id_getRaw == IntPtr.Zero)
						id_getRaw = JNIEnv.GetMethodID (class_ref, "getRaw", "()Ljava/util/Map;");
					// The Java map that getRaw returns is wrapped as a managed dictionary, and
					// TransferLocalRef gives that wrapper the local reference. The choice between
					// a virtual and a non-virtual call follows the same rule as Code.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRaw), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRaw", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				}
			}

		}
	}
}
