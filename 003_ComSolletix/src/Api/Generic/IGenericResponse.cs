/*
 * Wraps a Java GenericResponse so .NET code can read its status code, error and body map, and
 * serves the same getters back to Java when the implementation is managed. Construction validates
 * the handle and keeps a global reference to the object's runtime class. Each getter resolves its
 * method ID against that class on first use and caches it per instance. Results come back through
 * the JNI call of matching type: an int, a wrapped SolleTixError, or a dictionary obtained from
 * the returned java.util.Map handle. Dispose releases the class reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Generic
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.generic']/interface[@name='GenericResponse']"
    [global::Android.Runtime.Register ("com/solletix/api/generic/GenericResponse", DoNotGenerateAcw=true)]
    internal class IGenericResponseInvoker : global::Java.Lang.Object, IGenericResponse {

        /// <summary>
        /// Interface class checked by Validate, looked up once when the type is first used.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/generic/GenericResponse");

        /// <summary>
        /// Points at the per-instance class_ref rather than the static interface class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IGenericResponseInvoker); }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class. It is set in the constructor and
        /// cleared by Dispose, and every method ID below is looked up against it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed IGenericResponse for a handle; transfer decides whether the
        /// reference passes to the wrapper.
        /// </summary>
        public static global::Com.Solletix.Api.Generic.IGenericResponse GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Generic.IGenericResponse> (handle, transfer);
        }

        /// <summary>
        /// Called as the base constructor's argument, so a handle of the wrong type fails with
        /// InvalidCastException before any wrapper state exists.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.generic.GenericResponse"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The zero check and reset let a repeated Dispose run without deleting the global
            // reference a second time.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IGenericResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference from GetObjectClass is valid only in the current JNI
            // frame, so a global copy is kept and the local one is freed right away.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_getBodyMap;
#pragma warning disable 0169
        static Delegate GetGetBodyMapHandler ()
        {
            if (cb_getBodyMap == null)
                cb_getBodyMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBodyMap);
            return cb_getBodyMap;
        }

        /// <summary>
        /// Java calls this for a managed implementation; the managed dictionary becomes a local
        /// java.util.Map reference for the return value.
        /// </summary>
        static IntPtr n_GetBodyMap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.Generic.IGenericResponse __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Generic.IGenericResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.BodyMap);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID, since class_ref can differ from one object to another.
        /// </summary>
        IntPtr id_getBodyMap;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.generic']/interface[@name='GenericResponse']/method[@name='getBodyMap' and count(parameter)=0]"
        [Register ("getBodyMap", "()Ljava/util/Map;", "GetGetBodyMapHandler")]
        public System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> BodyMap {
            get {
                if (id_getBodyMap == IntPtr.Zero)
                    id_getBodyMap = JNIEnv.GetMethodID (class_ref, "getBodyMap", "()Ljava/util/Map;");
                // TransferLocalRef gives the returned map reference to the dictionary wrapper, and
                // each read makes a new Java call.
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getBodyMap), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getError;
#pragma warning disable 0169
        static Delegate GetGetErrorHandler ()
        {
            if (cb_getError == null)
                cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
            return cb_getError;
        }

        /// <summary>
        /// Returns the managed error to the Java caller as a new local reference.
        /// </summary>
        static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.Generic.IGenericResponse __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Generic.IGenericResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Error);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID for getError, resolved against this object's class on first read.
        /// </summary>
        IntPtr id_getError;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.generic']/interface[@name='GenericResponse']/method[@name='getError' and count(parameter)=0]"
        [Register ("getError", "()Lcom/solletix/api/SolleTixError;", "GetGetErrorHandler")]
        public global::Com.Solletix.Api.SolleTixError Error {
            get {
                if (id_getError == IntPtr.Zero)
                    id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Lcom/solletix/api/SolleTixError;");
                // The returned SolleTixError reference is handed to its wrapper with
                // TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getStatusCode;
#pragma warning disable 0169
        static Delegate GetGetStatusCodeHandler ()
        {
            if (cb_getStatusCode == null)
                cb_getStatusCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusCode);
            return cb_getStatusCode;
        }

        /// <summary>
        /// Int results cross JNI as plain values, so no handle conversion is needed in either
        /// direction.
        /// </summary>
        static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.Generic.IGenericResponse __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Generic.IGenericResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StatusCode;
        }
#pragma warning restore 0169

        IntPtr id_getStatusCode;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.generic']/interface[@name='GenericResponse']/method[@name='getStatusCode' and count(parameter)=0]"
        [Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
        public int StatusCode {
            get {
                if (id_getStatusCode == IntPtr.Zero)
                    id_getStatusCode = JNIEnv.GetMethodID (class_ref, "getStatusCode", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getStatusCode);
            }
        }
    }
}
