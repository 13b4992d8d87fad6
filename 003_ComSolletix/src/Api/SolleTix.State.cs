/*
 * Makes the Java enum SolleTix$State usable from managed code via JNI. It has five constants for
 * starting, started online, started offline, stopping and stopped, plus the instance query
 * IsStarted and the usual ValueOf and Values. Static members resolve class_ref and then a lazily
 * cached static field or method ID. IsStarted instead resolves an instance method ID and calls it
 * on this object's Handle. The type carries the Obsolete attribute, so code that uses it gets
 * compiler warnings.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api
{
    public partial class SolleTix
    {
        [Obsolete ("This class is obsoleted in this android platform")]
        [global::Android.Runtime.Register ("com/solletix/api/SolleTix$State", DoNotGenerateAcw=true)]
        public sealed partial class State : global::Java.Lang.Enum {
	
	        /// <summary>
	        /// JNI field ID for STARTED_OFFLINE, which stays zero until StartedOffline is first
	        /// read. Each constant below has its own cache like this.
	        /// </summary>
	        static IntPtr STARTED_OFFLINE_jfieldId;
            [global::Android.Runtime.Register ("STARTED_OFFLINE")]
            public static global::Com.Solletix.Api.SolleTix.State StartedOffline {
                get {
                    if (STARTED_OFFLINE_jfieldId == IntPtr.Zero){
                        // The signature string must name SolleTix$State exactly, otherwise the
                        // field lookup fails.
                        STARTED_OFFLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTED_OFFLINE", "Lcom/solletix/api/SolleTix$State;");
                    }
                    // TransferLocalRef gives the local reference from GetStaticObjectField to the
                    // returned wrapper.
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.State> (JNIEnv.GetStaticObjectField (class_ref, STARTED_OFFLINE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

	
	        static IntPtr STARTED_ONLINE_jfieldId;
            [global::Android.Runtime.Register ("STARTED_ONLINE")]
            public static global::Com.Solletix.Api.SolleTix.State StartedOnline {
                get {
                    if (STARTED_ONLINE_jfieldId == IntPtr.Zero){
                        STARTED_ONLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTED_ONLINE", "Lcom/solletix/api/SolleTix$State;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.State> (JNIEnv.GetStaticObjectField (class_ref, STARTED_ONLINE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

	
	        static IntPtr STARTING_jfieldId;
            [global::Android.Runtime.Register ("STARTING")]
            public static global::Com.Solletix.Api.SolleTix.State Starting {
                get {
                    if (STARTING_jfieldId == IntPtr.Zero){
                        STARTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTING", "Lcom/solletix/api/SolleTix$State;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.State> (JNIEnv.GetStaticObjectField (class_ref, STARTING_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

	
	        static IntPtr STOPPED_jfieldId;
            [global::Android.Runtime.Register ("STOPPED")]
            public static global::Com.Solletix.Api.SolleTix.State Stopped {
                get {
                    if (STOPPED_jfieldId == IntPtr.Zero){
                        STOPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOPPED", "Lcom/solletix/api/SolleTix$State;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.State> (JNIEnv.GetStaticObjectField (class_ref, STOPPED_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

	
	        static IntPtr STOPPING_jfieldId;
            [global::Android.Runtime.Register ("STOPPING")]
            public static global::Com.Solletix.Api.SolleTix.State Stopping {
                get {
                    if (STOPPING_jfieldId == IntPtr.Zero){
                        STOPPING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOPPING", "Lcom/solletix/api/SolleTix$State;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.State> (JNIEnv.GetStaticObjectField (class_ref, STOPPING_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }
	        /// <summary>
	        /// The new modifier hides the inherited handle field, so FindClass stores this enum's
	        /// class handle separately.
	        /// </summary>
	        internal new static IntPtr java_class_handle;

	        internal static IntPtr class_ref {
		        get {
			        return JNIEnv.FindClass ("com/solletix/api/SolleTix$State", ref java_class_handle);
		        }
	        }

	        /// <summary>
	        /// Reports the Java class bound to this type to the Java.Lang.Object base.
	        /// </summary>
	        protected override IntPtr ThresholdClass {
		        get { return class_ref; }
	        }

	        protected override global::System.Type ThresholdType {
		        get { return typeof (global::Com.Solletix.Api.SolleTix.State); }
	        }
	        /// <summary>
	        /// Wraps a Java reference that already exists, and transfer states whether this wrapper
	        /// owns it.
	        /// </summary>
	        internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	        /// <summary>
	        /// Method ID for the instance method isStarted. It belongs to the class, so one cached
	        /// value serves every State constant.
	        /// </summary>
	        static IntPtr id_isStarted;
            public bool IsStarted {
                [global::Android.Runtime.Register ("isStarted", "()Z", "GetIsStartedHandler")]
                get {
                    if (id_isStarted == IntPtr.Zero)
                        id_isStarted = JNIEnv.GetMethodID (class_ref, "isStarted", "()Z");
                    // The answer is computed in Java for the constant behind Handle, and this
                    // getter keeps no managed copy of it.
                    return JNIEnv.CallBooleanMethod  (Handle, id_isStarted);
                }
            }

	        /// <summary>
	        /// Cached ID of the static valueOf(String), resolved once and reused by later ValueOf
	        /// calls.
	        /// </summary>
	        static IntPtr id_valueOf_Ljava_lang_String_;
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/SolleTix$State;", "")]
            public static unsafe global::Com.Solletix.Api.SolleTix.State ValueOf (string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/SolleTix$State;");
                // For example, ValueOf("STOPPED") returns the Stopped constant, while a name with
                // different casing makes Java's valueOf throw.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // The Java string handle is passed as the single JValue argument, held in
                    // stack memory for the duration of the call.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    var __rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.State> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __rm;
                } finally {
                    // Releases the string's local reference whether the Java call returned or
                    // threw.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

	        /// <summary>
	        /// Cached ID of the static values() method, shared by every Values call.
	        /// </summary>
	        static IntPtr id_values;
            [global::Android.Runtime.Register ("values", "()[Lcom/solletix/api/SolleTix$State;", "")]
            public static unsafe global::Com.Solletix.Api.SolleTix.State[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/api/SolleTix$State;");
                // values() is invoked on each call, and the Java array it returns is converted
                // into a managed State array with one wrapper per constant.
                return (global::Com.Solletix.Api.SolleTix.State[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Api.SolleTix.State));
            }

        }
    }
}
