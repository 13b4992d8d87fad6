/*
 * Lets managed code drive a Java loyalty-card listener object, and lets Java call into a managed
 * implementation of the same listener. The constructor checks the handle's Java type, then keeps a
 * global reference to the object's runtime class. Each outgoing method looks up its JNI method ID
 * from that class on first use and caches it, and Dispose releases the reference. Outgoing methods
 * turn their argument into a JNI value, call the Java method with CallVoidMethod and free any
 * local reference they made. Incoming static n_ methods turn raw handles into managed objects
 * without taking ownership and call the matching interface method; each is reached through a
 * delegate that is created once and cached in a static field.
 */
using Android.Runtime;
using Com.Solletix.Api.Loyaltycard.Data;
using System;
using System.Collections.Generic;

namespace Com.Solletix.Api.Loyaltycard
{
    /// <summary>
    /// Maps this type to the Java interface name; DoNotGenerateAcw stops a Java-side wrapper class
    /// being produced for it, so it only wraps Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.Register ("com/solletix/api/loyaltycard/LoyaltyCardsListener", DoNotGenerateAcw=true)]
    internal class ILoyaltyCardsListenerInvoker : global::Java.Lang.Object, ILoyaltyCardsListener {
        /// <summary>
        /// Looked up once when the type is initialized and shared by all instances; only Validate
        /// uses it, for the instance check.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/loyaltycard/LoyaltyCardsListener");

        /// <summary>
        /// Global reference to the concrete runtime class of the wrapped object, against which
        /// method IDs are resolved; owned by this instance and set to zero once released.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ILoyaltyCardsListenerInvoker); }
        }

