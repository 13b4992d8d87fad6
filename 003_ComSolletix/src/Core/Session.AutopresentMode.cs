/*
 * Exposes a Java boolean property of the session to managed code. The getter and setter each look
 * up their JNI method ID on first use and cache it. When the object's runtime type is exactly this
 * class, they call the Java method virtually. Otherwise, the object is a managed subclass, and
 * they call the Java class's own implementation non-virtually.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core {

	public partial class Session {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='isAutopresentMode' and count(parameter)=0]"
		public virtual unsafe bool AutopresentMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='isAutopresentMode' and count(parameter)=0]"
			[Register ("isAutopresentMode", "()Z", "GetIsAutopresentModeHandler")]
			get {
				// The cached ID stays zero until the first get and is reused afterwards. The
				// signature ()Z means no arguments and a boolean result.
				if (id_isAutopresentMode == IntPtr.Zero)
					id_isAutopresentMode = JNIEnv.GetMethodID (class_ref, "isAutopresentMode", "()Z");
				// A managed subclass would have a virtual call routed back into its own override.
				// This branch calls the base Java method directly, and it looks up the method ID
				// on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAutopresentMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutopresentMode", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='setAutopresentMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutopresentMode", "(Z)V", "GetSetAutopresentMode_ZHandler")]
			set {
				if (id_setAutopresentMode_Z == IntPtr.Zero)
					id_setAutopresentMode_Z = JNIEnv.GetMethodID (class_ref, "setAutopresentMode", "(Z)V");
				// The single boolean argument goes in a one-slot JValue array on the stack, which
				// is released when the setter returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAutopresentMode_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutopresentMode", "(Z)V"), __args);
			}
		}
	}
}
