/*
 * Lets C# read a Java Transaction object through the properties of ITransaction, and lets Java
 * read those values back from a C# implementation. Each property getter finds its Java getter's
 * method ID on first use, calls it through class_ref and converts the result. Ints come back
 * directly, strings through GetString, and nested enum-like types through GetObject. Each n_
 * method goes the other way: it reads the C# property and hands Java a raw int, a new Java string
 * or a local object reference. The class reference is created in the constructor and released in
 * Dispose, and every outgoing getter uses it.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Solletix.Api.Transaction.Data;

namespace Com.Solletix.Api.Transaction.Data
{
	/// <summary>
	/// The register name ties this invoker to the Java Transaction interface, and no Java callable
	/// wrapper is generated for the invoker itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/solletix/api/transaction/data/Transaction", DoNotGenerateAcw=true)]
	internal class ITransactionInvoker : global::Java.Lang.Object, global::Com.Solletix.Api.Transaction.Data.ITransaction {

		/// <summary>
		/// Loaded once for the type and used only in Validate's instance check.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/solletix/api/transaction/data/Transaction");

		/// <summary>
		/// Exposes the wrapped object's own runtime class, so that getters are looked up on the
		/// concrete implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITransactionInvoker); }
		}

		/// <summary>
		/// Global reference owned by this instance: it is set in the constructor and deleted in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base static GetObject and returns the result typed as ITransaction.
		/// </summary>
		public static new global::Com.Solletix.Api.Transaction.Data.ITransaction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.ITransaction> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor stores the handle, so a wrapper is never built
			// around an object that is not a com.solletix.api.transaction.data.Transaction. A
			// mismatch surfaces as an InvalidCastException naming both types.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.transaction.data.Transaction"));
			return handle;
		}

		/// <summary>
		/// The zero check and the reset make a repeated Dispose harmless to the global reference,
		/// and base.Dispose still runs each time.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITransactionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this JNI frame,
			// and the local copy is then freed right away.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate type returns int because the Java getter returns a primitive, so no
		/// reference handling is needed.
		/// </summary>
		static Delegate cb_getBalance;
#pragma warning disable 0169
		static Delegate GetGetBalanceHandler ()
		{
			if (cb_getBalance == null)
				cb_getBalance = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBalance);
			return cb_getBalance;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the C# Balance value unchanged, since a Java int maps directly onto a C# int.
		/// </summary>
		static int n_GetBalance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Transaction.Data.ITransaction __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.ITransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Balance;
		}

		IntPtr id_getBalance;
		/// <summary>
		/// The "()I" signature means no arguments and an int result. CallIntMethod returns that
		/// value with no reference to free.
		/// </summary>
		public int Balance {
			get {
				if (id_getBalance == IntPtr.Zero)
					id_getBalance = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getBalance", "()I");
				return global::Android.Runtime.JNIEnv.CallIntMethod (base.Handle, id_getBalance);
			}
		}

		static Delegate cb_getDate;
#pragma warning disable 0169
		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate == null)
				cb_getDate = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDate);
			return cb_getDate;
		}
#pragma warning restore 0169

		/// <summary>
		/// NewString creates a new Java string from the C# value and returns it to the Java caller
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Transaction.Data.ITransaction __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.ITransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Date);
		}

		IntPtr id_getDate;
		/// <summary>
		/// CallObjectMethod returns a local reference to a Java string. TransferLocalRef lets
		/// GetString take that reference and free it once the text has been read, so no explicit
		/// DeleteLocalRef follows.
		/// </summary>
		public string Date {
			get {
				if (id_getDate == IntPtr.Zero)
					id_getDate = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDate", "()Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (base.Handle, id_getDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts the C# Description into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Transaction.Data.ITransaction __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.ITransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Description);
		}

		IntPtr id_getDescription;
		/// <summary>
		/// Follows the same string path as Date: the method ID is looked up once, and GetString
		/// consumes the returned local reference.
		/// </summary>
		public string Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (base.Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPoints;
#pragma warning disable 0169
		static Delegate GetGetPointsHandler ()
		{
			if (cb_getPoints == null)
				cb_getPoints = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPoints);
			return cb_getPoints;
		}
#pragma warning restore 0169

		static int n_GetPoints (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Transaction.Data.ITransaction __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.ITransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Points;
		}

		IntPtr id_getPoints;
		public int Points {
			get {
				if (id_getPoints == IntPtr.Zero)
					id_getPoints = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPoints", "()I");
				return global::Android.Runtime.JNIEnv.CallIntMethod (base.Handle, id_getPoints);
			}
		}

		static Delegate cb_getRecordID;
#pragma warning disable 0169
		static Delegate GetGetRecordIDHandler ()
		{
			if (cb_getRecordID == null)
				cb_getRecordID = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordID);
			return cb_getRecordID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the C# RecordID as a new Java string.
		/// </summary>
		static IntPtr n_GetRecordID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Transaction.Data.ITransaction __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.ITransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.RecordID);
		}

		IntPtr id_getRecordID;
		/// <summary>
		/// Reads getRecordID through the same lookup-and-GetString steps as Date.
		/// </summary>
		public string RecordID {
			get {
				if (id_getRecordID == IntPtr.Zero)
					id_getRecordID = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getRecordID", "()Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (base.Handle, id_getRecordID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRecordModelID;
#pragma warning disable 0169
		static Delegate GetGetRecordModelIDHandler ()
		{
			if (cb_getRecordModelID == null)
				cb_getRecordModelID = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordModelID);
			return cb_getRecordModelID;
		}
#pragma warning restore 0169

		static IntPtr n_GetRecordModelID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Transaction.Data.ITransaction __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.ITransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.RecordModelID);
		}

		IntPtr id_getRecordModelID;
		/// <summary>
		/// Reads getRecordModelID through the same lookup-and-GetString steps as the other string
		/// getters.
		/// </summary>
		public string RecordModelID {
			get {
				if (id_getRecordModelID == IntPtr.Zero)
					id_getRecordModelID = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getRecordModelID", "()Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (base.Handle, id_getRecordModelID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSource;
#pragma warning disable 0169
		static Delegate GetGetSourceHandler ()
		{
			if (cb_getSource == null)
				cb_getSource = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSource);
			return cb_getSource;
		}
#pragma warning restore 0169

		/// <summary>
		/// ToLocalJniHandle produces a local reference to the Java object behind the C# Source
		/// value, which is then returned to the Java caller.
		/// </summary>
		static IntPtr n_GetSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Transaction.Data.ITransaction __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.ITransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Source);
		}

		IntPtr id_getSource;
		/// <summary>
		/// The "$" in the JNI signature marks TransactionSource as a class nested in Transaction.
		/// The C# type name joins the two names together.
		/// </summary>
		public global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource Source {
			get {
				if (id_getSource == IntPtr.Zero)
					id_getSource = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getSource", "()Lcom/solletix/api/transaction/data/Transaction$TransactionSource;");
				// TransferLocalRef gives the local reference from CallObjectMethod to the managed
				// wrapper that GetObject returns, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource> (global::Android.Runtime.JNIEnv.CallObjectMethod (base.Handle, id_getSource), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTransaction;
#pragma warning disable 0169
		static Delegate GetGetTransactionHandler ()
		{
			if (cb_getTransaction == null)
				cb_getTransaction = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransaction);
			return cb_getTransaction;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a local reference for the C# Transaction value's Java object.
		/// </summary>
		static IntPtr n_GetTransaction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Transaction.Data.ITransaction __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.ITransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Transaction);
		}

		IntPtr id_getTransaction;
		/// <summary>
		/// The Java getter returns the nested TransactionKind type. The result is wrapped through
		/// GetObject and takes ownership of the local reference.
		/// </summary>
		public global::Com.Solletix.Api.Transaction.Data.TransactionTransactionKind Transaction {
			get {
				if (id_getTransaction == IntPtr.Zero)
					id_getTransaction = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getTransaction", "()Lcom/solletix/api/transaction/data/Transaction$TransactionKind;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionKind> (global::Android.Runtime.JNIEnv.CallObjectMethod (base.Handle, id_getTransaction), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a local reference for the C# Type value's Java object.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Transaction.Data.ITransaction __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.ITransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Type);
		}

		IntPtr id_getType;
		/// <summary>
		/// Calls getType, which returns the nested TransactionPointsType, and wraps the result
		/// through GetObject in the same way as Source and Transaction.
		/// </summary>
		public global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (global::Android.Runtime.JNIEnv.CallObjectMethod (base.Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
