/*
 * Gives C# access to a Java enum of transaction sources through JNI, in the same shape as the
 * points-type enum beside it but with its own class handle and its own cached IDs. The class_ref
 * property finds the Java class once. Each constant getter then resolves its field ID on first use
 * and reads the constant on every call. ValueOf and Values call the enum's static valueOf and
 * values methods.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Transaction.Data {
	/// <summary>
	/// Binds to the nested Java type Transaction$TransactionSource, and the signature strings below
	/// must use this same name, or the JNI lookups will not find the class or its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/solletix/api/transaction/data/Transaction$TransactionSource", DoNotGenerateAcw=true)]
	public sealed class TransactionTransactionSource : global::Java.Lang.Enum {


		/// <summary>
		/// Starts at IntPtr.Zero, and the getter stores the looked-up ID here so later reads skip
		/// GetStaticFieldID.
		/// </summary>
		static IntPtr ACHIEVEMENT_jfieldId;

		[Register ("ACHIEVEMENT")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource Achievement {
			get {
				if (ACHIEVEMENT_jfieldId == IntPtr.Zero)
					ACHIEVEMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACHIEVEMENT", "Lcom/solletix/api/transaction/data/Transaction$TransactionSource;");
				// The wrapper returned by GetObject takes over the local reference, and each read
				// of Achievement goes back to the Java field.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource> (JNIEnv.GetStaticObjectField (class_ref, ACHIEVEMENT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr COMP_jfieldId;

		[Register ("COMP")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource Comp {
			get {
				if (COMP_jfieldId == IntPtr.Zero)
					COMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMP", "Lcom/solletix/api/transaction/data/Transaction$TransactionSource;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource> (JNIEnv.GetStaticObjectField (class_ref, COMP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CONTEST_jfieldId;

		[Register ("CONTEST")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource Contest {
			get {
				if (CONTEST_jfieldId == IntPtr.Zero)
					CONTEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTEST", "Lcom/solletix/api/transaction/data/Transaction$TransactionSource;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource> (JNIEnv.GetStaticObjectField (class_ref, CONTEST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ENTERPRISE_jfieldId;

		[Register ("ENTERPRISE")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource Enterprise {
			get {
				if (ENTERPRISE_jfieldId == IntPtr.Zero)
					ENTERPRISE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENTERPRISE", "Lcom/solletix/api/transaction/data/Transaction$TransactionSource;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource> (JNIEnv.GetStaticObjectField (class_ref, ENTERPRISE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A Java name with an underscore, MERCHANT_REWARDS, maps to the Pascal-case property
		/// MerchantRewards; only the Register name and the field-name string tie the property to
		/// Java.
		/// </summary>
		static IntPtr MERCHANT_REWARDS_jfieldId;

		[Register ("MERCHANT_REWARDS")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource MerchantRewards {
			get {
				if (MERCHANT_REWARDS_jfieldId == IntPtr.Zero)
					MERCHANT_REWARDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MERCHANT_REWARDS", "Lcom/solletix/api/transaction/data/Transaction$TransactionSource;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource> (JNIEnv.GetStaticObjectField (class_ref, MERCHANT_REWARDS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SPONSOR_jfieldId;

		[Register ("SPONSOR")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource Sponsor {
			get {
				if (SPONSOR_jfieldId == IntPtr.Zero)
					SPONSOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPONSOR", "Lcom/solletix/api/transaction/data/Transaction$TransactionSource;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource> (JNIEnv.GetStaticObjectField (class_ref, SPONSOR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_jfieldId;

		[Register ("UNKNOWN")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/solletix/api/transaction/data/Transaction$TransactionSource;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// USED is the last constant with a property here, so a constant added on the Java side can
		/// be reached only through Values or ValueOf until a matching property is written.
		/// </summary>
		static IntPtr USED_jfieldId;

		[Register ("USED")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource Used {
			get {
				if (USED_jfieldId == IntPtr.Zero)
					USED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USED", "Lcom/solletix/api/transaction/data/Transaction$TransactionSource;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource> (JNIEnv.GetStaticObjectField (class_ref, USED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle for this enum, filled in by the first read of class_ref and kept apart from
		/// the handle of the points-type enum.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/transaction/data/Transaction$TransactionSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this enum's Java class to the Java.Lang.Object base, and ThresholdType below
		/// gives the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionTransactionSource); }
		}

		/// <summary>
		/// Used when a Java reference to a TransactionSource constant has to be wrapped; the
		/// transfer value decides whether the wrapper takes ownership of that reference.
		/// </summary>
		internal TransactionTransactionSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.transaction.data']/class[@name='Transaction.TransactionSource']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/transaction/data/Transaction$TransactionSource;", "")]
		public static unsafe global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/transaction/data/Transaction$TransactionSource;");
			// Converts the name to a Java string local reference before the call; a name with no
			// matching constant, such as "Sponsor" instead of "SPONSOR", makes valueOf throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single stack-allocated JValue is enough because valueOf takes exactly one
				// parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting the string reference in finally frees it whether valueOf returns or
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.transaction.data']/class[@name='Transaction.TransactionSource']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/solletix/api/transaction/data/Transaction$TransactionSource;", "")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource[] Values ()
		{
			// The values method ID is looked up once and then reused on later calls.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/api/transaction/data/Transaction$TransactionSource;");
			// Java's values returns every constant in declaration order, and GetArray builds a
			// managed TransactionTransactionSource array from it while taking ownership of the
			// Java array reference.
			return (global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Api.Transaction.Data.TransactionTransactionSource));
		}
	}
}
