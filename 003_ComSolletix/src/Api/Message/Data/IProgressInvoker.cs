/*
 * Wraps a Java Progress object so managed code reads its behaviors, opt-in flag and state through
 * JNI, and gives Java static n_ entry points that read the same three values from a managed
 * IProgress. Construction checks the Java type and holds a global reference to the object's class
 * for lazy method-ID lookups; Dispose releases it. Values read from Java arrive as local
 * references taken over with TransferLocalRef, while values handed back to Java are made into new
 * local references.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Com.Solletix.Api.Loyaltycard;
using Com.Solletix.Api.Loyaltycard.Data;

namespace Com.Solletix.Api.Message.Data
{
    [global::Android.Runtime.Register ("com/solletix/api/message/data/Progress", DoNotGenerateAcw=true)]
    internal class IProgressInvoker : global::Java.Lang.Object, IProgress {
        /// <summary>
        /// Used only by Validate, so a handle of the wrong Java type fails before this wrapper owns
        /// it.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/message/data/Progress");

        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IProgressInvoker); }
        }

        public static IProgress GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Message.Data.IProgress> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.message.data.Progress"));
            return handle;
        }
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IProgressInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class reference is made global because method IDs are looked up from it in later
            // calls, after this constructor's local references are gone.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }



        static Delegate cb_getBehaviors;
        static Delegate GetGetBehaviorsHandler ()
        {
            if (cb_getBehaviors == null)
                cb_getBehaviors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBehaviors);
            return cb_getBehaviors;
        }

        static IntPtr n_GetBehaviors (IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed object behind native__this and returns its Behaviors as a new
            // local list reference, which Java receives as the getBehaviors result.
            return JavaList<IBehavior>.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Solletix.Api.Message.Data.IProgress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Behaviors);
        }

        IntPtr id_getBehaviors;
        public global::System.Collections.Generic.IList<IBehavior> Behaviors {
            get {
                if (id_getBehaviors == IntPtr.Zero)
                    id_getBehaviors = JNIEnv.GetMethodID (class_ref, "getBehaviors", "()Ljava/util/List;");
                // CallObjectMethod returns a local reference that TransferLocalRef hands to the
                // resulting list, so it is not deleted here.
                return JavaList<IBehavior>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getBehaviors), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_isOptedIn;
        static Delegate GetIsOptedInHandler ()
        {
            if (cb_isOptedIn == null)
                cb_isOptedIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOptedIn);
            return cb_isOptedIn;
        }

        static bool n_IsOptedIn (IntPtr jnienv, IntPtr native__this)
        {
            // The managed bool is returned directly as the Java boolean, with no reference to
            // manage.
            return Java.Lang.Object.GetObject<Com.Solletix.Api.Message.Data.IProgress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsOptedIn;
        }

        IntPtr id_isOptedIn;
        public bool IsOptedIn {
            get {
                if (id_isOptedIn == IntPtr.Zero)
                    id_isOptedIn = JNIEnv.GetMethodID (class_ref, "isOptedIn", "()Z");
                // Z in the signature is the JNI code for boolean, matching CallBooleanMethod.
                return JNIEnv.CallBooleanMethod (Handle, id_isOptedIn);
            }
        }

        static Delegate cb_getState;
        static Delegate GetGetStateHandler ()
        {
            if (cb_getState == null)
                cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
            return cb_getState;
        }

        static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed State back into a local reference to the nested STATE object,
            // which Java receives as the getState result.
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Solletix.Api.Message.Data.IProgress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).State);
        }

        IntPtr id_getState;
        public Com.Solletix.Api.Message.Data.ProgressSTATE State {
            get {
                if (id_getState == IntPtr.Zero)
                    id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/solletix/api/message/data/Progress$STATE;");
                // The returned STATE handle is taken over with TransferLocalRef, so GetObject
                // wraps it and the local reference is not freed here.
                return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Message.Data.ProgressSTATE> (JNIEnv.CallObjectMethod (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
