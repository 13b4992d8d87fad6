/*
 * Lets managed code read a Java object that implements the AchievementData interface through
 * IAchievementData. The constructor validates the handle's type and keeps a global reference to
 * the object's concrete class. Each getter resolves its Java method ID against that class the
 * first time it runs, caches it per instance and calls it through JNI. String results are
 * converted, while int and boolean results pass straight through. Dispose frees the class
 * reference before the base releases the object.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Square.OkHttp3;

namespace Com.Solletix.Api {

	[global::Android.Runtime.Register ("com/solletix/api/AchievementData", DoNotGenerateAcw=true)]
	internal partial class IAchievementDataInvoker : global::Java.Lang.Object, IAchievementData {

		/// <summary>
		/// Used only in Validate to test whether a handle implements the Java interface; it is
		/// looked up when the type is first initialised.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/AchievementData");

		/// <summary>
		/// Owned per instance: created in the constructor, deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAchievementDataInvoker); }
		}

		public static global::Com.Solletix.Api.IAchievementData GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.IAchievementData> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checking before the base constructor means a mismatched handle never becomes a
			// wrapper; the message names the object's real Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.AchievementData"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deletion so that disposing twice does not free the global
			// reference a second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAchievementDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, valid only until the current JNI frame
			// returns, so a global reference is made from it and the local one deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getAchievementIconURL;
		public unsafe string AchievementIconURL {
			[Register ("getAchievementIconURL", "()Ljava/lang/String;", "")]
			get {
				// The first call looks up and stores the method ID, and every later call on this
				// instance skips the lookup. A null Java string is returned as null.
				if (id_getAchievementIconURL == IntPtr.Zero)
					id_getAchievementIconURL = JNIEnv.GetMethodID (class_ref, "getAchievementIconURL", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAchievementIconURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getAchievementId;
		public unsafe string AchievementId {
			[Register ("getAchievementId", "()Ljava/lang/String;", "")]
			get {
				if (id_getAchievementId == IntPtr.Zero)
					id_getAchievementId = JNIEnv.GetMethodID (class_ref, "getAchievementId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAchievementId), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getAction;
		public unsafe string Action {
			[Register ("getAction", "()Ljava/lang/String;", "")]
			get {
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getDistance;
		public unsafe int Distance {
			[Register ("getDistance", "()I", "")]
			get {
				if (id_getDistance == IntPtr.Zero)
					id_getDistance = JNIEnv.GetMethodID (class_ref, "getDistance", "()I");
				// The int comes straight from CallIntMethod; no reference is created, so none
				// needs releasing.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getDistance);
			}
		}

		IntPtr id_getImportId;
		public unsafe string ImportId {
			[Register ("getImportId", "()Ljava/lang/String;", "")]
			get {
				if (id_getImportId == IntPtr.Zero)
					id_getImportId = JNIEnv.GetMethodID (class_ref, "getImportId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getImportId), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getInstructions;
		public unsafe string Instructions {
			[Register ("getInstructions", "()Ljava/lang/String;", "")]
			get {
				if (id_getInstructions == IntPtr.Zero)
					id_getInstructions = JNIEnv.GetMethodID (class_ref, "getInstructions", "()Ljava/lang/String;");
				// Each string getter passes the local reference to GetString with
				// TransferLocalRef, which releases it after conversion, so repeated reads do not
				// pile up JNI local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getInstructions), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_isCustom;
		public unsafe bool IsCustom {
			[Register ("isCustom", "()Z", "")]
			get {
				if (id_isCustom == IntPtr.Zero)
					id_isCustom = JNIEnv.GetMethodID (class_ref, "isCustom", "()Z");
				// CallBooleanMethod turns the Java boolean into a managed bool.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isCustom);
			}
		}

		IntPtr id_getLimitTimes;
		public unsafe string LimitTimes {
			[Register ("getLimitTimes", "()Ljava/lang/String;", "")]
			get {
				if (id_getLimitTimes == IntPtr.Zero)
					id_getLimitTimes = JNIEnv.GetMethodID (class_ref, "getLimitTimes", "()Ljava/lang/String;");
				// LimitTimes is returned as a string exactly as the Java getter supplies it;
				// nothing here parses it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLimitTimes), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getMessage;
		public unsafe string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				// Message, like Name and Instructions, calls the Java method again on every read,
				// so its value reflects the Java object's current state.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getMpointValue;
		public unsafe int MpointValue {
			[Register ("getMpointValue", "()I", "")]
			get {
				if (id_getMpointValue == IntPtr.Zero)
					id_getMpointValue = JNIEnv.GetMethodID (class_ref, "getMpointValue", "()I");
				// MpointValue and PointValue are separate Java getters, each with its own cached
				// method ID.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getMpointValue);
			}
		}

		IntPtr id_getName;
		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getPointValue;
		public unsafe int PointValue {
			[Register ("getPointValue", "()I", "")]
			get {
				if (id_getPointValue == IntPtr.Zero)
					id_getPointValue = JNIEnv.GetMethodID (class_ref, "getPointValue", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getPointValue);
			}
		}

		IntPtr id_getTimesEarned;
		public unsafe int TimesEarned {
			[Register ("getTimesEarned", "()I", "")]
			get {
				if (id_getTimesEarned == IntPtr.Zero)
					id_getTimesEarned = JNIEnv.GetMethodID (class_ref, "getTimesEarned", "()I");
				// TimesEarned and UnclaimedCount, like the other int getters, are read from the
				// Java object on every access and never cached here.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getTimesEarned);
			}
		}

		IntPtr id_getUnclaimedCount;
		public unsafe int UnclaimedCount {
			[Register ("getUnclaimedCount", "()I", "")]
			get {
				if (id_getUnclaimedCount == IntPtr.Zero)
					id_getUnclaimedCount = JNIEnv.GetMethodID (class_ref, "getUnclaimedCount", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getUnclaimedCount);
			}
		}

		/// <summary>
		/// LastEarnedDate is bound as a method rather than a property, but it uses the same lazy
		/// method-ID lookup and string conversion as the getters.
		/// </summary>
		IntPtr id_lastEarnedDate;
		[Register ("lastEarnedDate", "()Ljava/lang/String;", "")]
		public unsafe string LastEarnedDate ()
		{
			if (id_lastEarnedDate == IntPtr.Zero)
				id_lastEarnedDate = JNIEnv.GetMethodID (class_ref, "lastEarnedDate", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_lastEarnedDate), JniHandleOwnership.TransferLocalRef);
		}
	}
}
