/*
 * Lets managed code call a Java object that implements the receipts listener interface as an
 * IReceiptsListener, and lets Java call back into managed implementations of that interface.
 * Outgoing calls such as OnFailure or OnReceiptsFetched look up a Java method ID on first use,
 * cache it per instance, and invoke the method through JNI on the wrapped handle. Incoming calls
 * arrive through the static n_ methods, which find the managed peer and wrap the argument handles
 * before calling the matching interface method. The Get...Handler methods build and cache the
 * delegates for those n_ methods. The constructor creates a global class reference that Dispose
 * releases, and the static java_class_ref backs the type check in Validate.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Solletix.Api.Receipt
{
  [global::Android.Runtime.Register("com/solletix/api/receipt/ReceiptsListener", DoNotGenerateAcw = true)]
  internal class IReceiptsListenerInvoker : global::Java.Lang.Object,IReceiptsListener
  {
    /// <summary>
    /// Global reference to the wrapped object's runtime class. Every per-instance method ID is
    /// resolved against it, so it must stay valid until Dispose.
    /// </summary>
    IntPtr class_ref;

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (IReceiptsListenerInvoker); }
    }

    /// <summary>
    /// Returns a managed peer for the handle, reusing an existing one where possible. The transfer
    /// argument says whether the caller's JNI reference is handed over.
    /// </summary>
    public static IReceiptsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<IReceiptsListener> (handle, transfer);
    }

    /// <summary>
    /// Runs as the base constructor argument, so a handle whose object does not implement the Java
    /// interface throws InvalidCastException before any wrapper state exists.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
      if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.receipt.ReceiptsListener"));
      return handle;
    }

    protected override void Dispose (bool disposing)
    {
      // The reference is zeroed after deletion, so a second Dispose call skips DeleteGlobalRef
      // instead of freeing the same reference twice.
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    public IReceiptsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : 
      base (Validate (handle), transfer)
    {
      // GetObjectClass returns a local reference, which is valid only during the current JNI
      // frame. It is promoted to a global reference for later method lookups, and the local one is
      // freed so it does not occupy the local reference table.
      IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
      this.class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

    static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
    /// <summary>
    /// Builds the JNI-callable delegate once and keeps it in a static field. Every later call
    /// returns the same instance, and the static field keeps it reachable while native code may
    /// hold it.
    /// </summary>
    static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
    {
      if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
        cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
      return cb_onFailure_Lcom_solletix_api_SolleTixError_;
    }

    /// <summary>
    /// Java calls this when it invokes onFailure on a managed implementation. Both handles are
    /// borrowed (DoNotTransfer), so the caller keeps ownership of its references.
    /// </summary>
    static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      IReceiptsListener __this = global::Java.Lang.Object.GetObject<IReceiptsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
      __this.OnFailure (p0);
    }

    /// <summary>
    /// Zero means not yet looked up. The ID is cached per instance because it is resolved against
    /// this instance's class_ref.
    /// </summary>
    IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
    public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
    {
      if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
        id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
      // One stack slot for the single argument. The JValue carries the argument's Java handle,
      // which lives only for this call.
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
    }

    static Delegate cb_onProgress_Lcom_solletix_api_receipt_data_Receipt_;
    static Delegate GetOnProgress_Lcom_solletix_api_receipt_data_Receipt_Handler ()
    {
      if (cb_onProgress_Lcom_solletix_api_receipt_data_Receipt_ == null)
        cb_onProgress_Lcom_solletix_api_receipt_data_Receipt_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProgress_Lcom_solletix_api_receipt_data_Receipt_);
      return cb_onProgress_Lcom_solletix_api_receipt_data_Receipt_;
    }

    static void n_OnProgress_Lcom_solletix_api_receipt_data_Receipt_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      IReceiptsListener __this = global::Java.Lang.Object.GetObject<IReceiptsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // The incoming object is wrapped as the receipt interface, not a concrete class, so any Java
      // implementation of that interface is accepted.
      global::Com.Solletix.Api.Receipt.Data.IReceipt p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Receipt.Data.IReceipt> (native_p0, JniHandleOwnership.DoNotTransfer);
      __this.OnProgress (p0);
    }

    IntPtr id_onProgress_Lcom_solletix_api_receipt_data_Receipt_;
    public unsafe void OnProgress (global::Com.Solletix.Api.Receipt.Data.IReceipt p0)
    {
      if (id_onProgress_Lcom_solletix_api_receipt_data_Receipt_ == IntPtr.Zero)
        id_onProgress_Lcom_solletix_api_receipt_data_Receipt_ = JNIEnv.GetMethodID (class_ref, "onProgress", "(Lcom/solletix/api/receipt/data/Receipt;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onProgress_Lcom_solletix_api_receipt_data_Receipt_, __args);
    }

    static Delegate cb_onReceiptUploaded_Lcom_solletix_api_receipt_data_Receipt_;
    static Delegate GetOnReceiptUploaded_Lcom_solletix_api_receipt_data_Receipt_Handler ()
    {
      if (cb_onReceiptUploaded_Lcom_solletix_api_receipt_data_Receipt_ == null)
        cb_onReceiptUploaded_Lcom_solletix_api_receipt_data_Receipt_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiptUploaded_Lcom_solletix_api_receipt_data_Receipt_);
      return cb_onReceiptUploaded_Lcom_solletix_api_receipt_data_Receipt_;
    }

    static void n_OnReceiptUploaded_Lcom_solletix_api_receipt_data_Receipt_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      IReceiptsListener __this = global::Java.Lang.Object.GetObject<IReceiptsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Solletix.Api.Receipt.Data.IReceipt p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Receipt.Data.IReceipt> (native_p0, JniHandleOwnership.DoNotTransfer);
      __this.OnReceiptUploaded (p0);
    }

    IntPtr id_onReceiptUploaded_Lcom_solletix_api_receipt_data_Receipt_;
    /// <summary>
    /// Same lookup-then-call sequence as OnProgress, differing only in the Java method name.
    /// </summary>
    public unsafe void OnReceiptUploaded (global::Com.Solletix.Api.Receipt.Data.IReceipt p0)
    {
      if (id_onReceiptUploaded_Lcom_solletix_api_receipt_data_Receipt_ == IntPtr.Zero)
        id_onReceiptUploaded_Lcom_solletix_api_receipt_data_Receipt_ = JNIEnv.GetMethodID (class_ref, "onReceiptUploaded", "(Lcom/solletix/api/receipt/data/Receipt;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiptUploaded_Lcom_solletix_api_receipt_data_Receipt_, __args);
    }

    static Delegate cb_onReceiptsFetched_Ljava_util_List_;
    static Delegate GetOnReceiptsFetched_Ljava_util_List_Handler ()
    {
      if (cb_onReceiptsFetched_Ljava_util_List_ == null)
        cb_onReceiptsFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiptsFetched_Ljava_util_List_);
      return cb_onReceiptsFetched_Ljava_util_List_;
    }

    static void n_OnReceiptsFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      IReceiptsListener __this = global::Java.Lang.Object.GetObject<IReceiptsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // FromJniHandle wraps the java.util.List handle as an IList of receipts without taking
      // ownership of the caller's reference.
      global::System.Collections.Generic.IList<global::Com.Solletix.Api.Receipt.Data.IReceipt> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Receipt.Data.IReceipt>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
      __this.OnReceiptsFetched (p0);
    }

    IntPtr id_onReceiptsFetched_Ljava_util_List_;
    public unsafe void OnReceiptsFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Receipt.Data.IReceipt> p0)
    {
      if (id_onReceiptsFetched_Ljava_util_List_ == IntPtr.Zero)
        id_onReceiptsFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onReceiptsFetched", "(Ljava/util/List;)V");
      // The managed list has to be turned into a Java list handle before JNI can pass it. The
      // local reference this creates belongs to this method.
      IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Receipt.Data.IReceipt>.ToLocalJniHandle (p0);
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (native_p0);
      JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiptsFetched_Ljava_util_List_, __args);
      // Releases the list reference after the call returns. Without this, repeated calls within
      // one JNI frame would build up local references.
      JNIEnv.DeleteLocalRef (native_p0);
    }

    /// <summary>
    /// Looked up once when the type is first initialized. It serves only Validate's instance check,
    /// while calls go through the per-instance class_ref.
    /// </summary>
    static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/receipt/ReceiptsListener");
  }
}
