using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Solletix.Api.Identity.Data {

	/// <docs api-group="sms">
	/// </docs>
	/// <summary>
	///  Status referencing the current state of the <c><see cref="T:Com.Solletix.Api.Identity.Data.SMPUser" /></c> account.
	/// </summary>
	/// <remarks>
	///  Status referencing the current state of the <c><see cref="T:Com.Solletix.Api.Identity.Data.SMPUser" /></c> account.
	/// <para> <c>{@code SMPUser} </c> </para>
	/// <para> {@code } </para>
	/// <para> {@code [ACCOUNT STATUS CHECK EXAMPLE CODE]} </para>
	/// <para> {@code SolleTix.getSMPUser {} } </para>
	/// <para> {@code .onSuccess {} } </para>
	/// <para> {@code if (} <c> <see cref="P:Com.Solletix.Api.Identity.Data.SMPUser.AccountStatus_.Unverified" /> </c> {@code  == it.getAccountStatus()) { } </para>
	/// <para> {@code   displayPopup("Account Not Verified") } </para>
	/// <para> {@code } </para>
	/// <para> {@code if (} <c> <see cref="P:Com.Solletix.Api.Identity.Data.SMPUser.AccountStatus_.Warned" /> </c> {@code  == it.getAccountStatus() || } </para>
	/// <para> {@code     } <c> <see cref="P:Com.Solletix.Api.Identity.Data.SMPUser.AccountStatus_.ReportedViolation" /> </c> {@code  == it.getAccountStatus() || } </para>
	/// <para> {@code     } <c> <see cref="P:Com.Solletix.Api.Identity.Data.SMPUser.AccountStatus_.MultipleAccountsViolation" /> </c> {@code  == it.getAccountStatus() || } </para>
	/// <para> {@code     } <c> <see cref="P:Com.Solletix.Api.Identity.Data.SMPUser.AccountStatus_.TosViolation" /> </c> {@code  == it.getAccountStatus()) { } </para>
	/// <para> {@code    if (} <c> <see cref="P:Com.Solletix.Api.Identity.Data.SMPUser.AccountStatus_.Warned" /> </c> {@code  == it.getAccountStatus()) { } </para>
	/// <para> {@code      displayPopup("Account Warned") } </para>
	/// <para> {@code    } else if (} <c> <see cref="P:Com.Solletix.Api.Identity.Data.SMPUser.AccountStatus_.ReportedViolation" /> </c> {@code  == it.getAccountStatus()) { } </para>
	/// <para> {@code      displayPopup("Violation Reported"); // this indicates the account was reported for a TOS violation } </para>
	/// <para> {@code    } else if (} <c> <see cref="P:Com.Solletix.Api.Identity.Data.SMPUser.AccountStatus_.MultipleAccountsViolation" /> </c> {@code  == it.getAccountStatus()) { } </para>
	/// <para> {@code      displayPopup("Multiple Accounts Violation"); // UI should instruct the user to contact support for assistance in resolving the issue } </para>
	/// <para> {@code    } else if (} <c> <see cref="P:Com.Solletix.Api.Identity.Data.SMPUser.AccountStatus_.TosViolation" /> </c> {@code  == it.getAccountStatus()) { } </para>
	/// <para> {@code      displayPopup("Account has violated TOS"); // UI should instruct the user to contact support for assistance } </para>
	/// <para> {@code    } </para>
	/// <para> {@code } else if (} <c> <see cref="P:Com.Solletix.Api.Identity.Data.SMPUser.AccountStatus_.RequestedSuspension" /> </c> {@code  == it.getAccountStatus() ||} </para>
	/// <para> {@code     } <c> <see cref="P:Com.Solletix.Api.Identity.Data.SMPUser.AccountStatus_.ReviewedReport" /> </c> {@code  == it.getAccountStatus() || } </para>
	/// <para> {@code     } <c> <see cref="P:Com.Solletix.Api.Identity.Data.SMPUser.AccountStatus_.Unknown" /> </c> {@code  == it.getAccountStatus()) { } </para>
	/// <para> {@code     // user has been temporarily suspended due to Safeguard process indicated by status above, UI should have user contact support } </para>
	/// <para> {@code    displayPopup("Account Suspended"); } </para>
	/// <para> {@code } </para>
	/// <para> {@code } </para>
	/// <para> {@code .onFailure { it.showMessage() }} </para>
	/// <para> {@code [ACCOUNT STATUS CHECK EXAMPLE CODE END]} </para>
	/// </remarks>
	/// <altmember cref="T:Com.Solletix.Api.Identity.Data.SMPUser" />
	[global::Android.Runtime.Register ("com/solletix/api/identity/data/SMPUser$AccountStatus", DoNotGenerateAcw=true)]
	public sealed class SMPUserAccountStatus : global::Java.Lang.Enum {
		/// <summary>
		/// Field IDs for the enum constants are cached one by one the first time each constant is
		/// read, so constants that are never used are never looked up.
		/// </summary>
		static IntPtr GOOD_jfieldId;
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// The dollar sign marks AccountStatus as a nested class of SMPUser on the Java
				// side; changing this name breaks every lookup in this type.
				return JNIEnv.FindClass ("com/solletix/api/identity/data/SMPUser$AccountStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// Instances only come from wrapping existing Java enum constants; the constructor is
		/// internal, so no new status values can be created from managed code.
		/// </summary>
		internal SMPUserAccountStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SMPUserAccountStatus); }
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		/// <summary>
		/// The empty connector string means Java cannot override these static methods from managed
		/// code, and no handler is registered for them.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/api/identity/data/SMPUser$AccountStatus;", "")]
		public static unsafe global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/api/identity/data/SMPUser$AccountStatus;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/solletix/api/identity/data/SMPUser$AccountStatus;", "")]
		public static unsafe global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/api/identity/data/SMPUser$AccountStatus;");
			return (global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus));
		}

		[Register ("GOOD")]
		public static global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus Good {
			get {
				if (GOOD_jfieldId == IntPtr.Zero)
					GOOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOD", "Lcom/solletix/api/identity/data/SMPUser$AccountStatus;");
				// Every read fetches the static field again; constant identity is held on the Java
				// side, so compare statuses with Equals or by handle rather than relying on the C#
				// wrappers being the same object.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus> (JNIEnv.GetStaticObjectField (class_ref, GOOD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// These two field IDs are declared together, but each one is still filled in only by its
		/// own property.
		/// </summary>
		static IntPtr MULTIPLE_ACCOUNTS_VIOLATION_jfieldId;
		static IntPtr REPORTED_VIOLATION_jfieldId;
		[Register ("MULTIPLE_ACCOUNTS_VIOLATION")]
		public static global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus MultipleAccountsViolation {
			get {
				if (MULTIPLE_ACCOUNTS_VIOLATION_jfieldId == IntPtr.Zero)
					MULTIPLE_ACCOUNTS_VIOLATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MULTIPLE_ACCOUNTS_VIOLATION", "Lcom/solletix/api/identity/data/SMPUser$AccountStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus> (JNIEnv.GetStaticObjectField (class_ref, MULTIPLE_ACCOUNTS_VIOLATION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REPORTED_VIOLATION")]
		public static global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus ReportedViolation {
			get {
				if (REPORTED_VIOLATION_jfieldId == IntPtr.Zero)
					REPORTED_VIOLATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REPORTED_VIOLATION", "Lcom/solletix/api/identity/data/SMPUser$AccountStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus> (JNIEnv.GetStaticObjectField (class_ref, REPORTED_VIOLATION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr REQUESTED_SUSPENSION_jfieldId;
		[Register ("REQUESTED_SUSPENSION")]
		public static global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus RequestedSuspension {
			get {
				if (REQUESTED_SUSPENSION_jfieldId == IntPtr.Zero)
					REQUESTED_SUSPENSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REQUESTED_SUSPENSION", "Lcom/solletix/api/identity/data/SMPUser$AccountStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus> (JNIEnv.GetStaticObjectField (class_ref, REQUESTED_SUSPENSION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr REVIEWED_REPORT_jfieldId;
		[Register ("REVIEWED_REPORT")]
		public static global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus ReviewedReport {
			get {
				if (REVIEWED_REPORT_jfieldId == IntPtr.Zero)
					REVIEWED_REPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REVIEWED_REPORT", "Lcom/solletix/api/identity/data/SMPUser$AccountStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus> (JNIEnv.GetStaticObjectField (class_ref, REVIEWED_REPORT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TOS_VIOLATION_jfieldId;
		[Register ("TOS_VIOLATION")]
		public static global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus TosViolation {
			get {
				if (TOS_VIOLATION_jfieldId == IntPtr.Zero)
					TOS_VIOLATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOS_VIOLATION", "Lcom/solletix/api/identity/data/SMPUser$AccountStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus> (JNIEnv.GetStaticObjectField (class_ref, TOS_VIOLATION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_jfieldId;
		[Register ("UNKNOWN")]
		public static global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/solletix/api/identity/data/SMPUser$AccountStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNVERIFIED_jfieldId;
		[Register ("UNVERIFIED")]
		public static global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus Unverified {
			get {
				if (UNVERIFIED_jfieldId == IntPtr.Zero)
					UNVERIFIED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNVERIFIED", "Lcom/solletix/api/identity/data/SMPUser$AccountStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus> (JNIEnv.GetStaticObjectField (class_ref, UNVERIFIED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WARNED_jfieldId;
		[Register ("WARNED")]
		public static global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus Warned {
			get {
				if (WARNED_jfieldId == IntPtr.Zero)
					WARNED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WARNED", "Lcom/solletix/api/identity/data/SMPUser$AccountStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserAccountStatus> (JNIEnv.GetStaticObjectField (class_ref, WARNED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
