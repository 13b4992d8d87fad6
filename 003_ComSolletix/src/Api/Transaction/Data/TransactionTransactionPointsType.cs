/*
 * Exposes a Java enum of transaction point types to C# by reaching each constant, and the enum's
 * valueOf and values methods, through JNI calls on the Java class. Every member first needs the
 * class handle from class_ref, which looks the class up by name once and reuses the stored handle
 * afterwards. Each constant property and each method also keeps its own field or method ID in a
 * static IntPtr after first use, so only the first access pays for that lookup. Results come back
 * as JNI local references that the managed wrapper takes ownership of.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Transaction.Data {
	/// <summary>
	/// The string names the Java class, where the $ marks TransactionPointsType as nested inside
	/// Transaction; DoNotGenerateAcw tells the build not to produce a Java callable wrapper,
	/// because the class already exists on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/solletix/api/transaction/data/Transaction$TransactionPointsType", DoNotGenerateAcw=true)]
	public sealed class TransactionTransactionPointsType : global::Java.Lang.Enum {


		/// <summary>
		/// Cached JNI field ID for ACHIEVEMENT, where IntPtr.Zero means it has not been looked up
		/// yet; the same pattern repeats for every constant below.
		/// </summary>
		static IntPtr ACHIEVEMENT_jfieldId;

		[Register ("ACHIEVEMENT")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType Achievement {
			get {
				// The field ID is resolved only once, with the descriptor L...; declaring the
				// field's type as this same enum, so a descriptor that does not match the Java
				// field makes the lookup fail.
				if (ACHIEVEMENT_jfieldId == IntPtr.Zero)
					ACHIEVEMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACHIEVEMENT", "Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				// Each read fetches the static field again rather than caching the wrapper, and
				// TransferLocalRef hands the returned local reference to GetObject, so the wrapper
				// and not this getter takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.GetStaticObjectField (class_ref, ACHIEVEMENT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr COMPED_jfieldId;

		[Register ("COMPED")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType Comped {
			get {
				if (COMPED_jfieldId == IntPtr.Zero)
					COMPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMPED", "Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.GetStaticObjectField (class_ref, COMPED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DIGITAL_jfieldId;

		[Register ("DIGITAL")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType Digital {
			get {
				if (DIGITAL_jfieldId == IntPtr.Zero)
					DIGITAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIGITAL", "Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.GetStaticObjectField (class_ref, DIGITAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DONATION_jfieldId;

		[Register ("DONATION")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType Donation {
			get {
				if (DONATION_jfieldId == IntPtr.Zero)
					DONATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DONATION", "Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.GetStaticObjectField (class_ref, DONATION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr HISTORICAL_jfieldId;

		[Register ("HISTORICAL")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType Historical {
			get {
				if (HISTORICAL_jfieldId == IntPtr.Zero)
					HISTORICAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HISTORICAL", "Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.GetStaticObjectField (class_ref, HISTORICAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr IMAGE_VALIDATION_jfieldId;

		[Register ("IMAGE_VALIDATION")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType ImageValidation {
			get {
				if (IMAGE_VALIDATION_jfieldId == IntPtr.Zero)
					IMAGE_VALIDATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_VALIDATION", "Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.GetStaticObjectField (class_ref, IMAGE_VALIDATION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LOYALTY_CARD_jfieldId;

		[Register ("LOYALTY_CARD")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType LoyaltyCard {
			get {
				if (LOYALTY_CARD_jfieldId == IntPtr.Zero)
					LOYALTY_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOYALTY_CARD", "Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.GetStaticObjectField (class_ref, LOYALTY_CARD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MERCHANDISE_jfieldId;

		[Register ("MERCHANDISE")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType Merchandise {
			get {
				if (MERCHANDISE_jfieldId == IntPtr.Zero)
					MERCHANDISE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MERCHANDISE", "Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.GetStaticObjectField (class_ref, MERCHANDISE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr OFFER_jfieldId;

		[Register ("OFFER")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType Offer {
			get {
				if (OFFER_jfieldId == IntPtr.Zero)
					OFFER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFFER", "Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.GetStaticObjectField (class_ref, OFFER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PHYSICAL_jfieldId;

		[Register ("PHYSICAL")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType Physical {
			get {
				if (PHYSICAL_jfieldId == IntPtr.Zero)
					PHYSICAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHYSICAL", "Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.GetStaticObjectField (class_ref, PHYSICAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RECEIPT_jfieldId;

		[Register ("RECEIPT")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType Receipt {
			get {
				if (RECEIPT_jfieldId == IntPtr.Zero)
					RECEIPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECEIPT", "Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.GetStaticObjectField (class_ref, RECEIPT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Register name and the string passed to GetStaticFieldID must match the Java field's
		/// name character for character, because JNI finds the field by its literal name.
		/// </summary>
		static IntPtr SPONSER_jfieldId;

		[Register ("SPONSER")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType Sponser {
			get {
				if (SPONSER_jfieldId == IntPtr.Zero)
					SPONSER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPONSER", "Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.GetStaticObjectField (class_ref, SPONSER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SWEEPSTAKES_jfieldId;

		[Register ("SWEEPSTAKES")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType Sweepstakes {
			get {
				if (SWEEPSTAKES_jfieldId == IntPtr.Zero)
					SWEEPSTAKES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SWEEPSTAKES", "Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.GetStaticObjectField (class_ref, SWEEPSTAKES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_jfieldId;

		[Register ("UNKNOWN")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the JNI class handle once class_ref has found the class; it is internal, so other
		/// code in this assembly can read the same handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument looks the class up by its JNI name (slashes, plus
				// $ for the nested type) only while java_class_handle is zero, and stores the
				// result there so later reads return the stored handle.
				return JNIEnv.FindClass ("com/solletix/api/transaction/data/Transaction$TransactionPointsType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and the
		/// managed type that this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionTransactionPointsType); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object, and transfer says
		/// whether the wrapper takes ownership of that handle; instances come from the getters and
		/// methods in this class rather than being built by callers.
		/// </summary>
		internal TransactionTransactionPointsType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.transaction.data']/class[@name='Transaction.TransactionPointsType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;", "")]
		public static unsafe global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType ValueOf (string p0)
		{
			// The valueOf method ID is resolved once, from a signature that takes a
			// java.lang.String and returns this enum type.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
			// The managed string becomes a new Java string local reference, which has to be
			// released after the call; the finally block does that.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue on the stack carries the single argument, and the method is marked
				// unsafe because of this pointer.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's enum valueOf matches the name exactly and is case-sensitive:
				// ValueOf("RECEIPT") yields the same constant as Receipt, while "receipt", or any
				// name with no constant, makes the Java call throw, and that error comes back as
				// an exception here.
				global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs on both return and throw, so the Java string reference is freed even when
				// valueOf rejects the name.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.transaction.data']/class[@name='Transaction.TransactionPointsType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;", "")]
		public static global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType[] Values ()
		{
			// The same lazy lookup is used for values, whose signature returns an array of this
			// enum type.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/api/transaction/data/Transaction$TransactionPointsType;");
			// Java's values returns a new array holding all constants in declaration order;
			// GetArray builds a managed array of wrappers from it and takes ownership of the Java
			// array's local reference.
			return (global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType));
		}
	}
}
