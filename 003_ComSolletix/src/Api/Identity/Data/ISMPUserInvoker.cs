/*
 * Wraps a Java object that implements the Java SMPUser interface so .NET code can read it through
 * ISMPUser. The constructor first checks the handle against the interface class. It then keeps a
 * global reference to the object's own concrete class. Each getter resolves its Java method
 * against that class on first use, caches the method ID in a per-instance field and calls it on
 * the wrapped handle. Object results are handed over with TransferLocalRef, so the converting
 * wrapper releases the returned local reference; primitive results come back by value. Dispose
 * frees the class reference this instance owns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Identity.Data {

	[global::Android.Runtime.Register ("com/solletix/api/identity/data/SMPUser", DoNotGenerateAcw=true)]
	internal partial class ISMPUserInvoker : global::Java.Lang.Object, ISMPUser {

		/// <summary>
		/// Resolved once when the type is initialised and shared by all instances. It is the
		/// interface class itself, not the object's concrete class, and only Validate uses it, to
		/// test incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/identity/data/SMPUser");

		/// <summary>
		/// Global reference to the concrete Java class of this particular wrapped object, set in
		/// the constructor and freed in Dispose. Every method ID below is looked up against it,
		/// which is why those IDs are instance fields rather than static ones.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISMPUserInvoker); }
		}

		/// <summary>
		/// Goes through the runtime's object lookup rather than calling the constructor, so an
		/// existing .NET wrapper for the handle can be returned; transfer says whether the caller's
		/// reference is handed over.
		/// </summary>
		public static global::Com.Solletix.Api.Identity.Data.ISMPUser GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMPUser> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement SMPUser throws InvalidCastException naming
			// its actual Java class. Validate runs as the argument of the base constructor call,
			// so the check happens before any wrapper state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.identity.data.SMPUser"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// This instance owns the class reference and must free it exactly once. Zeroing it
			// after the delete makes a second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISMPUserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. It is promoted to a global reference that outlives this call, and the local
			// one is freed at once so it does not occupy a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Zero means the method has not been resolved yet. The first read of AccountStatus stores
		/// the ID, and later reads skip the lookup.
		/// </summary>
		IntPtr id_getAccountStatus;
		public unsafe Com.Solletix.Api.Identity.Data.SMPUserAccountStatus AccountStatus {
			[Register ("getAccountStatus", "()Lcom/solletix/api/identity/data/SMPUser$AccountStatus;", "")]
			get {
				if (id_getAccountStatus == IntPtr.Zero)
					id_getAccountStatus = JNIEnv.GetMethodID (class_ref, "getAccountStatus", "()Lcom/solletix/api/identity/data/SMPUser$AccountStatus;");
				// CallObjectMethod returns a local reference to the Java SMPUser$AccountStatus
				// value. TransferLocalRef hands it to the SMPUserAccountStatus wrapper that
				// GetObject returns, and that wrapper takes over releasing it.
				return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Identity.Data.SMPUserAccountStatus> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAccountStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getAvailablePoints;
		public unsafe int AvailablePoints {
			[Register ("getAvailablePoints", "()I", "")]
			get {
				if (id_getAvailablePoints == IntPtr.Zero)
					id_getAvailablePoints = JNIEnv.GetMethodID (class_ref, "getAvailablePoints", "()I");
				// The int comes back by value, so there is no Java reference to release.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getAvailablePoints);
			}
		}

		IntPtr id_getCity;
		public unsafe string City {
			[Register ("getCity", "()Ljava/lang/String;", "")]
			get {
				if (id_getCity == IntPtr.Zero)
					id_getCity = JNIEnv.GetMethodID (class_ref, "getCity", "()Ljava/lang/String;");
				// JNIEnv.GetString turns the returned java.lang.String into a .NET string and,
				// because of TransferLocalRef, deletes the local reference afterwards. Every
				// string getter below follows these same lookup-then-convert steps, and only the
				// Java method name changes.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCity), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getCountry;
		public unsafe string Country {
			[Register ("getCountry", "()Ljava/lang/String;", "")]
			get {
				if (id_getCountry == IntPtr.Zero)
					id_getCountry = JNIEnv.GetMethodID (class_ref, "getCountry", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCountry), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getCreatedTime;
		public unsafe string CreatedTime {
			[Register ("getCreatedTime", "()Ljava/lang/String;", "")]
			get {
				if (id_getCreatedTime == IntPtr.Zero)
					id_getCreatedTime = JNIEnv.GetMethodID (class_ref, "getCreatedTime", "()Ljava/lang/String;");
				// The time is returned as the raw Java string. Nothing on the .NET side parses or
				// checks its format; DateOfBirth and UpdatedTime work the same way.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCreatedTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getCurrentCity;
		public unsafe string CurrentCity {
			[Register ("getCurrentCity", "()Ljava/lang/String;", "")]
			get {
				if (id_getCurrentCity == IntPtr.Zero)
					id_getCurrentCity = JNIEnv.GetMethodID (class_ref, "getCurrentCity", "()Ljava/lang/String;");
				// The Current* getters call Java methods separate from City, Country, State, DMA
				// and ZipCode. Nothing here links the two sets or falls back from one to the
				// other.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentCity), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getCurrentCountry;
		public unsafe string CurrentCountry {
			[Register ("getCurrentCountry", "()Ljava/lang/String;", "")]
			get {
				if (id_getCurrentCountry == IntPtr.Zero)
					id_getCurrentCountry = JNIEnv.GetMethodID (class_ref, "getCurrentCountry", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentCountry), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getCurrentDMA;
		public unsafe string CurrentDMA {
			[Register ("getCurrentDMA", "()Ljava/lang/String;", "")]
			get {
				if (id_getCurrentDMA == IntPtr.Zero)
					id_getCurrentDMA = JNIEnv.GetMethodID (class_ref, "getCurrentDMA", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentDMA), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getCurrentState;
		public unsafe string CurrentState {
			[Register ("getCurrentState", "()Ljava/lang/String;", "")]
			get {
				if (id_getCurrentState == IntPtr.Zero)
					id_getCurrentState = JNIEnv.GetMethodID (class_ref, "getCurrentState", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentState), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getCurrentZipCode;
		public unsafe string CurrentZipCode {
			[Register ("getCurrentZipCode", "()Ljava/lang/String;", "")]
			get {
				if (id_getCurrentZipCode == IntPtr.Zero)
					id_getCurrentZipCode = JNIEnv.GetMethodID (class_ref, "getCurrentZipCode", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentZipCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getDMA;
		public unsafe string DMA {
			[Register ("getDMA", "()Ljava/lang/String;", "")]
			get {
				if (id_getDMA == IntPtr.Zero)
					id_getDMA = JNIEnv.GetMethodID (class_ref, "getDMA", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDMA), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getDateOfBirth;
		public unsafe string DateOfBirth {
			[Register ("getDateOfBirth", "()Ljava/lang/String;", "")]
			get {
				if (id_getDateOfBirth == IntPtr.Zero)
					id_getDateOfBirth = JNIEnv.GetMethodID (class_ref, "getDateOfBirth", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDateOfBirth), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getEmail;
		public unsafe string Email {
			[Register ("getEmail", "()Ljava/lang/String;", "")]
			get {
				if (id_getEmail == IntPtr.Zero)
					id_getEmail = JNIEnv.GetMethodID (class_ref, "getEmail", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getEmail), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getExternalID;
		public unsafe string ExternalID {
			[Register ("getExternalID", "()Ljava/lang/String;", "")]
			get {
				if (id_getExternalID == IntPtr.Zero)
					id_getExternalID = JNIEnv.GetMethodID (class_ref, "getExternalID", "()Ljava/lang/String;");
				// Read-only on this wrapper; the value is written through
				// SMPUserUpdate.Builder.ExternalID and Build.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getExternalID), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getFirstName;
		public unsafe string FirstName {
			[Register ("getFirstName", "()Ljava/lang/String;", "")]
			get {
				if (id_getFirstName == IntPtr.Zero)
					id_getFirstName = JNIEnv.GetMethodID (class_ref, "getFirstName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getFirstName), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getGender;
		public unsafe string Gender {
			[Register ("getGender", "()Ljava/lang/String;", "")]
			get {
				if (id_getGender == IntPtr.Zero)
					id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getGender), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getID;
		public unsafe string ID {
			[Register ("getID", "()Ljava/lang/String;", "")]
			get {
				if (id_getID == IntPtr.Zero)
					id_getID = JNIEnv.GetMethodID (class_ref, "getID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getID), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_isSuspended;
		public unsafe bool IsSuspended {
			[Register ("isSuspended", "()Z", "")]
			get {
				if (id_isSuspended == IntPtr.Zero)
					id_isSuspended = JNIEnv.GetMethodID (class_ref, "isSuspended", "()Z");
				// Each read crosses into Java again and only the method ID is cached, so two reads
				// can differ if the Java object's state changes between them.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isSuspended);
			}
		}

		IntPtr id_isTestAccount;
		public unsafe bool IsTestAccount {
			[Register ("isTestAccount", "()Z", "")]
			get {
				if (id_isTestAccount == IntPtr.Zero)
					id_isTestAccount = JNIEnv.GetMethodID (class_ref, "isTestAccount", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isTestAccount);
			}
		}

		IntPtr id_getLastName;
		public unsafe string LastName {
			[Register ("getLastName", "()Ljava/lang/String;", "")]
			get {
				if (id_getLastName == IntPtr.Zero)
					id_getLastName = JNIEnv.GetMethodID (class_ref, "getLastName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLastName), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getLatitude;
		public unsafe double Latitude {
			[Register ("getLatitude", "()D", "")]
			get {
				if (id_getLatitude == IntPtr.Zero)
					id_getLatitude = JNIEnv.GetMethodID (class_ref, "getLatitude", "()D");
				// Latitude and Longitude are two separate Java calls, so a pair read back to back
				// is not taken as one snapshot.
				return JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getLatitude);
			}
		}

		IntPtr id_getLongitude;
		public unsafe double Longitude {
			[Register ("getLongitude", "()D", "")]
			get {
				if (id_getLongitude == IntPtr.Zero)
					id_getLongitude = JNIEnv.GetMethodID (class_ref, "getLongitude", "()D");
				return JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getLongitude);
			}
		}

		IntPtr id_getNextTierPercentage;
		public unsafe double NextTierPercentage {
			[Register ("getNextTierPercentage", "()D", "")]
			get {
				if (id_getNextTierPercentage == IntPtr.Zero)
					id_getNextTierPercentage = JNIEnv.GetMethodID (class_ref, "getNextTierPercentage", "()D");
				// The double is passed through unchanged; nothing here scales it or limits it to a
				// range.
				return JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getNextTierPercentage);
			}
		}

		IntPtr id_getProxyIDs;
		public unsafe global::System.Collections.Generic.IList<string> ProxyIDs {
			[Register ("getProxyIDs", "()Ljava/util/List;", "")]
			get {
				if (id_getProxyIDs == IntPtr.Zero)
					id_getProxyIDs = JNIEnv.GetMethodID (class_ref, "getProxyIDs", "()Ljava/util/List;");
				// JavaList<string>.FromJniHandle presents the returned java.util.List as
				// IList<string> and takes ownership of the local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getProxyIDs), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getState;
		public unsafe string State {
			[Register ("getState", "()Ljava/lang/String;", "")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getState), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getTestPoints;
		public unsafe int TestPoints {
			[Register ("getTestPoints", "()I", "")]
			get {
				if (id_getTestPoints == IntPtr.Zero)
					id_getTestPoints = JNIEnv.GetMethodID (class_ref, "getTestPoints", "()I");
				// TestPoints and AvailablePoints come from separate Java methods; no relation
				// between them is computed here.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getTestPoints);
			}
		}

		IntPtr id_getTimestamp;
		public unsafe long Timestamp {
			[Register ("getTimestamp", "()J", "")]
			get {
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()J");
				// The Java long (signature J) maps to a 64-bit .NET long, so the value is not
				// truncated.
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getTimestamp);
			}
		}

		IntPtr id_getUnclaimedAchievementCount;
		public unsafe int UnclaimedAchievementCount {
			[Register ("getUnclaimedAchievementCount", "()I", "")]
			get {
				if (id_getUnclaimedAchievementCount == IntPtr.Zero)
					id_getUnclaimedAchievementCount = JNIEnv.GetMethodID (class_ref, "getUnclaimedAchievementCount", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getUnclaimedAchievementCount);
			}
		}

		IntPtr id_getUpdatedTime;
		public unsafe string UpdatedTime {
			[Register ("getUpdatedTime", "()Ljava/lang/String;", "")]
			get {
				if (id_getUpdatedTime == IntPtr.Zero)
					id_getUpdatedTime = JNIEnv.GetMethodID (class_ref, "getUpdatedTime", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getUpdatedTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getUserProfile;
		public unsafe global::System.Collections.IDictionary UserProfile {
			[Register ("getUserProfile", "()Ljava/util/Map;", "")]
			get {
				if (id_getUserProfile == IntPtr.Zero)
					id_getUserProfile = JNIEnv.GetMethodID (class_ref, "getUserProfile", "()Ljava/util/Map;");
				// The java.util.Map is exposed as a non-generic IDictionary, so keys and values
				// come back typed as object and callers must cast them.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getUserProfile), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getZipCode;
		public unsafe string ZipCode {
			[Register ("getZipCode", "()Ljava/lang/String;", "")]
			get {
				if (id_getZipCode == IntPtr.Zero)
					id_getZipCode = JNIEnv.GetMethodID (class_ref, "getZipCode", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getZipCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_toString;
		[Register ("toString", "()Ljava/lang/String;", "")]
		public unsafe string ToString ()
		{
			// CallObjectMethod dispatches virtually, so the toString of the object's concrete Java
			// class runs, not necessarily the interface default. The same holds for every getter
			// above.
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
	}
}
