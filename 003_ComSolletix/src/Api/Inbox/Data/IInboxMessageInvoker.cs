/*
 * Presents a Java inbox message object as the managed IInboxMessage interface, exposing its fields
 * as read-only properties plus one method. Every member follows the same path. It resolves the
 * Java method ID on the object's concrete class on first use and caches it in a per-instance
 * field. It then calls the method through JNI and converts the returned local reference into a
 * managed string, dictionary, enum wrapper or object. The constructor validates the handle and
 * keeps the concrete class as a global reference, which Dispose releases; lookups made after that
 * have no class to resolve against.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Inbox.Data {

	[global::Android.Runtime.Register ("com/solletix/api/inbox/data/InboxMessage", DoNotGenerateAcw=true)]
	internal partial class IInboxMessageInvoker : global::Java.Lang.Object, IInboxMessage {

		/// <summary>
		/// Class reference for the inbox message interface, resolved once when the type
		/// initializes. Only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/inbox/data/InboxMessage");

		/// <summary>
		/// Concrete class of this particular wrapped object. Each id_ field below is resolved
		/// against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInboxMessageInvoker); }
		}

		public static global::Com.Solletix.Api.Inbox.Data.IInboxMessage GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Inbox.Data.IInboxMessage> (handle, transfer);
		}

		/// <summary>
		/// Called in the base constructor argument, so a handle of the wrong Java type raises
		/// InvalidCastException and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.inbox.data.InboxMessage"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a repeated Dispose from releasing the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInboxMessageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference. It is kept as a global reference and the
			// local one is released immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getBody;
		public unsafe string Body {
			[Register ("getBody", "()Ljava/lang/String;", "")]
			get {
				// Only the method ID is cached, not the value. Each read of Body makes one JNI
				// call and returns whatever the Java object holds at that moment.
				if (id_getBody == IntPtr.Zero)
					id_getBody = JNIEnv.GetMethodID (class_ref, "getBody", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference returned by the call
				// once the string has been read.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getBody), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getCreatedTime;
		public unsafe string CreatedTime {
			[Register ("getCreatedTime", "()Ljava/lang/String;", "")]
			get {
				if (id_getCreatedTime == IntPtr.Zero)
					id_getCreatedTime = JNIEnv.GetMethodID (class_ref, "getCreatedTime", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCreatedTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getData;
		public unsafe Java.Lang.Object Data {
			[Register ("getData", "()Ljava/lang/Object;", "")]
			get {
				if (id_getData == IntPtr.Zero)
					id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Ljava/lang/Object;");
				// Returned as a general Java object wrapper, because the Java method declares
				// Object; callers must inspect or cast it themselves.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getData), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getExpirationTime;
		public unsafe string ExpirationTime {
			[Register ("getExpirationTime", "()Ljava/lang/String;", "")]
			get {
				if (id_getExpirationTime == IntPtr.Zero)
					id_getExpirationTime = JNIEnv.GetMethodID (class_ref, "getExpirationTime", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getExpirationTime), JniHandleOwnership.TransferLocalRef);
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

		IntPtr id_getExtras;
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Extras {
			[Register ("getExtras", "()Ljava/util/Map;", "")]
			get {
				if (id_getExtras == IntPtr.Zero)
					id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Ljava/util/Map;");
				// Wraps the returned Java Map as a generic dictionary with string keys and Java
				// object values. The wrapper takes over the local reference.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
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

		IntPtr id_getMetaData;
		public unsafe global::System.Collections.IDictionary MetaData {
			[Register ("getMetaData", "()Ljava/util/Map;", "")]
			get {
				if (id_getMetaData == IntPtr.Zero)
					id_getMetaData = JNIEnv.GetMethodID (class_ref, "getMetaData", "()Ljava/util/Map;");
				// Unlike Extras, this Map is exposed through the non-generic IDictionary, so its
				// keys and values come back untyped.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getMetaData), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getState;
		public unsafe Com.Solletix.Api.Inbox.Data.InboxMessageSTATE_TYPES State {
			[Register ("getState", "()Lcom/solletix/api/inbox/data/InboxMessage$STATE_TYPES;", "")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/solletix/api/inbox/data/InboxMessage$STATE_TYPES;");
				// The result is wrapped as InboxMessageSTATE_TYPES, the same type whose static
				// properties expose the four state constants.
				return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Inbox.Data.InboxMessageSTATE_TYPES> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getState), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getSubject;
		public unsafe string Subject {
			[Register ("getSubject", "()Ljava/lang/String;", "")]
			get {
				if (id_getSubject == IntPtr.Zero)
					id_getSubject = JNIEnv.GetMethodID (class_ref, "getSubject", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSubject), JniHandleOwnership.TransferLocalRef);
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

		IntPtr id_stateToString;
		[Register ("stateToString", "()Ljava/lang/String;", "")]
		public unsafe string StateToString ()
		{
			// Resolved lazily and converted to a managed string in the same way as the string
			// properties above.
			if (id_stateToString == IntPtr.Zero)
				id_stateToString = JNIEnv.GetMethodID (class_ref, "stateToString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_stateToString), JniHandleOwnership.TransferLocalRef);
		}
	}
}
