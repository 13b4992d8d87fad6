/*
 * Wraps a Java transactions manager object so C# can read its transaction list, start fetches, and
 * take part in its result and failure callbacks. Each Java method has two matching sides. A public
 * virtual member calls into Java through a lazily cached method ID. A static `n_` method, with a
 * handler getter named in its `Register` attribute, lets Java reach a C# override. When called on
 * a managed subclass, each public member invokes this class's Java implementation non-virtually,
 * so a `base` call from an override does not dispatch back into the override. The fetch methods
 * return a `SolleTixError` object from Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solletix.Api.Transaction.Data;

namespace Com.Solletix.Api.Transaction
{
    [Register("com/solletix/api/transaction/TransactionsManager", DoNotGenerateAcw = true)]
    public class TransactionsManager : Com.Solletix.Core.Base.BaseManager, Com.Solletix.Core.Transaction.TransactionsController.IFromTransactionController, Com.Solletix.Core.Base.BaseController.ICallbackFromController
    {
        /// <summary>
        /// Declared `new` so this type caches its own Java class handle instead of sharing the one
        /// in `BaseManager`.
        /// </summary>
        internal static new IntPtr java_class_handle;

        new internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/solletix/api/transaction/TransactionsManager", ref java_class_handle);
            }
        }

        /// <summary>
        /// Every member compares `GetType()` against `ThresholdType`, and in the subclass case
        /// makes its non-virtual call against `ThresholdClass`.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return typeof(TransactionsManager);
            }
        }

        /// <summary>
        /// The only constructor wraps an existing Java reference and is protected, so instances
        /// come from `Instance` or from the runtime.
        /// </summary>
        protected TransactionsManager(IntPtr javaReference, JniHandleOwnership transfer) : 
            base(javaReference, transfer)
        { }

        static IntPtr id_getInstance;

        /// <summary>
        /// Each read calls Java `getInstance` again and wraps whatever reference it returns.
        /// Nothing is cached on the C# side.
        /// </summary>
        public static TransactionsManager Instance
        {
            [Register("getInstance", "()Lcom/solletix/api/transaction/TransactionsManager;", "GetGetInstanceHandler")]
            get
            {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID(class_ref, "getInstance", "()Lcom/solletix/api/transaction/TransactionsManager;");
                return Java.Lang.Object.GetObject<TransactionsManager>(JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the delegate bound to the Java native method in a static field, so it stays alive
        /// for as long as Java may call it.
        /// </summary>
        private static Delegate cb_getTransactions;
#pragma warning disable 0169
        /// <summary>
        /// Named in the `Register` attribute on `Transactions`. The runtime asks for this handler
        /// when a managed subclass overrides the property, creating the wrapper delegate only once.
        /// </summary>
        private static Delegate GetGetTransactionsHandler()
        {
            if (cb_getTransactions == null)
                cb_getTransactions = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTransactions));
            return cb_getTransactions;
        }

        /// <summary>
        /// Java calls this for a managed override. `DoNotTransfer` is used because `native__this`
        /// still belongs to the Java caller.
        /// </summary>
        private static IntPtr n_GetTransactions(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<TransactionsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The list is returned as a new local reference, which becomes the Java caller's
            // return value.
            return JavaList<ITransaction>.ToLocalJniHandle(__this.Transactions);
        }
#pragma warning restore 0169

        static IntPtr id_getTransactions;

        public virtual IList<ITransaction> Transactions
        {
            [Register("getTransactions", "()Ljava/util/List;", "GetGetTransactionsHandler")]
            get
            {
                // The method ID is cached only for the exact-type path. The subclass path below
                // looks it up again on every call.
                if (id_getTransactions == IntPtr.Zero)
                    id_getTransactions = JNIEnv.GetMethodID(class_ref, "getTransactions", "()Ljava/util/List;");
                // An exact-type instance makes a normal virtual call. A subclass instance calls
                // this class's Java method non-virtually, because a virtual call would reach the
                // subclass's Java override and come straight back into the C# override without
                // end.
                if (GetType() == ThresholdType)
                    return JavaList<ITransaction>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getTransactions), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaList<ITransaction>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTransactions", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate cb_fetchMoreTransactions;
#pragma warning disable 0169
        private static Delegate GetFetchMoreTransactionsHandler()
        {
            if (cb_fetchMoreTransactions == null)
                cb_fetchMoreTransactions = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_FetchMoreTransactions));
            return cb_fetchMoreTransactions;
        }

        private static IntPtr n_FetchMoreTransactions(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<TransactionsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The returned error object becomes a new local reference for the Java caller. A null
            // result is passed back as a null reference.
            return JNIEnv.ToLocalJniHandle(__this.FetchMoreTransactions());
        }
#pragma warning restore 0169

        static IntPtr id_fetchMoreTransactions;

        [Register("fetchMoreTransactions", "()Lcom/solletix/api/SolleTixError;", "GetFetchMoreTransactionsHandler")]
        public virtual Com.Solletix.Api.SolleTixError FetchMoreTransactions()
        {
            // Same pattern as `Transactions`. The exact-type check chooses between a virtual and a
            // non-virtual call.
            if (id_fetchMoreTransactions == IntPtr.Zero)
                id_fetchMoreTransactions = JNIEnv.GetMethodID(class_ref, "fetchMoreTransactions", "()Lcom/solletix/api/SolleTixError;");
            if (GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallObjectMethod(Handle, id_fetchMoreTransactions), JniHandleOwnership.TransferLocalRef);
            else
                return Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fetchMoreTransactions", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate cb_fetchTransactions;
#pragma warning disable 0169
        private static Delegate GetFetchTransactionsHandler()
        {
            if (cb_fetchTransactions == null)
                cb_fetchTransactions = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_FetchTransactions));
            return cb_fetchTransactions;
        }

        private static IntPtr n_FetchTransactions(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<TransactionsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.FetchTransactions());
        }
#pragma warning restore 0169

        static IntPtr id_fetchTransactions;

        [Register("fetchTransactions", "()Lcom/solletix/api/SolleTixError;", "GetFetchTransactionsHandler")]
        public virtual Com.Solletix.Api.SolleTixError FetchTransactions()
        {
            // This overload takes no arguments and is a separate Java method from the
            // three-argument `fetchTransactions`, with its own cached ID and handler.
            if (id_fetchTransactions == IntPtr.Zero)
                id_fetchTransactions = JNIEnv.GetMethodID(class_ref, "fetchTransactions", "()Lcom/solletix/api/SolleTixError;");
            if (GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallObjectMethod(Handle, id_fetchTransactions), JniHandleOwnership.TransferLocalRef);
            else
                return Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fetchTransactions", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate cb_fetchTransactions_Ljava_util_Date_Ljava_util_Date_I;
#pragma warning disable 0169
        private static Delegate GetFetchTransactions_Ljava_util_Date_Ljava_util_Date_IHandler()
        {
            if (cb_fetchTransactions_Ljava_util_Date_Ljava_util_Date_I == null)
                cb_fetchTransactions_Ljava_util_Date_Ljava_util_Date_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>(n_FetchTransactions_Ljava_util_Date_Ljava_util_Date_I));
            return cb_fetchTransactions_Ljava_util_Date_Ljava_util_Date_I;
        }

        /// <summary>
        /// Both dates are wrapped with `DoNotTransfer` because they belong to the Java caller's
        /// frame and must not be released here.
        /// </summary>
        private static IntPtr n_FetchTransactions_Ljava_util_Date_Ljava_util_Date_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            var __this = Java.Lang.Object.GetObject<TransactionsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Java.Util.Date>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Java.Util.Date>(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.FetchTransactions(p0, p1, p2));
        }
#pragma warning restore 0169

        static IntPtr id_fetchTransactions_Ljava_util_Date_Ljava_util_Date_I;

        [Register("fetchTransactions", "(Ljava/util/Date;Ljava/util/Date;I)Lcom/solletix/api/SolleTixError;", "GetFetchTransactions_Ljava_util_Date_Ljava_util_Date_IHandler")]
        public virtual unsafe Com.Solletix.Api.SolleTixError FetchTransactions(Java.Util.Date p0, Java.Util.Date p1, int p2)
        {
            if (id_fetchTransactions_Ljava_util_Date_Ljava_util_Date_I == IntPtr.Zero)
                id_fetchTransactions_Ljava_util_Date_Ljava_util_Date_I = JNIEnv.GetMethodID(class_ref, "fetchTransactions", "(Ljava/util/Date;Ljava/util/Date;I)Lcom/solletix/api/SolleTixError;");
            // The argument array lives on the stack for this call only. Its order must match the
            // descriptor: `Date`, `Date`, `int`.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            // The same `__args` serve both call paths, so the arguments are prepared once before
            // choosing virtual or non-virtual dispatch.
            if (GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallObjectMethod(Handle, id_fetchTransactions_Ljava_util_Date_Ljava_util_Date_I, __args), JniHandleOwnership.TransferLocalRef);
            else
                return Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fetchTransactions", "(Ljava/util/Date;Ljava/util/Date;I)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
        private static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler()
        {
            if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
                cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnFailure_Lcom_solletix_api_SolleTixError_));
            return cb_onFailure_Lcom_solletix_api_SolleTixError_;
        }

        /// <summary>
        /// Java entry point for a managed override of `onFailure`. The error object is wrapped
        /// without taking ownership.
        /// </summary>
        private static void n_OnFailure_Lcom_solletix_api_SolleTixError_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<TransactionsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnFailure(p0);
        }
#pragma warning restore 0169

        static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;

        /// <summary>
        /// Overrides the `BaseManager` member, but dispatches exactly like the virtual members
        /// here.
        /// </summary>
        [Register("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
        public override unsafe void OnFailure(Com.Solletix.Api.SolleTixError p0)
        {
            if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
                id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID(class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
        }

        private static Delegate cb_onTransactionsFetched_Ljava_util_List_Z;
#pragma warning disable 0169
        private static Delegate GetOnTransactionsFetched_Ljava_util_List_ZHandler()
        {
            if (cb_onTransactionsFetched_Ljava_util_List_Z == null)
                cb_onTransactionsFetched_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, bool>(n_OnTransactionsFetched_Ljava_util_List_Z));
            return cb_onTransactionsFetched_Ljava_util_List_Z;
        }

        /// <summary>
        /// The incoming Java list is wrapped with `DoNotTransfer`, so the wrapper reads the
        /// caller's list and does not release it.
        /// </summary>
        private static void n_OnTransactionsFetched_Ljava_util_List_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = Java.Lang.Object.GetObject<TransactionsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JavaList<ITransaction>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTransactionsFetched(p0, p1);
        }
#pragma warning restore 0169

        static IntPtr id_onTransactionsFetched_Ljava_util_List_Z;

        /// <summary>
        /// Call chain: Java's `onTransactionsFetched` on a managed subclass goes to the `n_` method
        /// above, then to the C# override. A `base` call from that override reaches this method,
        /// which calls the Java implementation non-virtually.
        /// </summary>
        [Register("onTransactionsFetched", "(Ljava/util/List;Z)V", "GetOnTransactionsFetched_Ljava_util_List_ZHandler")]
        public virtual unsafe void OnTransactionsFetched(IList<ITransaction> p0, bool p1)
        {
            if (id_onTransactionsFetched_Ljava_util_List_Z == IntPtr.Zero)
                id_onTransactionsFetched_Ljava_util_List_Z = JNIEnv.GetMethodID(class_ref, "onTransactionsFetched", "(Ljava/util/List;Z)V");
            // Converting the `IList` produces a local Java reference, which is released in the
            // `finally` block.
            IntPtr native_p0 = JavaList<ITransaction>.ToLocalJniHandle(p0);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(p1);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onTransactionsFetched_Ljava_util_List_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onTransactionsFetched", "(Ljava/util/List;Z)V"), __args);
            }
            finally
            {
                // Deleting the reference in `finally` keeps it from leaking when the Java call
                // throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

    }
}
