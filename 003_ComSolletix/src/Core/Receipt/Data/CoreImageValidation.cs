/*
 * Reads the fields of a Java CoreImageValidation object, which also declares IImageValidation.
 * Each getter caches its method ID on first use, makes a JNI call on Handle and converts the
 * result: strings through GetString, the count as a raw int, lists through JavaList<string>, and
 * the status through the ReceiptStatus enum wrapper. Every returned local ref is handed over with
 * TransferLocalRef, so no ref is freed by hand.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Receipt.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.receipt.data']/class[@name='CoreImageValidation']"
	[global::Android.Runtime.Register ("com/solletix/core/receipt/data/CoreImageValidation", DoNotGenerateAcw=true)]
	public partial class CoreImageValidation : global::Java.Lang.Object, global::Com.Solletix.Api.Receipt.Data.IImageValidation {
		/// <summary>
		/// Cached JNI class handle, filled by FindClass the first time class_ref is read; every
		/// method-ID lookup below goes through class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/receipt/data/CoreImageValidation", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CoreImageValidation); }
		}

		/// <summary>
		/// Only wraps existing Java objects; there is no public constructor.
		/// </summary>
		protected CoreImageValidation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCampaignID;
		public virtual unsafe string CampaignID {
			[Register ("getCampaignID", "()Ljava/lang/String;", "")]
			get {
				// Unlike the virtual members of SolleTix, these getters have no nonvirtual branch:
				// each always calls through the cached ID and lets Java dispatch pick the
				// implementation.
				if (id_getCampaignID == IntPtr.Zero)
					id_getCampaignID = JNIEnv.GetMethodID (class_ref, "getCampaignID", "()Ljava/lang/String;");
				// GetString converts the Java string and frees its local ref.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCampaignID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getCreatedTime;
		public virtual unsafe string CreatedTime {
			[Register ("getCreatedTime", "()Ljava/lang/String;", "")]
			get {
				if (id_getCreatedTime == IntPtr.Zero)
					id_getCreatedTime = JNIEnv.GetMethodID (class_ref, "getCreatedTime", "()Ljava/lang/String;");
				// The time comes back as whatever text the Java getter returns; nothing here
				// parses it or turns it into a DateTime.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCreatedTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getGroupID;
		public virtual unsafe string GroupID {
			[Register ("getGroupID", "()Ljava/lang/String;", "")]
			get {
				if (id_getGroupID == IntPtr.Zero)
					id_getGroupID = JNIEnv.GetMethodID (class_ref, "getGroupID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getGroupID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getID;
		public virtual unsafe string ID {
			[Register ("getID", "()Ljava/lang/String;", "")]
			get {
				// ID, GroupID, CampaignID, PlacementID and UserID are separate getters, each with
				// its own cached method ID, and every read makes a fresh call into Java.
				if (id_getID == IntPtr.Zero)
					id_getID = JNIEnv.GetMethodID (class_ref, "getID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getImageCount;
		public virtual unsafe int ImageCount {
			[Register ("getImageCount", "()I", "")]
			get {
				if (id_getImageCount == IntPtr.Zero)
					id_getImageCount = JNIEnv.GetMethodID (class_ref, "getImageCount", "()I");
				// A primitive int return needs no reference cleanup or conversion.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getImageCount);
			}
		}

		static IntPtr id_getImageURLs;
		public virtual unsafe global::System.Collections.Generic.IList<string> ImageURLs {
			[Register ("getImageURLs", "()Ljava/util/List;", "")]
			get {
				if (id_getImageURLs == IntPtr.Zero)
					id_getImageURLs = JNIEnv.GetMethodID (class_ref, "getImageURLs", "()Ljava/util/List;");
				// FromJniHandle wraps the returned java.util.List as an IList<string> and takes
				// over the local ref.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getImageURLs), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPlacementID;
		public virtual unsafe string PlacementID {
			[Register ("getPlacementID", "()Ljava/lang/String;", "")]
			get {
				if (id_getPlacementID == IntPtr.Zero)
					id_getPlacementID = JNIEnv.GetMethodID (class_ref, "getPlacementID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPlacementID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getStatus;
		public virtual unsafe global::Com.Solletix.Api.Receipt.Data.ImageValidationReceiptStatus Status {
			[Register ("getStatus", "()Lcom/solletix/api/receipt/data/ImageValidation$ReceiptStatus;", "")]
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/solletix/api/receipt/data/ImageValidation$ReceiptStatus;");
				// GetObject maps the returned ImageValidation$ReceiptStatus enum object to its
				// managed wrapper and adopts the local ref.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Receipt.Data.ImageValidationReceiptStatus> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getStatusText;
		public virtual unsafe string StatusText {
			[Register ("getStatusText", "()Ljava/lang/String;", "")]
			get {
				if (id_getStatusText == IntPtr.Zero)
					id_getStatusText = JNIEnv.GetMethodID (class_ref, "getStatusText", "()Ljava/lang/String;");
				// StatusText is a separate string getter next to the Status enum; both read from
				// the Java object on each access.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getStatusText), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getUpdatedTime;
		public virtual unsafe string UpdatedTime {
			[Register ("getUpdatedTime", "()Ljava/lang/String;", "")]
			get {
				if (id_getUpdatedTime == IntPtr.Zero)
					id_getUpdatedTime = JNIEnv.GetMethodID (class_ref, "getUpdatedTime", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getUpdatedTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getUserID;
		public virtual unsafe string UserID {
			[Register ("getUserID", "()Ljava/lang/String;", "")]
			get {
				if (id_getUserID == IntPtr.Zero)
					id_getUserID = JNIEnv.GetMethodID (class_ref, "getUserID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getUserID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_allImageIDs;
		[Register ("allImageIDs", "()Ljava/util/List;", "")]
		public virtual unsafe global::System.Collections.Generic.IList<string> AllImageIDs ()
		{
			if (id_allImageIDs == IntPtr.Zero)
				id_allImageIDs = JNIEnv.GetMethodID (class_ref, "allImageIDs", "()Ljava/util/List;");
			// Bound as a method rather than a property; the result is handled the same way as
			// ImageURLs.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_allImageIDs), JniHandleOwnership.TransferLocalRef);
		}
	}
}
