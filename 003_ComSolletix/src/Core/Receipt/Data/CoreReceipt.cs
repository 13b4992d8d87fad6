/*
 * Wraps a Java receipt class and its nested status enum for managed code, with every call crossing
 * into Java through JNI. Each constructor, getter and static method looks up its Java class
 * reference and method or field ID once, keeps it in a static field, and then makes the call
 * through JNIEnv. The getters run in two directions. Managed reads call the Java getter. When Java
 * calls a getter on an object backed by a managed subclass, it goes through the matching n_
 * callback, which returns the managed property's value to Java. ThresholdClass and ThresholdType
 * decide whether a getter dispatches virtually or pins CoreReceipt's own Java method.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Java.Interop;
using Android.Runtime;
namespace Com.Solletix.Core.Receipt.Data
{
	/// <java-name>com/solletix/core/receipt/data/CoreReceipt</java-name>
	[global::Android.Runtime.Register ("com/solletix/core/receipt/data/CoreReceipt", DoNotGenerateAcw=true)]
	public class CoreReceipt : global::Com.Solletix.Core.Receipt.Data.CoreImageValidation, global::Com.Solletix.Api.Receipt.Data.IReceipt {
		/// <summary>
		/// Holds the Java class reference that FindClass fills in on first use. class_ref passes it
		/// by ref so later reads reuse it. 'new' hides the base class's member of the same name, so
		/// lookups here target CoreReceipt and not CoreImageValidation.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/receipt/data/CoreReceipt", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each getter below tell whether this wrapper is
		/// exactly CoreReceipt or a managed subclass. The dispatch choice in InvalidCode depends on
		/// them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (CoreReceipt); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the passed reference or must leave it to its current owner.
		/// </summary>
		protected CoreReceipt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor taking a CoreImageValidation. It is looked up only on
		/// the first exact-type construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_receipt_data_CoreImageValidation_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreReceipt']/constructor[@name='CoreReceipt' and count(parameter)=1 and parameter[1][@type='com.solletix.core.receipt.data.CoreImageValidation']]"
		[Register (".ctor", "(Lcom/solletix/core/receipt/data/CoreImageValidation;)V", "")]
		public unsafe CoreReceipt (global::Com.Solletix.Core.Receipt.Data.CoreImageValidation p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this wrapper was bound to an existing Java object, for
			// example one that Java constructed itself. Going on would create a second Java
			// instance and overwrite the handle.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/solletix/core/receipt/data/CoreImageValidation;)V";
			// The argument block lives on the stack only for this constructor call. That is
			// enough, because the JNI calls below read it before returning.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object must belong to the subclass's own Java type.
			// So allocation goes by GetType() and the signature string, not by CoreReceipt's
			// cached method ID.
			if (GetType () != typeof (CoreReceipt)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// The object is allocated first and its Java constructor run in this second step,
				// after SetHandle has tied the new local reference to this wrapper.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Exact-type path: fetch the constructor ID once, then allocate and construct through
			// CoreReceipt's own class reference.
			if (id_ctor_Lcom_solletix_core_receipt_data_CoreImageValidation_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_receipt_data_CoreImageValidation_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/receipt/data/CoreImageValidation;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_receipt_data_CoreImageValidation_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_receipt_data_CoreImageValidation_, __args);
		}

		/// <summary>
		/// Method ID of the constructor taking an ImageValidationRequest.Builder. It is cached the
		/// same way as the other constructor's ID.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_receipt_data_requests_ImageValidationRequest_Builder_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreReceipt']/constructor[@name='CoreReceipt' and count(parameter)=1 and parameter[1][@type='com.solletix.core.receipt.data.requests.ImageValidationRequest.Builder']]"
		[Register (".ctor", "(Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;)V", "")]
		public unsafe CoreReceipt (global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same rule as the other constructor: a wrapper that already has a handle must not
			// create another Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;)V";
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A subclass is built by its runtime type and signature, so the Java side is the
			// subclass's own type and not plain CoreReceipt.
			if (GetType () != typeof (CoreReceipt)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Lcom_solletix_core_receipt_data_requests_ImageValidationRequest_Builder_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_receipt_data_requests_ImageValidationRequest_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_receipt_data_requests_ImageValidationRequest_Builder_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_receipt_data_requests_ImageValidationRequest_Builder_, __args);
		}

		/// <summary>
		/// Delegate JNI uses when Java calls getInvalidCode on an object with a managed subclass.
		/// GetGetInvalidCodeHandler builds it once, and the Register attribute on InvalidCode names
		/// that handler.
		/// </summary>
		static Delegate cb_getInvalidCode;
#pragma warning disable 0169
		static Delegate GetGetInvalidCodeHandler ()
		{
			if (cb_getInvalidCode == null)
				cb_getInvalidCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvalidCode);
			return cb_getInvalidCode;
		}

		/// <summary>
		/// Entry point from Java into managed code. It finds the wrapper for native__this with
		/// DoNotTransfer, because the Java caller still owns that reference. It then reads the
		/// possibly overridden InvalidCode and returns a new Java string local reference to the
		/// caller.
		/// </summary>
		static IntPtr n_GetInvalidCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Receipt.Data.CoreReceipt __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.CoreReceipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InvalidCode);
		}
#pragma warning restore 0169

		static IntPtr id_getInvalidCode;
		public virtual string InvalidCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreReceipt']/method[@name='getInvalidCode' and count(parameter)=0]"
			[Register ("getInvalidCode", "()Ljava/lang/String;", "GetGetInvalidCodeHandler")]
			get {
				// The method ID is fetched on the first read and reused for every later exact-type
				// call.
				if (id_getInvalidCode == IntPtr.Zero)
					id_getInvalidCode = JNIEnv.GetMethodID (class_ref, "getInvalidCode", "()Ljava/lang/String;");
				// For exactly CoreReceipt, a virtual call lets any Java override run. For a
				// managed subclass, a virtual call would reach the subclass's Java method, which
				// forwards to n_GetInvalidCode and the managed override. An override that calls
				// base.InvalidCode would then loop, so a nonvirtual call pins CoreReceipt's own
				// method. That branch looks up the method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInvalidCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInvalidCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for getInvalidReason, built once by GetGetInvalidReasonHandler as
		/// with InvalidCode.
		/// </summary>
		static Delegate cb_getInvalidReason;
#pragma warning disable 0169
		static Delegate GetGetInvalidReasonHandler ()
		{
			if (cb_getInvalidReason == null)
				cb_getInvalidReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvalidReason);
			return cb_getInvalidReason;
		}

		/// <summary>
		/// Java-to-managed callback for getInvalidReason. It borrows native__this, reads the
		/// managed property and returns a new Java string local reference.
		/// </summary>
		static IntPtr n_GetInvalidReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Receipt.Data.CoreReceipt __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.CoreReceipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InvalidReason);
		}
#pragma warning restore 0169

		static IntPtr id_getInvalidReason;
		public virtual string InvalidReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreReceipt']/method[@name='getInvalidReason' and count(parameter)=0]"
			[Register ("getInvalidReason", "()Ljava/lang/String;", "GetGetInvalidReasonHandler")]
			get {
				// The first read caches the method ID. The exact-type versus subclass split below
				// works as described for InvalidCode.
				if (id_getInvalidReason == IntPtr.Zero)
					id_getInvalidReason = JNIEnv.GetMethodID (class_ref, "getInvalidReason", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInvalidReason), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInvalidReason", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for getReceiptDate, built lazily and named by the Register attribute
		/// on ReceiptDate.
		/// </summary>
		static Delegate cb_getReceiptDate;
#pragma warning disable 0169
		static Delegate GetGetReceiptDateHandler ()
		{
			if (cb_getReceiptDate == null)
				cb_getReceiptDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReceiptDate);
			return cb_getReceiptDate;
		}

		/// <summary>
		/// Returns the managed ReceiptDate value, which a subclass may override, as a Java string
		/// for a Java caller of getReceiptDate.
		/// </summary>
		static IntPtr n_GetReceiptDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Receipt.Data.CoreReceipt __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.CoreReceipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReceiptDate);
		}
#pragma warning restore 0169

		static IntPtr id_getReceiptDate;
		public virtual string ReceiptDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreReceipt']/method[@name='getReceiptDate' and count(parameter)=0]"
			[Register ("getReceiptDate", "()Ljava/lang/String;", "GetGetReceiptDateHandler")]
			get {
				// The cached method ID is used only on the exact-type path. The subclass path
				// looks the ID up on each call and calls nonvirtually to avoid re-entering the
				// managed override.
				if (id_getReceiptDate == IntPtr.Zero)
					id_getReceiptDate = JNIEnv.GetMethodID (class_ref, "getReceiptDate", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReceiptDate), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReceiptDate", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for getResults, built once on first request.
		/// </summary>
		static Delegate cb_getResults;
#pragma warning disable 0169
		static Delegate GetGetResultsHandler ()
		{
			if (cb_getResults == null)
				cb_getResults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResults);
			return cb_getResults;
		}

		/// <summary>
		/// For a Java caller, the managed list from Results is converted into a local reference to
		/// a Java list, which JNI returns to that caller.
		/// </summary>
		static IntPtr n_GetResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Receipt.Data.CoreReceipt __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.CoreReceipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Solletix.Api.Receipt.Data.IReceiptResult>.ToLocalJniHandle (__this.Results);
		}
#pragma warning restore 0169

		static IntPtr id_getResults;
		public virtual global::System.Collections.Generic.IList<global::Com.Solletix.Api.Receipt.Data.IReceiptResult> Results {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreReceipt']/method[@name='getResults' and count(parameter)=0]"
			[Register ("getResults", "()Ljava/util/List;", "GetGetResultsHandler")]
			get {
				// Cache the getResults method ID on first read.
				if (id_getResults == IntPtr.Zero)
					id_getResults = JNIEnv.GetMethodID (class_ref, "getResults", "()Ljava/util/List;");
				// FromJniHandle wraps the returned java.util.List as a managed IList of
				// IReceiptResult and takes over the local reference (TransferLocalRef). The
				// subclass branch calls nonvirtually for the same reason as InvalidCode.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Solletix.Api.Receipt.Data.IReceiptResult>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getResults), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Solletix.Api.Receipt.Data.IReceiptResult>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResults", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for getStoreName, created once by GetGetStoreNameHandler.
		/// </summary>
		static Delegate cb_getStoreName;
#pragma warning disable 0169
		static Delegate GetGetStoreNameHandler ()
		{
			if (cb_getStoreName == null)
				cb_getStoreName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoreName);
			return cb_getStoreName;
		}

		/// <summary>
		/// Java-to-managed callback. It reads the managed StoreName, including any subclass
		/// override, and hands back a new Java string.
		/// </summary>
		static IntPtr n_GetStoreName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Receipt.Data.CoreReceipt __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.CoreReceipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StoreName);
		}
#pragma warning restore 0169

		static IntPtr id_getStoreName;
		public virtual string StoreName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreReceipt']/method[@name='getStoreName' and count(parameter)=0]"
			[Register ("getStoreName", "()Ljava/lang/String;", "GetGetStoreNameHandler")]
			get {
				// The method ID is cached after the first exact-type read. Subclass reads resolve
				// it on ThresholdClass each time.
				if (id_getStoreName == IntPtr.Zero)
					id_getStoreName = JNIEnv.GetMethodID (class_ref, "getStoreName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStoreName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStoreName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID of the static Java copy method, looked up on first use.
		/// </summary>
		static IntPtr id_copy_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreReceipt']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='T1'] and parameter[2][@type='T2']]"
		[Register ("copy", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T1","T2"})]
		public static unsafe void Copy (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			// The Java signature takes two Objects because T1 and T2 are Java type parameters. Any
			// Java.Lang.Object is passed through with no managed-side type check.
			if (id_copy_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_copy_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "copy", "(Ljava/lang/Object;Ljava/lang/Object;)V");
			// Each argument gets its own local reference, so both can be released after the call
			// whatever happens inside it.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			// The finally block deletes both local references even when the Java method throws.
			// Repeated calls then do not keep filling the thread's local reference table.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_copy_Ljava_lang_Object_Ljava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Method ID of the static upCast method, which takes a CoreImageValidation and returns a
		/// CoreReceipt.
		/// </summary>
		static IntPtr id_upCast_Lcom_solletix_core_receipt_data_CoreImageValidation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreReceipt']/method[@name='upCast' and count(parameter)=1 and parameter[1][@type='com.solletix.core.receipt.data.CoreImageValidation']]"
		[Register ("upCast", "(Lcom/solletix/core/receipt/data/CoreImageValidation;)Lcom/solletix/core/receipt/data/CoreReceipt;", "")]
		public static unsafe global::Com.Solletix.Core.Receipt.Data.CoreReceipt UpCast (global::Com.Solletix.Core.Receipt.Data.CoreImageValidation p0)
		{
			if (id_upCast_Lcom_solletix_core_receipt_data_CoreImageValidation_ == IntPtr.Zero)
				id_upCast_Lcom_solletix_core_receipt_data_CoreImageValidation_ = JNIEnv.GetStaticMethodID (class_ref, "upCast", "(Lcom/solletix/core/receipt/data/CoreImageValidation;)Lcom/solletix/core/receipt/data/CoreReceipt;");
			// The argument goes straight into the JValue from the wrapper, so no local reference
			// is created here and nothing needs deleting.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject takes ownership of the returned local reference and gives back a
			// CoreReceipt wrapper for it.
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.CoreReceipt> (JNIEnv.CallStaticObjectMethod  (class_ref, id_upCast_Lcom_solletix_core_receipt_data_CoreImageValidation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>com/solletix/core/receipt/data/CoreReceipt$ReceiptStatusType</java-name>
		[global::Android.Runtime.Register ("com/solletix/core/receipt/data/CoreReceipt$ReceiptStatusType", DoNotGenerateAcw=true)]
		public sealed class ReceiptStatusType : global::Java.Lang.Enum {
			/// <summary>
			/// Class reference cache for the nested Java enum, filled by FindClass on first access
			/// to class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/receipt/data/CoreReceipt$ReceiptStatusType", ref java_class_handle);
				}
			}

			/// <summary>
			/// The same threshold pair as the outer class. Since this class is sealed, its
			/// ThresholdType always matches its runtime type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			protected override global::System.Type ThresholdType {
				get { return typeof (ReceiptStatusType); }
			}

			/// <summary>
			/// Internal, so only the runtime or this assembly wraps existing Java constants.
			/// Managed callers obtain values through ValueOf, Values or the static properties.
			/// </summary>
			internal ReceiptStatusType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreReceipt.ReceiptStatusType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/receipt/data/CoreReceipt$ReceiptStatusType;", "")]
			public static unsafe global::Com.Solletix.Core.Receipt.Data.CoreReceipt.ReceiptStatusType ValueOf (string p0)
			{
				// Cache the static valueOf method ID on first call.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/receipt/data/CoreReceipt$ReceiptStatusType;");
				// The name is copied into a Java string for the call and deleted in finally. A
				// name matching no constant makes Java's Enum.valueOf throw
				// IllegalArgumentException.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.CoreReceipt.ReceiptStatusType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreReceipt.ReceiptStatusType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/core/receipt/data/CoreReceipt$ReceiptStatusType;", "")]
			public static global::Com.Solletix.Core.Receipt.Data.CoreReceipt.ReceiptStatusType[] Values ()
			{
				// Values fetches the ID once. Each call then asks Java for a fresh array of the
				// constants.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/receipt/data/CoreReceipt$ReceiptStatusType;");
				// GetArray copies the returned Java array into a managed array of wrappers and
				// takes over the local reference, so the result reflects the Java enum's
				// declaration order.
				return (global::Com.Solletix.Core.Receipt.Data.CoreReceipt.ReceiptStatusType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Core.Receipt.Data.CoreReceipt.ReceiptStatusType));
			}

			/// <summary>
			/// Field ID of the INVALID constant, resolved on first access and reused.
			/// </summary>
			static IntPtr INVALID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreReceipt.ReceiptStatusType']/field[@name='INVALID']"
			[Register ("INVALID")]
			public static global::Com.Solletix.Core.Receipt.Data.CoreReceipt.ReceiptStatusType Invalid {
				get {
					if (INVALID_jfieldId == IntPtr.Zero)
						INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID", "Lcom/solletix/core/receipt/data/CoreReceipt$ReceiptStatusType;");
					// The static field is read from Java on every access, and only its field ID is
					// cached. The local reference is handed to the returned wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.CoreReceipt.ReceiptStatusType> (JNIEnv.GetStaticObjectField (class_ref, INVALID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of the PENDING constant, cached after the first lookup.
			/// </summary>
			static IntPtr PENDING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreReceipt.ReceiptStatusType']/field[@name='PENDING']"
			[Register ("PENDING")]
			public static global::Com.Solletix.Core.Receipt.Data.CoreReceipt.ReceiptStatusType Pending {
				get {
					if (PENDING_jfieldId == IntPtr.Zero)
						PENDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING", "Lcom/solletix/core/receipt/data/CoreReceipt$ReceiptStatusType;");
					// Each read fetches PENDING from the Java class and wraps it, taking over the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.CoreReceipt.ReceiptStatusType> (JNIEnv.GetStaticObjectField (class_ref, PENDING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of the VALID constant, looked up once.
			/// </summary>
			static IntPtr VALID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreReceipt.ReceiptStatusType']/field[@name='VALID']"
			[Register ("VALID")]
			public static global::Com.Solletix.Core.Receipt.Data.CoreReceipt.ReceiptStatusType Valid {
				get {
					if (VALID_jfieldId == IntPtr.Zero)
						VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALID", "Lcom/solletix/core/receipt/data/CoreReceipt$ReceiptStatusType;");
					// Reads VALID from Java on each access and returns it as a wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.CoreReceipt.ReceiptStatusType> (JNIEnv.GetStaticObjectField (class_ref, VALID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