        /// <summary>
        /// Maps a raw handle to the managed listener through the runtime's object lookup; transfer
        /// tells whether the caller's reference is handed over to the result.
        /// </summary>
        public static ILoyaltyCardsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.ILoyaltyCardsListener> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base call, before the base object takes the handle, so a
        /// handle whose object is not an instance of the Java interface throws InvalidCastException
        /// naming its actual class, and nothing is wrapped.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.loyaltycard.LoyaltyCardsListener"));
            return handle;
        }
        protected override void Dispose (bool disposing)
        {
            // Frees the class reference at most once: zeroing it afterwards makes a second Dispose
            // call skip the delete.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ILoyaltyCardsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass gives a local reference valid only in the current JNI frame, so it is
            // promoted to a global one for the wrapper's lifetime and the local reference is freed
            // at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }



        /// <summary>
        /// Static, so one delegate serves every instance; stays null until Java first asks for the
        /// onFailure handler.
        /// </summary>
        static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
        /// <summary>
        /// Returns the Java-to-managed entry point for onFailure, wrapping n_OnFailure with
        /// JNINativeWrapper.CreateDelegate on the first call and reusing that delegate afterwards.
        /// </summary>
        static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
        {
            if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
                cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
            return cb_onFailure_Lcom_solletix_api_SolleTixError_;
        }

        /// <summary>
        /// Receives the JNI environment, the Java object being called and its error argument; both
        /// handles belong to the Java caller, hence DoNotTransfer, and the call is forwarded to the
        /// managed listener bound to native__this.
        /// </summary>
        static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Solletix.Api.Loyaltycard.ILoyaltyCardsListener __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.ILoyaltyCardsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnFailure (p0);
        }

        /// <summary>
        /// Per-instance cache of the onFailure method ID; zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
        public unsafe void OnFailure (Solletix.Api.SolleTixError p0)
        {
            if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
                id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
            // One JValue slot for the single argument, on the stack so it lives only for this
            // call.
            JValue* __args = stackalloc JValue [1];
            // The error is passed by its existing handle, so no local reference is made and none
            // needs freeing afterwards.
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
        }

        static Delegate cb_onLoyaltyCardLinked_Ljava_lang_String_;
        static Delegate GetOnLoyaltyCardLinked_Ljava_lang_String_Handler ()
        {
            if (cb_onLoyaltyCardLinked_Ljava_lang_String_ == null)
                cb_onLoyaltyCardLinked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoyaltyCardLinked_Ljava_lang_String_);
            return cb_onLoyaltyCardLinked_Ljava_lang_String_;
        }

        static void n_OnLoyaltyCardLinked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Solletix.Api.Loyaltycard.ILoyaltyCardsListener __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.ILoyaltyCardsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is converted to a managed string without taking ownership of the
            // caller's reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnLoyaltyCardLinked (p0);
        }

        IntPtr id_onLoyaltyCardLinked_Ljava_lang_String_;
        public unsafe void OnLoyaltyCardLinked (string p0)
        {
            if (id_onLoyaltyCardLinked_Ljava_lang_String_ == IntPtr.Zero)
                id_onLoyaltyCardLinked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLoyaltyCardLinked", "(Ljava/lang/String;)V");
            // NewString makes a local reference that is freed right after the call; without that,
            // such references would pile up until control returns to Java.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod  (Handle, id_onLoyaltyCardLinked_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate cb_onLoyaltyCardTransactionsFetched_Ljava_util_List_;
        static Delegate GetOnLoyaltyCardTransactionsFetched_Ljava_util_List_Handler ()
        {
            if (cb_onLoyaltyCardTransactionsFetched_Ljava_util_List_ == null)
                cb_onLoyaltyCardTransactionsFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoyaltyCardTransactionsFetched_Ljava_util_List_);
            return cb_onLoyaltyCardTransactionsFetched_Ljava_util_List_;
        }

        static void n_OnLoyaltyCardTransactionsFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Solletix.Api.Loyaltycard.ILoyaltyCardsListener __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.ILoyaltyCardsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Exposes the Java list as an IList of transactions, again leaving ownership of
            // native_p0 with the caller.
            IList<Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction> p0 = JavaList<Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnLoyaltyCardTransactionsFetched (p0);
        }

        IntPtr id_onLoyaltyCardTransactionsFetched_Ljava_util_List_;
        public unsafe void OnLoyaltyCardTransactionsFetched (IList<Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction> p0)
        {
            if (id_onLoyaltyCardTransactionsFetched_Ljava_util_List_ == IntPtr.Zero)
                id_onLoyaltyCardTransactionsFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onLoyaltyCardTransactionsFetched", "(Ljava/util/List;)V");
            // Produces a local JNI reference for p0 that the Java method receives; it is released
            // once the call returns.
            IntPtr native_p0 = JavaList<Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod  (Handle, id_onLoyaltyCardTransactionsFetched_Ljava_util_List_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// The only callback with no argument, so its delegate type takes just the environment and
        /// the target handle.
        /// </summary>
        static Delegate cb_onLoyaltyCardUnlinked;
        static Delegate GetOnLoyaltyCardUnlinkedHandler ()
        {
            if (cb_onLoyaltyCardUnlinked == null)
                cb_onLoyaltyCardUnlinked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLoyaltyCardUnlinked);
            return cb_onLoyaltyCardUnlinked;
        }

        static void n_OnLoyaltyCardUnlinked (IntPtr jnienv, IntPtr native__this)
        {
            Solletix.Api.Loyaltycard.ILoyaltyCardsListener __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.ILoyaltyCardsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnLoyaltyCardUnlinked ();
        }

        IntPtr id_onLoyaltyCardUnlinked;
        /// <summary>
        /// No argument array is needed, so this method is not unsafe and calls CallVoidMethod with
        /// the method ID alone.
        /// </summary>
        public void OnLoyaltyCardUnlinked ()
        {
            if (id_onLoyaltyCardUnlinked == IntPtr.Zero)
                id_onLoyaltyCardUnlinked = JNIEnv.GetMethodID (class_ref, "onLoyaltyCardUnlinked", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_onLoyaltyCardUnlinked);
        }

        static Delegate cb_onLoyaltyCardsFetched_Ljava_util_List_;
        static Delegate GetOnLoyaltyCardsFetched_Ljava_util_List_Handler ()
        {
            if (cb_onLoyaltyCardsFetched_Ljava_util_List_ == null)
                cb_onLoyaltyCardsFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoyaltyCardsFetched_Ljava_util_List_);
            return cb_onLoyaltyCardsFetched_Ljava_util_List_;
        }

        static void n_OnLoyaltyCardsFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Solletix.Api.Loyaltycard.ILoyaltyCardsListener __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.ILoyaltyCardsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same pattern as the transaction list, here for cards: the list handle stays owned by
            // the Java caller.
            IList<Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard> p0 = JavaList<Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnLoyaltyCardsFetched (p0);
        }

        IntPtr id_onLoyaltyCardsFetched_Ljava_util_List_;
        public unsafe void OnLoyaltyCardsFetched (IList<Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard> p0)
        {
            // Every outgoing list method uses the same (Ljava/util/List;)V signature, so only the
            // name string selects which Java method runs.
            if (id_onLoyaltyCardsFetched_Ljava_util_List_ == IntPtr.Zero)
                id_onLoyaltyCardsFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onLoyaltyCardsFetched", "(Ljava/util/List;)V");
            IntPtr native_p0 = JavaList<Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod  (Handle, id_onLoyaltyCardsFetched_Ljava_util_List_, __args);
            // Frees the list reference made by ToLocalJniHandle, as the other list methods do.
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate cb_onRetailersFetched_Ljava_util_List_;
        static Delegate GetOnRetailersFetched_Ljava_util_List_Handler ()
        {
            if (cb_onRetailersFetched_Ljava_util_List_ == null)
                cb_onRetailersFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRetailersFetched_Ljava_util_List_);
            return cb_onRetailersFetched_Ljava_util_List_;
        }

        static void n_OnRetailersFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Solletix.Api.Loyaltycard.ILoyaltyCardsListener __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.ILoyaltyCardsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Retailer lists arrive the same way as card lists, converted without taking ownership
            // of native_p0.
            IList<Com.Solletix.Api.Loyaltycard.Data.IRetailer> p0 = JavaList<Com.Solletix.Api.Loyaltycard.Data.IRetailer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnRetailersFetched (p0);
        }

        IntPtr id_onRetailersFetched_Ljava_util_List_;
        public unsafe void OnRetailersFetched (IList<Com.Solletix.Api.Loyaltycard.Data.IRetailer> p0)
        {
            if (id_onRetailersFetched_Ljava_util_List_ == IntPtr.Zero)
                id_onRetailersFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onRetailersFetched", "(Ljava/util/List;)V");
            // Builds the outgoing retailer list as a local reference, which is deleted after
            // CallVoidMethod returns.
            IntPtr native_p0 = JavaList<Com.Solletix.Api.Loyaltycard.Data.IRetailer>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod  (Handle, id_onRetailersFetched_Ljava_util_List_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

    }
}
