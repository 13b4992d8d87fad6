/*
 * Exposes a three-constant Java enum and its static `valueOf` and `values` methods to C# through
 * JNI. Each member looks up a JNI field or method ID once, against the class handle from
 * `class_ref`, and caches it in a static field. It then reads or calls through that ID and wraps
 * the returned local reference in a managed object of this type. Ownership of the local reference
 * passes to that wrapper. All members depend on `class_ref` resolving the Java nested class, whose
 * handle is kept in `java_class_handle`.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Transaction.Data
{

    /// <summary>
    /// <para>Type of the transaction.</para>
    /// </summary>
    /// <remarks>
    /// <para>Type of the transaction.</para>
    /// </remarks>
    [global::Android.Runtime.Register("com/solletix/api/transaction/data/Transaction$TransactionKind", DoNotGenerateAcw = true)]
    public sealed class TransactionTransactionKind : global::Java.Lang.Enum
    {

        /// <summary>
        /// Cached JNI field ID for the `CREDIT` constant. Zero means it has not been looked up yet.
        /// Two threads racing here both look up the same ID, so a repeated lookup does no harm.
        /// </summary>
        static IntPtr CREDIT_jfieldId;

        /// <summary>
        /// <para>Credit transaction.</para>
        /// </summary>
        [Register("CREDIT")]
        public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionKind Credit
        {
            get
            {
                // The descriptor string must match the Java field's declared type exactly, or the
                // static field lookup fails.
                if (CREDIT_jfieldId == IntPtr.Zero)
                    CREDIT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREDIT", "Lcom/solletix/api/transaction/data/Transaction$TransactionKind;");
                // `TransferLocalRef` hands the local reference returned by `GetStaticObjectField`
                // to the managed wrapper, which becomes responsible for releasing it.
                return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionKind>(JNIEnv.GetStaticObjectField(class_ref, CREDIT_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr DEBIT_jfieldId;

        /// <summary>
        /// <para>Debit transaction.</para>
        /// </summary>
        [Register("DEBIT")]
        public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionKind Debit
        {
            get
            {
                // Same lazy lookup as `Credit`, kept in its own cache field so each constant
                // resolves independently.
                if (DEBIT_jfieldId == IntPtr.Zero)
                    DEBIT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DEBIT", "Lcom/solletix/api/transaction/data/Transaction$TransactionKind;");
                return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionKind>(JNIEnv.GetStaticObjectField(class_ref, DEBIT_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr UNKNOWN_jfieldId;

        /// <summary>
        /// <para>Unknown transaction.</para>
        /// </summary>
        [Register("UNKNOWN")]
        public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionKind Unknown
        {
            get
            {
                // Same lazy lookup as `Credit`. The descriptor is identical because all three
                // constants have the enum's own type.
                if (UNKNOWN_jfieldId == IntPtr.Zero)
                    UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "UNKNOWN", "Lcom/solletix/api/transaction/data/Transaction$TransactionKind;");
                return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionKind>(JNIEnv.GetStaticObjectField(class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr java_class_handle;
        /// <summary>
        /// `FindClass` with a `ref` handle looks the class up on the first call, stores the handle
        /// in `java_class_handle`, and returns the stored handle afterwards. The `$` separates the
        /// outer Java class from its nested enum.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/solletix/api/transaction/data/Transaction$TransactionKind", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the `Java.Lang.Object` base which Java class and which managed type this wrapper
        /// represents.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(TransactionTransactionKind); }
        }

        /// <summary>
        /// Used when wrapping an existing Java reference. `transfer` decides whether the new
        /// wrapper takes ownership of `javaReference`.
        /// </summary>
        internal TransactionTransactionKind(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_valueOf_Ljava_lang_String_;

        [Register("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/transaction/data/Transaction$TransactionKind;", "")]
        public static unsafe global::Com.Solletix.Api.Transaction.Data.TransactionTransactionKind ValueOf(string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/transaction/data/Transaction$TransactionKind;");
            // `NewString` creates a local Java string reference, and the `finally` block deletes
            // it even if the call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Java enum `valueOf` throws for a name that matches no constant, so an unknown
                // name ends in an exception rather than a null result.
                global::Com.Solletix.Api.Transaction.Data.TransactionTransactionKind __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionKind>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static IntPtr id_values;

        [Register("values", "()[Lcom/solletix/api/transaction/data/Transaction$TransactionKind;", "")]
        public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionKind[] Values()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/solletix/api/transaction/data/Transaction$TransactionKind;");
            // `values` returns the constants in the Java enum's declaration order. `GetArray`
            // builds a managed array of wrappers from that Java array and takes over its local
            // reference.
            return (global::Com.Solletix.Api.Transaction.Data.TransactionTransactionKind[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(global::Com.Solletix.Api.Transaction.Data.TransactionTransactionKind));
        }
    }
}
