/*
 * Declares the managed views of the Java transaction listener and transaction record. Java code
 * calls an ITransactionsListener implementation either with a list of ITransaction wrappers plus a
 * boolean, or with an error object through OnFailure. Each ITransaction exposes integer balance
 * and points, a string date, description and record IDs, and three wrapper types for source, kind
 * and points type. Each of these is read through the Java getter named in its Register attribute.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solletix.Core.Base;
using Com.Solletix.Api;
using Java.Interop;

namespace Com.Solletix.Api.Transaction
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.transaction']/interface[@name='TransactionsListener']"
    [global::Android.Runtime.Register("com/solletix/api/transaction/TransactionsListener", "", "Com.Solletix.Api.Transaction.ITransactionsListenerInvoker")]
    public interface ITransactionsListener : global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager
    {
        /// <summary>
        /// This has the same onFailure name and signature as on IRewardsListener, but binds through
        /// this interface's own Invoker handler. A C# class implementing both listeners can satisfy
        /// both with one public OnFailure method.
        /// </summary>
        [global::Android.Runtime.Register("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Transaction.ITransactionsListenerInvoker, SolleTix.SDK.Android.Bindings")]
        void OnFailure(global::Com.Solletix.Api.SolleTixError p0);

        /// <summary>
        /// The signature (Ljava/util/List;Z)V takes a list and a Java boolean and returns nothing.
        /// The list and the flag arrive together in one call, and the Java caller supplies the
        /// flag's value.
        /// </summary>
        [global::Android.Runtime.Register("onTransactionsFetched", "(Ljava/util/List;Z)V", "GetOnTransactionsFetched_Ljava_util_List_ZHandler:Com.Solletix.Api.Transaction.ITransactionsListenerInvoker, SolleTix.SDK.Android.Bindings")]
        void OnTransactionsFetched(global::System.Collections.Generic.IList<global::Com.Solletix.Api.Transaction.Data.ITransaction> p0, bool p1);

    }
}

namespace Com.Solletix.Api.Transaction.Data
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.transaction.data']/interface[@name='Transaction']"
    [global::Android.Runtime.Register("com/solletix/api/transaction/data/Transaction", "", "Com.Solletix.Api.Transaction.Data.ITransactionInvoker")]
    public interface ITransaction : IJavaObject, IDisposable
    {

        /// <summary>
        /// Balance and Points are Java ints (I), so each fits a signed 32-bit range. This interface
        /// does not derive one from the other.
        /// </summary>
        int Balance {
            [global::Android.Runtime.Register("getBalance", "()I", "GetGetBalanceHandler:Com.Solletix.Api.Transaction.Data.ITransactionInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Date is a string, not a date type, so parsing and comparison are left to the caller.
        /// </summary>
        string Date {
            [global::Android.Runtime.Register("getDate", "()Ljava/lang/String;", "GetGetDateHandler:Com.Solletix.Api.Transaction.Data.ITransactionInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Description {
            [global::Android.Runtime.Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Solletix.Api.Transaction.Data.ITransactionInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int Points {
            [global::Android.Runtime.Register("getPoints", "()I", "GetGetPointsHandler:Com.Solletix.Api.Transaction.Data.ITransactionInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// RecordID and RecordModelID are separate string getters. Neither is computed from the
        /// other here.
        /// </summary>
        string RecordID {
            [global::Android.Runtime.Register("getRecordID", "()Ljava/lang/String;", "GetGetRecordIDHandler:Com.Solletix.Api.Transaction.Data.ITransactionInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string RecordModelID {
            [global::Android.Runtime.Register("getRecordModelID", "()Ljava/lang/String;", "GetGetRecordModelIDHandler:Com.Solletix.Api.Transaction.Data.ITransactionInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Source, Transaction and Type return wrapper types named by joining the Java outer class
        /// with each nested class. For example, Transaction$TransactionSource becomes
        /// TransactionTransactionSource.
        /// </summary>
        TransactionTransactionSource Source {
            [global::Android.Runtime.Register("getSource", "()Lcom/solletix/api/transaction/data/Transaction$TransactionSource;", "GetGetSourceHandler:Com.Solletix.Api.Transaction.Data.ITransactionInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// The property is named Transaction, even though it returns the TransactionKind wrapper,
        /// because the Java getter it binds to is getTransaction.
        /// </summary>
        TransactionTransactionKind Transaction {
            [global::Android.Runtime.Register("getTransaction", "()Lcom/solletix/api/transaction/data/Transaction$TransactionKind;", "GetGetTransactionHandler:Com.Solletix.Api.Transaction.Data.ITransactionInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Type binds getType to the TransactionPointsType wrapper, following the same
        /// getter-to-property rule.
        /// </summary>
        TransactionTransactionPointsType Type {
            [global::Android.Runtime.Register("getType", "()Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;", "GetGetTypeHandler:Com.Solletix.Api.Transaction.Data.ITransactionInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }
    }
}
