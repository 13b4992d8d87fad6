/*
 * Lets managed code call a Java object that implements the Content interface through IContent.
 * Construction first checks that the handle really is an instance of that Java interface, then
 * keeps a global reference to the object's concrete class. Every getter resolves its method ID
 * against that class the first time it runs, caches it in an instance field and calls it through
 * JNI. Dispose releases that class reference before the base releases the wrapped object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Content.Data {

	[global::Android.Runtime.Register ("com/solletix/api/content/data/Content", DoNotGenerateAcw=true)]
	internal partial class IContentInvoker : global::Java.Lang.Object, IContent {

		/// <summary>
		/// Resolved once when the type is initialised and used only by Validate to test instances;
		/// method lookups use the per-object class_ref below instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/content/data/Content");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, owned by this instance and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IContentInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for a Java handle; transfer decides whether the handle is
		/// taken over and released.
		/// </summary>
		public static global::Com.Solletix.Api.Content.Data.IContent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Content.Data.IContent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor sees the handle, so a handle of an unrelated
			// Java type fails here with an InvalidCastException naming its actual class, not later
			// on a method call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.content.data.Content"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion means a second Dispose skips the delete instead of freeing
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IContentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid for the current JNI call
			// frame, so it is promoted to a global reference that outlives this constructor and
			// then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getCreatedTime;
		public unsafe string CreatedTime {
			[Register ("getCreatedTime", "()Ljava/lang/String;", "")]
			get {
				// Method IDs are looked up against this instance's class_ref, so each wrapper
				// instance caches its own; the first call pays for GetMethodID and later calls
				// reuse it.
				if (id_getCreatedTime == IntPtr.Zero)
					id_getCreatedTime = JNIEnv.GetMethodID (class_ref, "getCreatedTime", "()Ljava/lang/String;");
				// GetString converts the returned Java string and releases the local reference; a
				// null Java string comes back as null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCreatedTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getDescription;
		public unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getExpiresTime;
		public unsafe string ExpiresTime {
			[Register ("getExpiresTime", "()Ljava/lang/String;", "")]
			get {
				if (id_getExpiresTime == IntPtr.Zero)
					id_getExpiresTime = JNIEnv.GetMethodID (class_ref, "getExpiresTime", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getExpiresTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getExternalID;
		public unsafe string ExternalID {
			[Register ("getExternalID", "()Ljava/lang/String;", "")]
			get {
				if (id_getExternalID == IntPtr.Zero)
					id_getExternalID = JNIEnv.GetMethodID (class_ref, "getExternalID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getExternalID), JniHandleOwnership.TransferLocalRef);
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

		IntPtr id_getImageURL;
		public unsafe string ImageURL {
			[Register ("getImageURL", "()Ljava/lang/String;", "")]
			get {
				if (id_getImageURL == IntPtr.Zero)
					id_getImageURL = JNIEnv.GetMethodID (class_ref, "getImageURL", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getImageURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getMetadata;
		public unsafe IDictionary<string, Java.Lang.Object> Metadata {
			[Register ("getMetadata", "()Ljava/util/Map;", "")]
			get {
				if (id_getMetadata == IntPtr.Zero)
					id_getMetadata = JNIEnv.GetMethodID (class_ref, "getMetadata", "()Ljava/util/Map;");
				// The returned java.util.Map is wrapped as a JavaDictionary keyed by string, which
				// takes over the local reference from the call.
				return global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getMetadata), JniHandleOwnership.TransferLocalRef);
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

		IntPtr id_getState;
		public unsafe ContentContentState State {
			[Register ("getState", "()Lcom/solletix/api/content/data/Content$ContentState;", "")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/solletix/api/content/data/Content$ContentState;");
				// The state comes back as a ContentContentState wrapper, the same type whose Live,
				// Preview and Unknown properties read the enum constants.
				return global::Java.Lang.Object.GetObject<ContentContentState> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getState), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getType;
		public unsafe string Type {
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getType), JniHandleOwnership.TransferLocalRef);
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

		IntPtr id_getWeight;
		public unsafe int Weight {
			[Register ("getWeight", "()I", "")]
			get {
				if (id_getWeight == IntPtr.Zero)
					id_getWeight = JNIEnv.GetMethodID (class_ref, "getWeight", "()I");
				// A primitive int result carries no object reference, so nothing needs releasing
				// here.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getWeight);
			}
		}
	}
}
