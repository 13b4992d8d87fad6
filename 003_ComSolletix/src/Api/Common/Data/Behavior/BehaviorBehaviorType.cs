/*
 * Managed proxy for the Java enum Behavior$BehaviorType; each instance wraps one Java constant,
 * and the class adds no members.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Common.Data.Behavior {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.common.data.behavior']/class[@name='Behavior.BehaviorType']"
	[global::Android.Runtime.Register ("com/solletix/api/common/data/behavior/Behavior$BehaviorType", DoNotGenerateAcw=true)]
	public sealed partial class BehaviorBehaviorType : global::Java.Lang.Enum {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Finds the nested Java class on first use and caches its handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/common/data/behavior/Behavior$BehaviorType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BehaviorBehaviorType); }
		}

		/// <summary>
		/// Internal, so only this assembly wraps existing Java references into this type.
		/// </summary>
		internal BehaviorBehaviorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
