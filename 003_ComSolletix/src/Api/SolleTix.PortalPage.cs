/*
 * Exposes the Java enum com.solletix.api.SolleTix$PortalPage to managed code through JNI. Each
 * member resolves a JNI class, field or method ID on first use and keeps it in a static IntPtr. It
 * then reads the Java constant or calls the Java method, and wraps the returned local reference as
 * a managed PortalPage.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api
{
    public partial class SolleTix
    {
        public sealed partial class PortalPage : global::Java.Lang.Enum {

            [global::Android.Runtime.Register ("SWEEPSTAKES")]
            public static global::Com.Solletix.Api.SolleTix.PortalPage Sweepstakes {
                get {
                    // A zero ID means the field has not been resolved yet, so the lookup runs once
                    // and later reads reuse the stored ID.
                    if (SWEEPSTAKES_jfieldId == IntPtr.Zero){
                        SWEEPSTAKES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SWEEPSTAKES", "Lcom/solletix/api/SolleTix$PortalPage;");
                    }
                    // TransferLocalRef hands the JNI local reference to the wrapper, so no
                    // separate DeleteLocalRef is needed here.
                    return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.PortalPage> (JNIEnv.GetStaticObjectField (class_ref, SWEEPSTAKES_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

	        internal static IntPtr class_ref
            {
                get {
                    // FindClass fills java_class_handle on the first call and hands back that
                    // stored handle on later calls.
                    return JNIEnv.FindClass ("com/solletix/api/SolleTix$PortalPage", ref java_class_handle);
                }
            }

	        protected override IntPtr ThresholdClass
            {
		        get { return class_ref; }
	        }

	        protected override global::System.Type ThresholdType
            {
		        get { return typeof (global::Com.Solletix.Api.SolleTix.PortalPage); }
	        }

	        /// <summary>
	        /// Wraps an existing Java reference, and transfer states whether this wrapper takes
	        /// over ownership of the handle.
	        /// </summary>
	        internal PortalPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/SolleTix$PortalPage;", "")]
            public static unsafe global::Com.Solletix.Api.SolleTix.PortalPage ValueOf (string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/SolleTix$PortalPage;");
                // The Java string is a local reference created here, so the finally block deletes
                // it even when valueOf throws. valueOf throws for a name that matches no constant
                // exactly, such as a wrong-case name.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    var __rm = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.PortalPage> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __rm;
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            [global::Android.Runtime.Register ("values", "()[Lcom/solletix/api/SolleTix$PortalPage;", "")]
            public static unsafe global::Com.Solletix.Api.SolleTix.PortalPage[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/api/SolleTix$PortalPage;");
                // Converts the Java array returned by values() into a managed PortalPage array, in
                // the order Java's values() gives.
                return (global::Com.Solletix.Api.SolleTix.PortalPage[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Api.SolleTix.PortalPage));
            }

        }
    }
}
