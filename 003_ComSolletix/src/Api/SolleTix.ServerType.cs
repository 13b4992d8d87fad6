/*
 * Binds the Java enum SolleTix$ServerType to managed code over JNI, exposing Development,
 * Production and Staging plus ValueOf and Values. Every member first goes through class_ref, which
 * looks up the Java class once and keeps its handle. It then lazily resolves a field or method ID
 * into a static IntPtr before calling into Java. Java references that come back are wrapped with
 * TransferLocalRef, so the wrapper takes ownership of them.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api
{
    public partial class SolleTix
    {
        [global::Android.Runtime.Register ("com/solletix/api/SolleTix$ServerType", DoNotGenerateAcw=true)]
        public sealed partial class ServerType : global::Java.Lang.Enum {
	
	        /// <summary>
	        /// Cached JNI field ID for DEVELOPMENT, which stays IntPtr.Zero until the Development
	        /// getter first runs.
	        /// </summary>
	        static IntPtr DEVELOPMENT_jfieldId;

	
	        static IntPtr PRODUCTION_jfieldId;

	
	        static IntPtr STAGING_jfieldId;
	        /// <summary>
	        /// Holds the Java class handle that FindClass fills in. The new modifier hides the
	        /// inherited member of the same name, so this enum keeps its own handle.
	        /// </summary>
	        internal new static IntPtr java_class_handle;

            [global::Android.Runtime.Register ("DEVELOPMENT")]
            public static global::Com.Solletix.Api.SolleTix.ServerType Development {
                get {
                    // class_ref is evaluated before the field lookup, so the first read of any
                    // constant also resolves the class.
                    if (DEVELOPMENT_jfieldId == IntPtr.Zero){
                        DEVELOPMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVELOPMENT", "Lcom/solletix/api/SolleTix$ServerType;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.ServerType> (JNIEnv.GetStaticObjectField (class_ref, DEVELOPMENT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register ("PRODUCTION")]
            public static global::Com.Solletix.Api.SolleTix.ServerType Production {
                get {
                    if (PRODUCTION_jfieldId == IntPtr.Zero){
                        PRODUCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCTION", "Lcom/solletix/api/SolleTix$ServerType;");
                    }
                    // The static field is read from Java on every access, so the managed side
                    // holds no copy of the constant between calls.
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.ServerType> (JNIEnv.GetStaticObjectField (class_ref, PRODUCTION_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register ("STAGING")]
            public static global::Com.Solletix.Api.SolleTix.ServerType Staging {
                get {
                    if (STAGING_jfieldId == IntPtr.Zero){
                        STAGING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STAGING", "Lcom/solletix/api/SolleTix$ServerType;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.ServerType> (JNIEnv.GetStaticObjectField (class_ref, STAGING_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

	        internal static IntPtr class_ref {
		        get {
			        return JNIEnv.FindClass ("com/solletix/api/SolleTix$ServerType", ref java_class_handle);
		        }
	        }

	        /// <summary>
	        /// Tells the Java.Lang.Object base which Java class this managed type is bound to.
	        /// </summary>
	        protected override IntPtr ThresholdClass {
		        get { return class_ref; }
	        }

	        protected override global::System.Type ThresholdType {
		        get { return typeof (global::Com.Solletix.Api.SolleTix.ServerType); }
	        }

	        /// <summary>
	        /// Used to wrap a Java reference that already exists, and transfer decides who owns
	        /// that reference afterwards.
	        /// </summary>
	        internal ServerType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	
	        /// <summary>
	        /// Method ID for the static valueOf(String), resolved on the first ValueOf call and
	        /// shared by all later ones.
	        /// </summary>
	        static IntPtr id_valueOf_Ljava_lang_String_;
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/SolleTix$ServerType;", "")]
            public static unsafe global::Com.Solletix.Api.SolleTix.ServerType ValueOf (string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/SolleTix$ServerType;");
                // For example, ValueOf("STAGING") yields the same constant that Staging returns.
                // The name must match the Java constant exactly, or Java's valueOf throws.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // The single argument is placed in a stack-allocated JValue array, the form
                    // CallStaticObjectMethod takes for arguments.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    var __rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.ServerType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __rm;
                } finally {
                    // Runs in finally so the string's local reference is released whether valueOf
                    // returns or throws.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

	
	        static IntPtr id_values;
            [global::Android.Runtime.Register ("values", "()[Lcom/solletix/api/SolleTix$ServerType;", "")]
            public static unsafe global::Com.Solletix.Api.SolleTix.ServerType[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/api/SolleTix$ServerType;");
                // Each call invokes values() again and converts every constant it returns into a
                // ServerType wrapper.
                return (global::Com.Solletix.Api.SolleTix.ServerType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Api.SolleTix.ServerType));
            }

        }
    }
}
