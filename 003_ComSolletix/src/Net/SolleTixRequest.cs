/*
 * Exposes the Java class com/solletix/net/SolleTixRequest and its four nested Java enums (Header,
 * Priority, State, Type) to managed code over JNI. Each member resolves a JNI class, method or
 * field ID once and caches it in a static field. It then packs the arguments into a stack JValue
 * buffer, calls into Java, and wraps any returned local reference so the managed side owns and
 * releases it. Most instance members are virtual and come paired with a static n_ callback,
 * reached through the handler named in their Register attribute, so Java can call back into a
 * managed override. The ReplyReceived and RequestSent events share one listener object, registered
 * through the static addGlobalListener method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Net {

	/// <java-name>
	/// com/solletix/net/SolleTixRequest
	/// </java-name>
	[global::Android.Runtime.Register ("com/solletix/net/SolleTixRequest", DoNotGenerateAcw=true)]
	public class SolleTixRequest : global::Java.Lang.Object, global::Com.Solletix.Net.Http.IHttpResponseListener, global::Java.IO.ISerializable {

		/// <summary>
		/// Cached JNI reference to the Java class. It starts at zero and is filled by
		/// JNIEnv.FindClass the first time class_ref is read. The new modifier hides the field of
		/// the same name on Java.Lang.Object, so this class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every constructor, method and static ID in the outer class is looked up against this
		/// handle. FindClass does the lookup only while java_class_handle is still zero and hands
		/// back the cached value afterwards, so reading class_ref on every call costs little.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/net/SolleTixRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between the Java implementation and
		/// managed subclasses. Members compare the CLR runtime type with ThresholdType. On a
		/// mismatch they call non-virtually into this Java class, so a managed override calling its
		/// base reaches Java code instead of itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Written as global::System.Type because, inside this class, the bare name Type means the
		/// nested Java enum class declared further down.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SolleTixRequest); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// tells the base class whether it takes over javaReference or leaves it with the caller.
		/// </summary>
		protected SolleTixRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the two-string Java constructor. It is resolved once and used only when the object
		/// being built is exactly SolleTixRequest. Subclasses look their constructor up by
		/// signature string instead.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/constructor[@name='SolleTixRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SolleTixRequest (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists for this wrapper. Creating it
			// again would leave two Java objects for one managed instance, so the constructor
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references. They must stay valid until the Java
			// constructor has run, and the finally block deletes them whichever branch returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The stack buffer holds the arguments in the order of the Java signature (p0
				// first, then p1). Reordering these slots would hand the strings to the wrong Java
				// parameters.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass has its own Java peer class, so the object is created from
				// the CLR runtime type and the constructor is matched by its signature string. The
				// code writes base.GetType() because this class declares its own GetType, which
				// returns the Java request Type.
				if (base.GetType () != typeof (SolleTixRequest)) {
					// StartCreateInstance only allocates the Java object. Its local reference goes
					// to SetHandle with TransferLocalRef, so the wrapper owns it. The handle must
					// be set first, because FinishCreateInstance runs the Java constructor on that
					// handle.
					SetHandle (
							JNIEnv.StartCreateInstance (base.GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// Exact-type path: resolve the constructor ID once, then allocate and initialise
				// an instance of the Java class itself with the same two-step sequence.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Deleting the string references here, and not after each branch, means they are
				// released even when the Java constructor throws. It also keeps the early return
				// in the subclass branch from skipping the cleanup.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Constructor taking a request type plus a Java varargs Object array. C# params lets
		/// callers list the objects directly, for example new SolleTixRequest (type, a, b) builds a
		/// two-element Java array.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_net_SolleTixRequest_Type_arrayLjava_lang_Object_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/constructor[@name='SolleTixRequest' and count(parameter)=2 and parameter[1][@type='com.solletix.net.SolleTixRequest.Type'] and parameter[2][@type='java.lang.Object...']]"
		[Register (".ctor", "(Lcom/solletix/net/SolleTixRequest$Type;[Ljava/lang/Object;)V", "")]
		public unsafe SolleTixRequest (global::Com.Solletix.Net.SolleTixRequest.Type p0, params global::Java.Lang.Object[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the string constructor: when the Java object already exists, no second
			// instance is created and nothing is marshalled.
			if (Handle != IntPtr.Zero)
				return;

			// NewArray builds a Java Object array with the elements of p1 in order. It is the only
			// local reference this constructor creates, because p0 travels as the handle of an
			// existing enum constant.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// The Type constant is passed as its existing Java handle. No new reference is
				// made for it, so there is nothing to free for p0.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Subclass path, as in the string constructor: the runtime type's Java peer is
				// created and its constructor is matched by the full signature, including the
				// Object[] varargs parameter.
				if (base.GetType () != typeof (SolleTixRequest)) {
					SetHandle (
							JNIEnv.StartCreateInstance (base.GetType (), "(Lcom/solletix/net/SolleTixRequest$Type;[Ljava/lang/Object;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/net/SolleTixRequest$Type;[Ljava/lang/Object;)V", __args);
					return;
				}

				// Exact-type path with the cached constructor ID for the (Type, Object[])
				// signature.
				if (id_ctor_Lcom_solletix_net_SolleTixRequest_Type_arrayLjava_lang_Object_ == IntPtr.Zero)
					id_ctor_Lcom_solletix_net_SolleTixRequest_Type_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/net/SolleTixRequest$Type;[Ljava/lang/Object;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_net_SolleTixRequest_Type_arrayLjava_lang_Object_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_net_SolleTixRequest_Type_arrayLjava_lang_Object_, __args);
			} finally {
				// Copy-back and release run only for a non-null p1. CopyArray writes the Java
				// array's elements back into p1 before the reference is deleted, so any element
				// Java replaced during construction is visible in the caller's array.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// ID of the one-argument Java constructor that takes only a Type constant.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_net_SolleTixRequest_Type_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/constructor[@name='SolleTixRequest' and count(parameter)=1 and parameter[1][@type='com.solletix.net.SolleTixRequest.Type']]"
		[Register (".ctor", "(Lcom/solletix/net/SolleTixRequest$Type;)V", "")]
		public unsafe SolleTixRequest (global::Com.Solletix.Net.SolleTixRequest.Type p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Existing-handle guard, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			// One slot is enough for the single argument. There is no try/finally because the only
			// argument is an existing enum handle, so nothing local needs deleting.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclass path: create the runtime type's Java peer and run its (Type) constructor,
			// found by signature.
			if (base.GetType () != typeof (SolleTixRequest)) {
				SetHandle (
						JNIEnv.StartCreateInstance (base.GetType (), "(Lcom/solletix/net/SolleTixRequest$Type;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/net/SolleTixRequest$Type;)V", __args);
				return;
			}

			// Exact-type path with the cached constructor ID.
			if (id_ctor_Lcom_solletix_net_SolleTixRequest_Type_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_net_SolleTixRequest_Type_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/net/SolleTixRequest$Type;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_net_SolleTixRequest_Type_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_net_SolleTixRequest_Type_, __args);
		}

		/// <summary>
		/// Delegate the runtime uses when Java calls getBatchSize on an object whose managed class
		/// overrides BatchSize. It is created once by the handler below, and the static field keeps
		/// it reachable for as long as the class is loaded.
		/// </summary>
		static Delegate cb_getBatchSize;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the BatchSize getter. JNINativeWrapper.CreateDelegate
		/// wraps n_GetBatchSize into a delegate the runtime can bind to the Java native method, and
		/// the result is cached in cb_getBatchSize.
		/// </summary>
		static Delegate GetGetBatchSizeHandler ()
		{
			if (cb_getBatchSize == null)
				cb_getBatchSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBatchSize);
			return cb_getBatchSize;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed peer of native__this with
		/// DoNotTransfer, because that reference belongs to the Java caller. It then reads the
		/// virtual BatchSize, so an override supplies the value Java receives.
		/// </summary>
		static int n_GetBatchSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BatchSize;
		}
#pragma warning restore 0169

		static IntPtr id_getBatchSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getBatchSize' and count(parameter)=0]"
		public virtual int BatchSize {
			// Register ties this getter to the Java method getBatchSize with signature ()I
			// (returns int) and to the handler that supplies its Java-callable delegate.
			[Register ("getBatchSize", "()I", "GetGetBatchSizeHandler")]
			get {
				// The method ID is resolved on first use and kept for later calls. Only the
				// exact-type branch uses it.
				if (id_getBatchSize == IntPtr.Zero)
					id_getBatchSize = JNIEnv.GetMethodID (class_ref, "getBatchSize", "()I");

				// Exact type: an ordinary virtual JNI call, so Java-side overrides of getBatchSize
				// still apply. Managed subclass: a virtual call would reach the subclass's Java
				// peer, which forwards through n_GetBatchSize back into the override. The
				// non-virtual call on ThresholdClass runs the SolleTixRequest implementation
				// instead, so base.BatchSize inside an override does not recurse.
				if (base.GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getBatchSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBatchSize", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getClient on a managed subclass.
		/// </summary>
		static Delegate cb_getClient;
#pragma warning disable 0169
		static Delegate GetGetClientHandler ()
		{
			if (cb_getClient == null)
				cb_getClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClient);
			return cb_getClient;
		}

		/// <summary>
		/// Returns the override's HttpClientImpl to Java. ToLocalJniHandle makes a new local
		/// reference, which the JNI caller then owns.
		/// </summary>
		static IntPtr n_GetClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Client);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getClient. The non-virtual branch looks the ID up again on each call,
		/// against ThresholdClass.
		/// </summary>
		static IntPtr id_getClient;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getClient' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Net.Http.HttpClientImpl Client {
			[Register ("getClient", "()Lcom/solletix/net/http/HttpClientImpl;", "GetGetClientHandler")]
			get {
				if (id_getClient == IntPtr.Zero)
					id_getClient = JNIEnv.GetMethodID (class_ref, "getClient", "()Lcom/solletix/net/http/HttpClientImpl;");

				// Object results come back as local references. GetObject with TransferLocalRef
				// supplies the managed wrapper and takes over that reference, so nothing is left
				// for this getter to delete.
				if (base.GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpClientImpl> (JNIEnv.CallObjectMethod  (Handle, id_getClient), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpClientImpl> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClient", "()Lcom/solletix/net/http/HttpClientImpl;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getCreateTimeStamp on a managed subclass.
		/// </summary>
		static Delegate cb_getCreateTimeStamp;
#pragma warning disable 0169
		static Delegate GetGetCreateTimeStampHandler ()
		{
			if (cb_getCreateTimeStamp == null)
				cb_getCreateTimeStamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreateTimeStamp);
			return cb_getCreateTimeStamp;
		}

		static long n_GetCreateTimeStamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive long goes back to Java as is; no reference handling is involved.
			return __this.CreateTimeStamp;
		}
#pragma warning restore 0169

		static IntPtr id_getCreateTimeStamp;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getCreateTimeStamp' and count(parameter)=0]"
		public virtual long CreateTimeStamp {
			// Signature ()J means the Java method returns a long, matching the C# long. Nothing
			// about its unit is decided here.
			[Register ("getCreateTimeStamp", "()J", "GetGetCreateTimeStampHandler")]
			get {
				if (id_getCreateTimeStamp == IntPtr.Zero)
					id_getCreateTimeStamp = JNIEnv.GetMethodID (class_ref, "getCreateTimeStamp", "()J");

				// Same exact-type versus subclass dispatch as BatchSize, using the long-returning
				// JNI calls.
				if (base.GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getCreateTimeStamp);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreateTimeStamp", "()J"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getError on a managed subclass.
		/// </summary>
		static Delegate cb_getError;
#pragma warning disable 0169
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the override's Throwable to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

		static IntPtr id_getError;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getError' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Throwable Error {
			[Register ("getError", "()Ljava/lang/Throwable;", "GetGetErrorHandler")]
			get {
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Ljava/lang/Throwable;");

				// The returned Throwable is wrapped with ownership of the local reference. It is a
				// value to inspect, not something thrown here.
				if (base.GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (JNIEnv.CallObjectMethod  (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getError", "()Ljava/lang/Throwable;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getID on a managed subclass.
		/// </summary>
		static Delegate cb_getID;
#pragma warning disable 0169
		static Delegate GetGetIDHandler ()
		{
			if (cb_getID == null)
				cb_getID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetID);
			return cb_getID;
		}

		static IntPtr n_GetID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed strings cross to Java as a new java.lang.String local reference, built by
			// NewString from the override's ID.
			return JNIEnv.NewString (__this.ID);
		}
#pragma warning restore 0169

		static IntPtr id_getID;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getID' and count(parameter)=0]"
		public virtual unsafe string ID {
			[Register ("getID", "()Ljava/lang/String;", "GetGetIDHandler")]
			get {
				if (id_getID == IntPtr.Zero)
					id_getID = JNIEnv.GetMethodID (class_ref, "getID", "()Ljava/lang/String;");

				// GetString converts the returned java.lang.String to a managed string. With
				// TransferLocalRef it also deletes the local reference, so the caller gets a plain
				// string.
				if (base.GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getJSONParams on a managed subclass.
		/// </summary>
		static Delegate cb_getJSONParams;
#pragma warning disable 0169
		static Delegate GetGetJSONParamsHandler ()
		{
			if (cb_getJSONParams == null)
				cb_getJSONParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJSONParams);
			return cb_getJSONParams;
		}

		static IntPtr n_GetJSONParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's JSONObject to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.JSONParams);
		}
#pragma warning restore 0169

		static IntPtr id_getJSONParams;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getJSONParams' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Json.JSONObject JSONParams {
			[Register ("getJSONParams", "()Lcom/solletix/json/JSONObject;", "GetGetJSONParamsHandler")]
			get {
				if (id_getJSONParams == IntPtr.Zero)
					id_getJSONParams = JNIEnv.GetMethodID (class_ref, "getJSONParams", "()Lcom/solletix/json/JSONObject;");

				// Wraps the Java JSONObject with ownership of the returned reference. The property
				// has no setter; parameters are written through SetParams.
				if (base.GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getJSONParams), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJSONParams", "()Lcom/solletix/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument getJSONResponse. The one-string overload has its own
		/// delegate further down.
		/// </summary>
		static Delegate cb_getJSONResponse;
#pragma warning disable 0169
		static Delegate GetGetJSONResponseHandler ()
		{
			if (cb_getJSONResponse == null)
				cb_getJSONResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJSONResponse);
			return cb_getJSONResponse;
		}

		static IntPtr n_GetJSONResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's JSONObject to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.JSONResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java overloads getJSONResponse. This ID belongs to the ()Lcom/solletix/json/JSONObject;
		/// form. The one-string form keeps a separate ID because JNI method IDs are resolved per
		/// signature.
		/// </summary>
		static IntPtr id_getJSONResponse;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getJSONResponse' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Json.JSONObject JSONResponse {
			[Register ("getJSONResponse", "()Lcom/solletix/json/JSONObject;", "GetGetJSONResponseHandler")]
			get {
				if (id_getJSONResponse == IntPtr.Zero)
					id_getJSONResponse = JNIEnv.GetMethodID (class_ref, "getJSONResponse", "()Lcom/solletix/json/JSONObject;");

				// Same dispatch as the other object getters, with the result wrapped as
				// JSONObject.
				if (base.GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getJSONResponse), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJSONResponse", "()Lcom/solletix/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getLinkedRequests on a managed subclass.
		/// </summary>
		static Delegate cb_getLinkedRequests;
#pragma warning disable 0169
		static Delegate GetGetLinkedRequestsHandler ()
		{
			if (cb_getLinkedRequests == null)
				cb_getLinkedRequests = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLinkedRequests);
			return cb_getLinkedRequests;
		}

		static IntPtr n_GetLinkedRequests (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the override's managed list into a java.util.List
			// local reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Solletix.Net.SolleTixRequest>.ToLocalJniHandle (__this.LinkedRequests);
		}
#pragma warning restore 0169

		static IntPtr id_getLinkedRequests;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getLinkedRequests' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Net.SolleTixRequest> LinkedRequests {
			// The Java signature only says java.util.List. The element type SolleTixRequest is
			// applied on the managed side by JavaList<SolleTixRequest>.
			[Register ("getLinkedRequests", "()Ljava/util/List;", "GetGetLinkedRequestsHandler")]
			get {
				if (id_getLinkedRequests == IntPtr.Zero)
					id_getLinkedRequests = JNIEnv.GetMethodID (class_ref, "getLinkedRequests", "()Ljava/util/List;");

				// FromJniHandle exposes the returned java.util.List as IList<SolleTixRequest> and
				// takes over the local reference.
				if (base.GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Solletix.Net.SolleTixRequest>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getLinkedRequests), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Solletix.Net.SolleTixRequest>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLinkedRequests", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getMethod on a managed subclass.
		/// </summary>
		static Delegate cb_getMethod;
#pragma warning disable 0169
		static Delegate GetGetMethodHandler ()
		{
			if (cb_getMethod == null)
				cb_getMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethod);
			return cb_getMethod;
		}

		static IntPtr n_GetMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Method);
		}
#pragma warning restore 0169

		static IntPtr id_getMethod;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getMethod' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Net.Http.HttpClientMethod Method {
			// The Java type is the nested class HttpClient$Method, which is bound here under the
			// managed name HttpClientMethod. The signature string must keep the Java form with the
			// dollar sign.
			[Register ("getMethod", "()Lcom/solletix/net/http/HttpClient$Method;", "GetGetMethodHandler")]
			get {
				if (id_getMethod == IntPtr.Zero)
					id_getMethod = JNIEnv.GetMethodID (class_ref, "getMethod", "()Lcom/solletix/net/http/HttpClient$Method;");

				if (base.GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpClientMethod> (JNIEnv.CallObjectMethod  (Handle, id_getMethod), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpClientMethod> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMethod", "()Lcom/solletix/net/http/HttpClient$Method;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getParams on a managed subclass.
		/// </summary>
		static Delegate cb_getParams;
#pragma warning disable 0169
		static Delegate GetGetParamsHandler ()
		{
			if (cb_getParams == null)
				cb_getParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParams);
			return cb_getParams;
		}

		static IntPtr n_GetParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's string into a new Java string reference for the caller.
			return JNIEnv.NewString (__this.Params);
		}
#pragma warning restore 0169

		static IntPtr id_getParams;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getParams' and count(parameter)=0]"
		public virtual unsafe string Params {
			[Register ("getParams", "()Ljava/lang/String;", "GetGetParamsHandler")]
			get {
				if (id_getParams == IntPtr.Zero)
					id_getParams = JNIEnv.GetMethodID (class_ref, "getParams", "()Ljava/lang/String;");

				if (base.GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getParams), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParams", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getReply on a managed subclass.
		/// </summary>
		static Delegate cb_getReply;
#pragma warning disable 0169
		static Delegate GetGetReplyHandler ()
		{
			if (cb_getReply == null)
				cb_getReply = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReply);
			return cb_getReply;
		}

		static IntPtr n_GetReply (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's HttpResponse to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Reply);
		}
#pragma warning restore 0169

		static IntPtr id_getReply;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getReply' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Net.Http.HttpResponse Reply {
			[Register ("getReply", "()Lcom/solletix/net/http/HttpResponse;", "GetGetReplyHandler")]
			get {
				if (id_getReply == IntPtr.Zero)
					id_getReply = JNIEnv.GetMethodID (class_ref, "getReply", "()Lcom/solletix/net/http/HttpResponse;");

				// Wraps the returned HttpResponse with ownership of the local reference.
				if (base.GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (JNIEnv.CallObjectMethod  (Handle, id_getReply), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReply", "()Lcom/solletix/net/http/HttpResponse;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getRoundTripTime on a managed subclass.
		/// </summary>
		static Delegate cb_getRoundTripTime;
#pragma warning disable 0169
		static Delegate GetGetRoundTripTimeHandler ()
		{
			if (cb_getRoundTripTime == null)
				cb_getRoundTripTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRoundTripTime);
			return cb_getRoundTripTime;
		}

		static long n_GetRoundTripTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive long returned straight to Java.
			return __this.RoundTripTime;
		}
#pragma warning restore 0169

		static IntPtr id_getRoundTripTime;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getRoundTripTime' and count(parameter)=0]"
		public virtual long RoundTripTime {
			[Register ("getRoundTripTime", "()J", "GetGetRoundTripTimeHandler")]
			get {
				if (id_getRoundTripTime == IntPtr.Zero)
					id_getRoundTripTime = JNIEnv.GetMethodID (class_ref, "getRoundTripTime", "()J");

				// Long-returning dispatch, exact type versus subclass, as in CreateTimeStamp.
				if (base.GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getRoundTripTime);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRoundTripTime", "()J"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getStatusCode on a managed subclass.
		/// </summary>
		static Delegate cb_getStatusCode;
#pragma warning disable 0169
		static Delegate GetGetStatusCodeHandler ()
		{
			if (cb_getStatusCode == null)
				cb_getStatusCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusCode);
			return cb_getStatusCode;
		}

		static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive int returned straight to Java.
			return __this.StatusCode;
		}
#pragma warning restore 0169

		static IntPtr id_getStatusCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getStatusCode' and count(parameter)=0]"
		public virtual int StatusCode {
			[Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
			get {
				if (id_getStatusCode == IntPtr.Zero)
					id_getStatusCode = JNIEnv.GetMethodID (class_ref, "getStatusCode", "()I");

				// Int-returning dispatch. The value comes from the Java object's getStatusCode.
				if (base.GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getStatusCode);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusCode", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getStore on a managed subclass.
		/// </summary>
		static Delegate cb_getStore;
#pragma warning disable 0169
		static Delegate GetGetStoreHandler ()
		{
			if (cb_getStore == null)
				cb_getStore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStore);
			return cb_getStore;
		}

		static IntPtr n_GetStore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's IRequestStore to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Store);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setStore on a managed subclass. The getter and setter
		/// each have their own delegate.
		/// </summary>
		static Delegate cb_setStore_Lcom_solletix_store_RequestStore_;
#pragma warning disable 0169
		static Delegate GetSetStore_Lcom_solletix_store_RequestStore_Handler ()
		{
			if (cb_setStore_Lcom_solletix_store_RequestStore_ == null)
				cb_setStore_Lcom_solletix_store_RequestStore_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStore_Lcom_solletix_store_RequestStore_);
			return cb_setStore_Lcom_solletix_store_RequestStore_;
		}

		/// <summary>
		/// Java-to-managed setter entry. Both the object and the store argument are wrapped with
		/// DoNotTransfer, since Java still owns those references. The store is assigned through the
		/// virtual setter, so an override sees the new value.
		/// </summary>
		static void n_SetStore_Lcom_solletix_store_RequestStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Store.IRequestStore p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Store.IRequestStore> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Store = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Store is the one property with both a getter and a setter. Each keeps its own cached
		/// method ID.
		/// </summary>
		static IntPtr id_getStore;
		static IntPtr id_setStore_Lcom_solletix_store_RequestStore_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='setStore' and count(parameter)=1 and parameter[1][@type='com.solletix.store.RequestStore']]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getStore' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Store.IRequestStore Store {
			[Register ("getStore", "()Lcom/solletix/store/RequestStore;", "GetGetStoreHandler")]
			get {
				if (id_getStore == IntPtr.Zero)
					id_getStore = JNIEnv.GetMethodID (class_ref, "getStore", "()Lcom/solletix/store/RequestStore;");

				// The store comes back as a Java object and is wrapped as the IRequestStore
				// interface, taking over the local reference.
				if (base.GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Store.IRequestStore> (JNIEnv.CallObjectMethod  (Handle, id_getStore), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Store.IRequestStore> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStore", "()Lcom/solletix/store/RequestStore;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStore", "(Lcom/solletix/store/RequestStore;)V", "GetSetStore_Lcom_solletix_store_RequestStore_Handler")]
			set {
				if (id_setStore_Lcom_solletix_store_RequestStore_ == IntPtr.Zero)
					id_setStore_Lcom_solletix_store_RequestStore_ = JNIEnv.GetMethodID (class_ref, "setStore", "(Lcom/solletix/store/RequestStore;)V");

				// The new store is passed as its Java handle in a one-slot buffer. No reference is
				// created or freed here.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same choice as in the getters: a virtual setStore for the exact type, a
				// non-virtual setStore on ThresholdClass for subclasses, so base.Store = x from an
				// override does not recurse.
				if (base.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStore_Lcom_solletix_store_RequestStore_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStore", "(Lcom/solletix/store/RequestStore;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getURL on a managed subclass.
		/// </summary>
		static Delegate cb_getURL;
#pragma warning disable 0169
		static Delegate GetGetURLHandler ()
		{
			if (cb_getURL == null)
				cb_getURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetURL);
			return cb_getURL;
		}

		static IntPtr n_GetURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's URL string into a new Java string reference.
			return JNIEnv.NewString (__this.URL);
		}
#pragma warning restore 0169

		static IntPtr id_getURL;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getURL' and count(parameter)=0]"
		public virtual unsafe string URL {
			[Register ("getURL", "()Ljava/lang/String;", "GetGetURLHandler")]
			get {
				if (id_getURL == IntPtr.Zero)
					id_getURL = JNIEnv.GetMethodID (class_ref, "getURL", "()Ljava/lang/String;");

				// The returned java.lang.String is converted and its local reference released by
				// GetString.
				if (base.GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getURL), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID of the static addGlobalListener. Both events below reach Java only through
		/// AddGlobalListener and RemoveGlobalListener.
		/// </summary>
		static IntPtr id_addGlobalListener_Lcom_solletix_net_IRequestListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='removeGlobalListener' and count(parameter)=1 and parameter[1][@type='com.solletix.net.IRequestListener']]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='addGlobalListener' and count(parameter)=1 and parameter[1][@type='com.solletix.net.IRequestListener']]"
		public event global::System.EventHandler<ReplyReceivedEventArgs> ReplyReceived {
			// EventHelper.AddEventHandler checks weak_implementor_AddGlobalListener. If it holds
			// no live implementor, EventHelper builds one with
			// __CreateIRequestListenerImplementor, registers it through AddGlobalListener and
			// stores it weakly. It then attaches value to OnReplyReceivedHandler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solletix.Net.IRequestListener, global::Com.Solletix.Net.IRequestListenerImplementor>(
						ref weak_implementor_AddGlobalListener,
						__CreateIRequestListenerImplementor,
						AddGlobalListener,
						__h => __h.OnReplyReceivedHandler += value);
			}
			// Detaches value from the implementor. Once __IsEmpty reports it empty, EventHelper
			// unregisters it through RemoveGlobalListener and clears the weak reference.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solletix.Net.IRequestListener, global::Com.Solletix.Net.IRequestListenerImplementor>(
						ref weak_implementor_AddGlobalListener,
						global::Com.Solletix.Net.IRequestListenerImplementor.__IsEmpty,
						RemoveGlobalListener,
						__h => __h.OnReplyReceivedHandler -= value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='removeGlobalListener' and count(parameter)=1 and parameter[1][@type='com.solletix.net.IRequestListener']]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='addGlobalListener' and count(parameter)=1 and parameter[1][@type='com.solletix.net.IRequestListener']]"
		public event global::System.EventHandler<RequestSentEventArgs> RequestSent {
			// Shares weak_implementor_AddGlobalListener with ReplyReceived. Subscribing to both
			// events therefore registers one implementor with Java, not two; only the handler slot
			// differs.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solletix.Net.IRequestListener, global::Com.Solletix.Net.IRequestListenerImplementor>(
						ref weak_implementor_AddGlobalListener,
						__CreateIRequestListenerImplementor,
						AddGlobalListener,
						__h => __h.OnRequestSentHandler += value);
			}
			// Whether the shared implementor is unregistered depends on __IsEmpty for that shared
			// object, not on this event alone.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solletix.Net.IRequestListener, global::Com.Solletix.Net.IRequestListenerImplementor>(
						ref weak_implementor_AddGlobalListener,
						global::Com.Solletix.Net.IRequestListenerImplementor.__IsEmpty,
						RemoveGlobalListener,
						__h => __h.OnRequestSentHandler -= value);
			}
		}

		/// <summary>
		/// Weak so this request does not keep the implementor alive by itself. When the target has
		/// been collected, the next subscription creates and registers a fresh one.
		/// </summary>
		global::System.WeakReference weak_implementor_AddGlobalListener;

		/// <summary>
		/// Factory handed to EventHelper, used only when no live implementor exists. The
		/// implementor is constructed with this request.
		/// </summary>
		global::Com.Solletix.Net.IRequestListenerImplementor __CreateIRequestListenerImplementor ()
		{
			return new global::Com.Solletix.Net.IRequestListenerImplementor (this);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='addGlobalListener' and count(parameter)=1 and parameter[1][@type='com.solletix.net.IRequestListener']]"
		[Register ("addGlobalListener", "(Lcom/solletix/net/IRequestListener;)V", "")]
		public static unsafe void AddGlobalListener (global::Com.Solletix.Net.IRequestListener p0)
		{
			// A static call on class_ref, not on Handle. The listener is registered with the Java
			// class, not with this request instance, unlike SetListener.
			if (id_addGlobalListener_Lcom_solletix_net_IRequestListener_ == IntPtr.Zero)
				id_addGlobalListener_Lcom_solletix_net_IRequestListener_ = JNIEnv.GetStaticMethodID (class_ref, "addGlobalListener", "(Lcom/solletix/net/IRequestListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallStaticVoidMethod needs no threshold check, because static methods have no
			// override to dispatch to.
			JNIEnv.CallStaticVoidMethod (class_ref, id_addGlobalListener_Lcom_solletix_net_IRequestListener_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to addRequestHeader on a managed subclass.
		/// </summary>
		static Delegate cb_addRequestHeader_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddRequestHeader_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addRequestHeader_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addRequestHeader_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddRequestHeader_Ljava_lang_String_Ljava_lang_String_);
			return cb_addRequestHeader_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are converted with DoNotTransfer because the Java caller owns them.
		/// They are forwarded in the same order to the virtual AddRequestHeader.
		/// </summary>
		static void n_AddRequestHeader_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddRequestHeader (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_addRequestHeader_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='addRequestHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addRequestHeader", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddRequestHeader_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddRequestHeader (string p0, string p1)
		{
			if (id_addRequestHeader_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addRequestHeader_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addRequestHeader", "(Ljava/lang/String;Ljava/lang/String;)V");
			// p0 and p1 become two new string references, placed in the buffer in signature order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Exact type uses the cached ID. A subclass uses a non-virtual call so that
				// base.AddRequestHeader from an override reaches Java.
				if (base.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addRequestHeader_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addRequestHeader", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Both string references are deleted whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static helper: hands a JSONObject to Java and returns the string Java builds from it.
		/// </summary>
		static IntPtr id_constructParamString_Lcom_solletix_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='constructParamString' and count(parameter)=1 and parameter[1][@type='com.solletix.json.JSONObject']]"
		[Register ("constructParamString", "(Lcom/solletix/json/JSONObject;)Ljava/lang/String;", "")]
		public static unsafe string ConstructParamString (global::Com.Solletix.Json.JSONObject p0)
		{
			if (id_constructParamString_Lcom_solletix_json_JSONObject_ == IntPtr.Zero)
				id_constructParamString_Lcom_solletix_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "constructParamString", "(Lcom/solletix/json/JSONObject;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// The JSONObject is passed by its existing handle. Only the returned string reference
			// needs handling, and GetString releases it.
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_constructParamString_Lcom_solletix_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static helper taking three strings and returning one. How the result is formed is
		/// decided in Java.
		/// </summary>
		static IntPtr id_generateRequestSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='generateRequestSignature' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("generateRequestSignature", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GenerateRequestSignature (string p0, string p1, string p2)
		{
			if (id_generateRequestSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_generateRequestSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "generateRequestSignature", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Three new string references, placed in argument order. Static methods need no
			// threshold check.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The return sits inside try, so the finally block still deletes all three
				// arguments after the result has been converted.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_generateRequestSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getHeaderField on a managed subclass.
		/// </summary>
		static Delegate cb_getHeaderField_Lcom_solletix_net_SolleTixRequest_Header_;
#pragma warning disable 0169
		static Delegate GetGetHeaderField_Lcom_solletix_net_SolleTixRequest_Header_Handler ()
		{
			if (cb_getHeaderField_Lcom_solletix_net_SolleTixRequest_Header_ == null)
				cb_getHeaderField_Lcom_solletix_net_SolleTixRequest_Header_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHeaderField_Lcom_solletix_net_SolleTixRequest_Header_);
			return cb_getHeaderField_Lcom_solletix_net_SolleTixRequest_Header_;
		}

		static IntPtr n_GetHeaderField_Lcom_solletix_net_SolleTixRequest_Header_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Header argument is an enum constant owned by the Java caller, so it is wrapped
			// without ownership.
			global::Com.Solletix.Net.SolleTixRequest.Header p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Header> (native_p0, JniHandleOwnership.DoNotTransfer);
			IList<string> __ret = __this.GetHeaderField (p0);
			// The override's IList<string> goes back to Java as a java.util.List local reference
			// made by JavaList.ToLocalJniHandle.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getHeaderField_Lcom_solletix_net_SolleTixRequest_Header_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getHeaderField' and count(parameter)=1 and parameter[1][@type='com.solletix.net.SolleTixRequest.Header']]"
		[Register ("getHeaderField", "(Lcom/solletix/net/SolleTixRequest$Header;)Ljava/util/List;", "GetGetHeaderField_Lcom_solletix_net_SolleTixRequest_Header_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetHeaderField (global::Com.Solletix.Net.SolleTixRequest.Header p0)
		{
			// Resolves getHeaderField, which takes one Header constant and returns a Java list.
			if (id_getHeaderField_Lcom_solletix_net_SolleTixRequest_Header_ == IntPtr.Zero)
				id_getHeaderField_Lcom_solletix_net_SolleTixRequest_Header_ = JNIEnv.GetMethodID (class_ref, "getHeaderField", "(Lcom/solletix/net/SolleTixRequest$Header;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::System.Collections.Generic.IList<string> __ret;
			// Both dispatch branches assign __ret, so a single return serves either path. The list
			// is exposed through JavaList<string>.FromJniHandle with ownership of the local
			// reference.
			if (base.GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getHeaderField_Lcom_solletix_net_SolleTixRequest_Header_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderField", "(Lcom/solletix/net/SolleTixRequest$Header;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the one-string getJSONResponse overload.
		/// </summary>
		static Delegate cb_getJSONResponse_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetJSONResponse_Ljava_lang_String_Handler ()
		{
			if (cb_getJSONResponse_Ljava_lang_String_ == null)
				cb_getJSONResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetJSONResponse_Ljava_lang_String_);
			return cb_getJSONResponse_Ljava_lang_String_;
		}

		static IntPtr n_GetJSONResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string argument stays owned by Java and is only read here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Json.JSONObject __ret = __this.GetJSONResponse (p0);
			// The override's JSONObject goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getJSONResponse_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getJSONResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getJSONResponse", "(Ljava/lang/String;)Lcom/solletix/json/JSONObject;", "GetGetJSONResponse_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Json.JSONObject GetJSONResponse (string p0)
		{
			// The ID for the (String) signature is distinct from the no-argument getJSONResponse
			// ID cached for the JSONResponse property.
			if (id_getJSONResponse_Ljava_lang_String_ == IntPtr.Zero)
				id_getJSONResponse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getJSONResponse", "(Ljava/lang/String;)Lcom/solletix/json/JSONObject;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Solletix.Json.JSONObject __ret;
				// The exact-type branch uses the cached ID; subclasses get a non-virtual call. The
				// result is wrapped with ownership either way.
				if (base.GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getJSONResponse_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJSONResponse", "(Ljava/lang/String;)Lcom/solletix/json/JSONObject;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The argument string is released after the call, including when Java throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static helper that takes a map of strings to string lists plus a string and returns a
		/// list of strings.
		/// </summary>
		static IntPtr id_getResponseHeader_Ljava_util_Map_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getResponseHeader' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='java.lang.String']]"
		[Register ("getResponseHeader", "(Ljava/util/Map;Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string> GetResponseHeader (global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p0, string p1)
		{
			if (id_getResponseHeader_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_getResponseHeader_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getResponseHeader", "(Ljava/util/Map;Ljava/lang/String;)Ljava/util/List;");
			// The managed dictionary becomes a java.util.Map local reference through
			// JavaDictionary.ToLocalJniHandle, with values typed as IList<string>. The string
			// becomes a second reference.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The returned java.util.List is exposed as IList<string>, taking over its local
				// reference. The finally block then deletes the map and string arguments.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getResponseHeader_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getState on a managed subclass.
		/// </summary>
		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's State constant to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetState ());
		}
#pragma warning restore 0169

		static IntPtr id_getState;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getState' and count(parameter)=0]"
		[Register ("getState", "()Lcom/solletix/net/SolleTixRequest$State;", "GetGetStateHandler")]
		public virtual unsafe global::Com.Solletix.Net.SolleTixRequest.State GetState ()
		{
			if (id_getState == IntPtr.Zero)
				id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/solletix/net/SolleTixRequest$State;");

			// The State constant comes back as a Java object and is wrapped with ownership of the
			// local reference.
			if (base.GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.State> (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.State> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "()Lcom/solletix/net/SolleTixRequest$State;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls to getType on a managed subclass.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Inside this class, __this.GetType () means the method below returning the request's
			// Type constant, not the CLR runtime type. So Java receives the enum value.
			return JNIEnv.ToLocalJniHandle (__this.GetType ());
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='com.solletix.net.SolleTixRequest.Type']]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcom/solletix/net/SolleTixRequest$Type;", "GetGetTypeHandler")]
		public virtual unsafe global::Com.Solletix.Net.SolleTixRequest.Type GetType ()
		{
			if (id_getType == IntPtr.Zero)
				id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/solletix/net/SolleTixRequest$Type;");

			// base.GetType() is required here: a bare GetType() would call this same method again
			// instead of returning the CLR type.
			if (base.GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/solletix/net/SolleTixRequest$Type;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls to onRequestFinished on a managed subclass.
		/// </summary>
		static Delegate cb_onRequestFinished_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
		static Delegate GetOnRequestFinished_Lcom_solletix_net_http_HttpResponse_Handler ()
		{
			if (cb_onRequestFinished_Lcom_solletix_net_http_HttpResponse_ == null)
				cb_onRequestFinished_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFinished_Lcom_solletix_net_http_HttpResponse_);
			return cb_onRequestFinished_Lcom_solletix_net_http_HttpResponse_;
		}

		static void n_OnRequestFinished_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The HttpResponse from Java is wrapped without ownership and passed to the virtual
			// OnRequestFinished, so a managed override receives it.
			global::Com.Solletix.Net.Http.HttpResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFinished (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onRequestFinished_Lcom_solletix_net_http_HttpResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='onRequestFinished' and count(parameter)=1 and parameter[1][@type='com.solletix.net.http.HttpResponse']]"
		[Register ("onRequestFinished", "(Lcom/solletix/net/http/HttpResponse;)V", "GetOnRequestFinished_Lcom_solletix_net_http_HttpResponse_Handler")]
		public virtual unsafe void OnRequestFinished (global::Com.Solletix.Net.Http.HttpResponse p0)
		{
			// Called from managed code, this hands the response to the Java implementation. An
			// override that wants that behaviour calls base.OnRequestFinished, which takes the
			// non-virtual branch.
			if (id_onRequestFinished_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
				id_onRequestFinished_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onRequestFinished", "(Lcom/solletix/net/http/HttpResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact type uses the cached ID; subclasses call the SolleTixRequest implementation
			// non-virtually.
			if (base.GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRequestFinished_Lcom_solletix_net_http_HttpResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFinished", "(Lcom/solletix/net/http/HttpResponse;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to onResponseRequestSent on a managed subclass.
		/// </summary>
		static Delegate cb_onResponseRequestSent;
#pragma warning disable 0169
		static Delegate GetOnResponseRequestSentHandler ()
		{
			if (cb_onResponseRequestSent == null)
				cb_onResponseRequestSent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResponseRequestSent);
			return cb_onResponseRequestSent;
		}

		static void n_OnResponseRequestSent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No arguments to convert. The call only forwards to the virtual method so an override
			// runs.
			__this.OnResponseRequestSent ();
		}
#pragma warning restore 0169

		static IntPtr id_onResponseRequestSent;
		[Register ("onResponseRequestSent", "()V", "GetOnResponseRequestSentHandler")]
		public virtual void OnResponseRequestSent ()
		{
			// A no-argument, void Java method. The only decision is between virtual and
			// non-virtual dispatch.
			if (id_onResponseRequestSent == IntPtr.Zero)
				id_onResponseRequestSent = JNIEnv.GetMethodID (class_ref, "onResponseRequestSent", "()V");

			if (base.GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onResponseRequestSent);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResponseRequestSent", "()V"));
		}

		/// <summary>
		/// Cached ID of the static removeGlobalListener, the counterpart of addGlobalListener.
		/// </summary>
		static IntPtr id_removeGlobalListener_Lcom_solletix_net_IRequestListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='removeGlobalListener' and count(parameter)=1 and parameter[1][@type='com.solletix.net.IRequestListener']]"
		[Register ("removeGlobalListener", "(Lcom/solletix/net/IRequestListener;)V", "")]
		public static unsafe void RemoveGlobalListener (global::Com.Solletix.Net.IRequestListener p0)
		{
			if (id_removeGlobalListener_Lcom_solletix_net_IRequestListener_ == IntPtr.Zero)
				id_removeGlobalListener_Lcom_solletix_net_IRequestListener_ = JNIEnv.GetStaticMethodID (class_ref, "removeGlobalListener", "(Lcom/solletix/net/IRequestListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A static call on the class. Removal is meant for a listener registered through
			// AddGlobalListener, which is also how the events unsubscribe.
			JNIEnv.CallStaticVoidMethod (class_ref, id_removeGlobalListener_Lcom_solletix_net_IRequestListener_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to reset on a managed subclass.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual Reset so an override runs when Java calls reset.
			__this.Reset ();
		}
#pragma warning restore 0169

		static IntPtr id_reset;
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");

			// Exact type: virtual reset. Subclass: the SolleTixRequest implementation, called
			// non-virtually.
			if (base.GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reset);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls to send on a managed subclass.
		/// </summary>
		static Delegate cb_send;
#pragma warning disable 0169
		static Delegate GetSendHandler ()
		{
			if (cb_send == null)
				cb_send = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Send);
			return cb_send;
		}

		static void n_Send (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual Send so an override runs when Java calls send.
			__this.Send ();
		}
#pragma warning restore 0169

		static IntPtr id_send;
		[Register ("send", "()V", "GetSendHandler")]
		public virtual void Send ()
		{
			if (id_send == IntPtr.Zero)
				id_send = JNIEnv.GetMethodID (class_ref, "send", "()V");

			// Exact type: virtual send. Subclass: non-virtual send on ThresholdClass, so
			// base.Send() from an override reaches Java.
			if (base.GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_send);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls to setClient on a managed subclass.
		/// </summary>
		static Delegate cb_setClient_Lcom_solletix_net_http_HttpClient_;
#pragma warning disable 0169
		static Delegate GetSetClient_Lcom_solletix_net_http_HttpClient_Handler ()
		{
			if (cb_setClient_Lcom_solletix_net_http_HttpClient_ == null)
				cb_setClient_Lcom_solletix_net_http_HttpClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClient_Lcom_solletix_net_http_HttpClient_);
			return cb_setClient_Lcom_solletix_net_http_HttpClient_;
		}

		static void n_SetClient_Lcom_solletix_net_http_HttpClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is typed as the HttpClient interface and is wrapped as IHttpClient
			// without taking ownership.
			global::Com.Solletix.Net.Http.IHttpClient p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.IHttpClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetClient (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setClient_Lcom_solletix_net_http_HttpClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='setClient' and count(parameter)=1 and parameter[1][@type='com.solletix.net.http.HttpClient']]"
		[Register ("setClient", "(Lcom/solletix/net/http/HttpClient;)V", "GetSetClient_Lcom_solletix_net_http_HttpClient_Handler")]
		public virtual unsafe void SetClient (global::Com.Solletix.Net.Http.IHttpClient p0)
		{
			if (id_setClient_Lcom_solletix_net_http_HttpClient_ == IntPtr.Zero)
				id_setClient_Lcom_solletix_net_http_HttpClient_ = JNIEnv.GetMethodID (class_ref, "setClient", "(Lcom/solletix/net/http/HttpClient;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The client is passed by its Java handle. Dispatch follows the exact-type versus
			// subclass rule.
			if (base.GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setClient_Lcom_solletix_net_http_HttpClient_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClient", "(Lcom/solletix/net/http/HttpClient;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to setListener on a managed subclass.
		/// </summary>
		static Delegate cb_setListener_Lcom_solletix_net_IRequestListener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_solletix_net_IRequestListener_Handler ()
		{
			if (cb_setListener_Lcom_solletix_net_IRequestListener_ == null)
				cb_setListener_Lcom_solletix_net_IRequestListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_solletix_net_IRequestListener_);
			return cb_setListener_Lcom_solletix_net_IRequestListener_;
		}

		static void n_SetListener_Lcom_solletix_net_IRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener from Java is wrapped as IRequestListener without ownership before it
			// reaches the override.
			global::Com.Solletix.Net.IRequestListener p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.IRequestListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setListener_Lcom_solletix_net_IRequestListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.solletix.net.IRequestListener']]"
		[Register ("setListener", "(Lcom/solletix/net/IRequestListener;)V", "GetSetListener_Lcom_solletix_net_IRequestListener_Handler")]
		public virtual unsafe void SetListener (global::Com.Solletix.Net.IRequestListener p0)
		{
			// A per-instance call on Handle. Unlike the static AddGlobalListener used by the
			// events, it targets only this request.
			if (id_setListener_Lcom_solletix_net_IRequestListener_ == IntPtr.Zero)
				id_setListener_Lcom_solletix_net_IRequestListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/solletix/net/IRequestListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (base.GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setListener_Lcom_solletix_net_IRequestListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/solletix/net/IRequestListener;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to setParams on a managed subclass.
		/// </summary>
		static Delegate cb_setParams_Lcom_solletix_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetSetParams_Lcom_solletix_json_JSONObject_Handler ()
		{
			if (cb_setParams_Lcom_solletix_json_JSONObject_ == null)
				cb_setParams_Lcom_solletix_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParams_Lcom_solletix_json_JSONObject_);
			return cb_setParams_Lcom_solletix_json_JSONObject_;
		}

		static void n_SetParams_Lcom_solletix_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the JSONObject from Java to the virtual SetParams, so an override receives
			// it.
			__this.SetParams (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setParams_Lcom_solletix_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='setParams' and count(parameter)=1 and parameter[1][@type='com.solletix.json.JSONObject']]"
		[Register ("setParams", "(Lcom/solletix/json/JSONObject;)V", "GetSetParams_Lcom_solletix_json_JSONObject_Handler")]
		public virtual unsafe void SetParams (global::Com.Solletix.Json.JSONObject p0)
		{
			// Takes a JSONObject; Params reads back a string.
			if (id_setParams_Lcom_solletix_json_JSONObject_ == IntPtr.Zero)
				id_setParams_Lcom_solletix_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setParams", "(Lcom/solletix/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (base.GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setParams_Lcom_solletix_json_JSONObject_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParams", "(Lcom/solletix/json/JSONObject;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to setPriority on a managed subclass.
		/// </summary>
		static Delegate cb_setPriority_Lcom_solletix_net_SolleTixRequest_Priority_;
#pragma warning disable 0169
		static Delegate GetSetPriority_Lcom_solletix_net_SolleTixRequest_Priority_Handler ()
		{
			if (cb_setPriority_Lcom_solletix_net_SolleTixRequest_Priority_ == null)
				cb_setPriority_Lcom_solletix_net_SolleTixRequest_Priority_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPriority_Lcom_solletix_net_SolleTixRequest_Priority_);
			return cb_setPriority_Lcom_solletix_net_SolleTixRequest_Priority_;
		}

		static void n_SetPriority_Lcom_solletix_net_SolleTixRequest_Priority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Priority constant from Java is wrapped without ownership.
			global::Com.Solletix.Net.SolleTixRequest.Priority p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Priority> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPriority (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPriority_Lcom_solletix_net_SolleTixRequest_Priority_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='com.solletix.net.SolleTixRequest.Priority']]"
		[Register ("setPriority", "(Lcom/solletix/net/SolleTixRequest$Priority;)V", "GetSetPriority_Lcom_solletix_net_SolleTixRequest_Priority_Handler")]
		public virtual unsafe void SetPriority (global::Com.Solletix.Net.SolleTixRequest.Priority p0)
		{
			if (id_setPriority_Lcom_solletix_net_SolleTixRequest_Priority_ == IntPtr.Zero)
				id_setPriority_Lcom_solletix_net_SolleTixRequest_Priority_ = JNIEnv.GetMethodID (class_ref, "setPriority", "(Lcom/solletix/net/SolleTixRequest$Priority;)V");
			JValue* __args = stackalloc JValue [1];
			// The Priority constant travels as its existing Java handle; there is no matching
			// getter in this class.
			__args [0] = new JValue (p0);
			if (base.GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPriority_Lcom_solletix_net_SolleTixRequest_Priority_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPriority", "(Lcom/solletix/net/SolleTixRequest$Priority;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to setProcessCookies on a managed subclass. Its signature
		/// takes a plain bool.
		/// </summary>
		static Delegate cb_setProcessCookies_Z;
#pragma warning disable 0169
		static Delegate GetSetProcessCookies_ZHandler ()
		{
			if (cb_setProcessCookies_Z == null)
				cb_setProcessCookies_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetProcessCookies_Z);
			return cb_setProcessCookies_Z;
		}

		static void n_SetProcessCookies_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JNI boolean arrives already converted to bool and is forwarded unchanged.
			__this.SetProcessCookies (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setProcessCookies_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='setProcessCookies' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setProcessCookies", "(Z)V", "GetSetProcessCookies_ZHandler")]
		public virtual unsafe void SetProcessCookies (bool p0)
		{
			if (id_setProcessCookies_Z == IntPtr.Zero)
				id_setProcessCookies_Z = JNIEnv.GetMethodID (class_ref, "setProcessCookies", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool goes straight into the JValue to match the Z (boolean) parameter in the
			// signature.
			__args [0] = new JValue (p0);
			if (base.GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setProcessCookies_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProcessCookies", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to setType on a managed subclass.
		/// </summary>
		static Delegate cb_setType_Lcom_solletix_net_SolleTixRequest_Type_;
#pragma warning disable 0169
		static Delegate GetSetType_Lcom_solletix_net_SolleTixRequest_Type_Handler ()
		{
			if (cb_setType_Lcom_solletix_net_SolleTixRequest_Type_ == null)
				cb_setType_Lcom_solletix_net_SolleTixRequest_Type_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetType_Lcom_solletix_net_SolleTixRequest_Type_);
			return cb_setType_Lcom_solletix_net_SolleTixRequest_Type_;
		}

		static void n_SetType_Lcom_solletix_net_SolleTixRequest_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Net.SolleTixRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.SolleTixRequest.Type p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the Type constant from Java to the virtual SetType.
			__this.SetType (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setType_Lcom_solletix_net_SolleTixRequest_Type_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='com.solletix.net.SolleTixRequest.Type']]"
		[Register ("setType", "(Lcom/solletix/net/SolleTixRequest$Type;)V", "GetSetType_Lcom_solletix_net_SolleTixRequest_Type_Handler")]
		public virtual unsafe void SetType (global::Com.Solletix.Net.SolleTixRequest.Type p0)
		{
			if (id_setType_Lcom_solletix_net_SolleTixRequest_Type_ == IntPtr.Zero)
				id_setType_Lcom_solletix_net_SolleTixRequest_Type_ = JNIEnv.GetMethodID (class_ref, "setType", "(Lcom/solletix/net/SolleTixRequest$Type;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (base.GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setType_Lcom_solletix_net_SolleTixRequest_Type_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setType", "(Lcom/solletix/net/SolleTixRequest$Type;)V"), __args);
		}

		/// <java-name>
		/// com/solletix/net/SolleTixRequest$Header
		/// </java-name>
		[global::Android.Runtime.Register ("com/solletix/net/SolleTixRequest$Header", DoNotGenerateAcw=true)]
		public sealed class Header : global::Java.Lang.Enum {

			/// <summary>
			/// Each Header constant getter resolves its static field ID once against Header's own
			/// class_ref. It reads the Java field on every call and passes the reference to
			/// GetObject, which supplies the managed wrapper and owns the reference.
			/// </summary>
			static IntPtr CACHE_CONTROL_jfieldId;

			[global::Android.Runtime.Register ("CACHE_CONTROL")]
			public static global::Com.Solletix.Net.SolleTixRequest.Header CacheControl {
				get {
					if (CACHE_CONTROL_jfieldId == IntPtr.Zero)
						CACHE_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHE_CONTROL", "Lcom/solletix/net/SolleTixRequest$Header;");
					// The field is read on every access rather than cached as a managed object.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Header> (JNIEnv.GetStaticObjectField (class_ref, CACHE_CONTROL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr CONTENT_LENGTH_jfieldId;

			[global::Android.Runtime.Register ("CONTENT_LENGTH")]
			public static global::Com.Solletix.Net.SolleTixRequest.Header ContentLength {
				get {
					if (CONTENT_LENGTH_jfieldId == IntPtr.Zero)
						CONTENT_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTENT_LENGTH", "Lcom/solletix/net/SolleTixRequest$Header;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Header> (JNIEnv.GetStaticObjectField (class_ref, CONTENT_LENGTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr CONTENT_TYPE_jfieldId;

			[global::Android.Runtime.Register ("CONTENT_TYPE")]
			public static global::Com.Solletix.Net.SolleTixRequest.Header ContentType {
				get {
					if (CONTENT_TYPE_jfieldId == IntPtr.Zero)
						CONTENT_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTENT_TYPE", "Lcom/solletix/net/SolleTixRequest$Header;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Header> (JNIEnv.GetStaticObjectField (class_ref, CONTENT_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr LOCATION_jfieldId;

			[global::Android.Runtime.Register ("LOCATION")]
			public static global::Com.Solletix.Net.SolleTixRequest.Header Location {
				get {
					if (LOCATION_jfieldId == IntPtr.Zero)
						LOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATION", "Lcom/solletix/net/SolleTixRequest$Header;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Header> (JNIEnv.GetStaticObjectField (class_ref, LOCATION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SET_COOKIE_jfieldId;

			[global::Android.Runtime.Register ("SET_COOKIE")]
			public static global::Com.Solletix.Net.SolleTixRequest.Header SetCookie {
				get {
					if (SET_COOKIE_jfieldId == IntPtr.Zero)
						SET_COOKIE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_COOKIE", "Lcom/solletix/net/SolleTixRequest$Header;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Header> (JNIEnv.GetStaticObjectField (class_ref, SET_COOKIE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr USER_AGENT_jfieldId;

			[global::Android.Runtime.Register ("USER_AGENT")]
			public static global::Com.Solletix.Net.SolleTixRequest.Header UserAgent {
				get {
					if (USER_AGENT_jfieldId == IntPtr.Zero)
						USER_AGENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER_AGENT", "Lcom/solletix/net/SolleTixRequest$Header;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Header> (JNIEnv.GetStaticObjectField (class_ref, USER_AGENT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Inside Header, class_ref and java_class_handle hide the outer class's members of the
			/// same names. Every ID in this nested class is therefore looked up in
			/// com/solletix/net/SolleTixRequest$Header, not in the request class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/net/SolleTixRequest$Header", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// typeof (Header) is this nested enum class. It serves as the threshold type for the
			/// base Java.Lang.Enum machinery.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Header); }
			}

			/// <summary>
			/// Internal, so outside code obtains Header values only through the constant
			/// properties, ValueOf or Values.
			/// </summary>
			internal Header (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getKey;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest$Header']/method[@name='getKey' and count(parameter)=0]"
			public string Key {
				// Signature ()Ljava/lang/String; means the Java constant returns its key as a
				// string.
				[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
				get {
					if (id_getKey == IntPtr.Zero)
						id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");
					// No threshold branch: Header is sealed, so there are no managed subclasses
					// and a plain virtual call is enough.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest$Header']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/net/SolleTixRequest$Header;", "")]
			public static unsafe global::Com.Solletix.Net.SolleTixRequest.Header ValueOf (string p0)
			{
				// Static ID for Header.valueOf(String), resolved once.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/net/SolleTixRequest$Header;");
				// The name becomes a Java string for the call and is deleted in finally. A name
				// that matches no constant makes the Java call throw, as Enum.valueOf does.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Header> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest$Header']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/net/SolleTixRequest$Header;", "")]
			public static unsafe global::Com.Solletix.Net.SolleTixRequest.Header[] Values ()
			{
				// Static ID for Header.values().
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/net/SolleTixRequest$Header;");
				// GetArray turns the returned Java array into a managed array of Header and takes
				// over the local reference. The cast is needed because GetArray returns an untyped
				// Array.
				return (global::Com.Solletix.Net.SolleTixRequest.Header[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Net.SolleTixRequest.Header));
			}

		}
		/// <java-name>
		/// com/solletix/net/SolleTixRequest$Priority
		/// </java-name>
		[global::Android.Runtime.Register ("com/solletix/net/SolleTixRequest$Priority", DoNotGenerateAcw=true)]
		public sealed class Priority : global::Java.Lang.Enum {

			/// <summary>
			/// Priority constants use the same pattern as Header: the field ID is cached, the
			/// static field is read on each access, and the result is wrapped with ownership.
			/// </summary>
			static IntPtr HIGH_jfieldId;

			[global::Android.Runtime.Register ("HIGH")]
			public static global::Com.Solletix.Net.SolleTixRequest.Priority High {
				get {
					if (HIGH_jfieldId == IntPtr.Zero)
						HIGH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIGH", "Lcom/solletix/net/SolleTixRequest$Priority;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Priority> (JNIEnv.GetStaticObjectField (class_ref, HIGH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr LOW_jfieldId;

			[global::Android.Runtime.Register ("LOW")]
			public static global::Com.Solletix.Net.SolleTixRequest.Priority Low {
				get {
					if (LOW_jfieldId == IntPtr.Zero)
						LOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOW", "Lcom/solletix/net/SolleTixRequest$Priority;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Priority> (JNIEnv.GetStaticObjectField (class_ref, LOW_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr NORMAL_jfieldId;

			[global::Android.Runtime.Register ("NORMAL")]
			public static global::Com.Solletix.Net.SolleTixRequest.Priority Normal {
				get {
					if (NORMAL_jfieldId == IntPtr.Zero)
						NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lcom/solletix/net/SolleTixRequest$Priority;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Priority> (JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the outer class_ref, so Priority's IDs resolve against
			/// com/solletix/net/SolleTixRequest$Priority.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/net/SolleTixRequest$Priority", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Priority); }
			}

			/// <summary>
			/// Internal, so Priority values come only from High, Low, Normal, ValueOf or Values.
			/// </summary>
			internal Priority (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest$Priority']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/net/SolleTixRequest$Priority;", "")]
			public static unsafe global::Com.Solletix.Net.SolleTixRequest.Priority ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/net/SolleTixRequest$Priority;");
				// Name in as a Java string, released in finally. The constant Java returns is
				// wrapped with ownership.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Priority> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest$Priority']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/net/SolleTixRequest$Priority;", "")]
			public static unsafe global::Com.Solletix.Net.SolleTixRequest.Priority[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/net/SolleTixRequest$Priority;");
				// Converts the Java array from values() into a managed Priority array, taking over
				// the reference.
				return (global::Com.Solletix.Net.SolleTixRequest.Priority[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Net.SolleTixRequest.Priority));
			}

		}
		/// <java-name>
		/// com/solletix/net/SolleTixRequest$State
		/// </java-name>
		[global::Android.Runtime.Register ("com/solletix/net/SolleTixRequest$State", DoNotGenerateAcw=true)]
		public sealed class State : global::Java.Lang.Enum {

			/// <summary>
			/// State constants follow the same cached-field-ID pattern as the other nested enums.
			/// </summary>
			static IntPtr COMPLETED_jfieldId;

			[global::Android.Runtime.Register ("COMPLETED")]
			public static global::Com.Solletix.Net.SolleTixRequest.State Completed {
				get {
					if (COMPLETED_jfieldId == IntPtr.Zero)
						COMPLETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMPLETED", "Lcom/solletix/net/SolleTixRequest$State;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.State> (JNIEnv.GetStaticObjectField (class_ref, COMPLETED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr FAILED_jfieldId;

			[global::Android.Runtime.Register ("FAILED")]
			public static global::Com.Solletix.Net.SolleTixRequest.State Failed {
				get {
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lcom/solletix/net/SolleTixRequest$State;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.State> (JNIEnv.GetStaticObjectField (class_ref, FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SENDING_jfieldId;

			[global::Android.Runtime.Register ("SENDING")]
			public static global::Com.Solletix.Net.SolleTixRequest.State Sending {
				get {
					if (SENDING_jfieldId == IntPtr.Zero)
						SENDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SENDING", "Lcom/solletix/net/SolleTixRequest$State;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.State> (JNIEnv.GetStaticObjectField (class_ref, SENDING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr UNSENT_jfieldId;

			[global::Android.Runtime.Register ("UNSENT")]
			public static global::Com.Solletix.Net.SolleTixRequest.State Unsent {
				get {
					if (UNSENT_jfieldId == IntPtr.Zero)
						UNSENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNSENT", "Lcom/solletix/net/SolleTixRequest$State;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.State> (JNIEnv.GetStaticObjectField (class_ref, UNSENT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the outer class_ref, so State's IDs resolve against
			/// com/solletix/net/SolleTixRequest$State.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/net/SolleTixRequest$State", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (State); }
			}

			/// <summary>
			/// Internal, so State values come from the constant properties, ValueOf, Values or the
			/// request's GetState.
			/// </summary>
			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_isFinalState;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest$State']/method[@name='isFinalState' and count(parameter)=0]"
			public bool IsFinalState {
				[Register ("isFinalState", "()Z", "GetIsFinalStateHandler")]
				get {
					if (id_isFinalState == IntPtr.Zero)
						id_isFinalState = JNIEnv.GetMethodID (class_ref, "isFinalState", "()Z");
					// A direct virtual call with no threshold branch, because State is sealed.
					return JNIEnv.CallBooleanMethod  (Handle, id_isFinalState);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest$State']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/net/SolleTixRequest$State;", "")]
			public static unsafe global::Com.Solletix.Net.SolleTixRequest.State ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/net/SolleTixRequest$State;");
				// Name in as a Java string, released in finally. The resulting constant is wrapped
				// with ownership.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.State> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest$State']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/net/SolleTixRequest$State;", "")]
			public static unsafe global::Com.Solletix.Net.SolleTixRequest.State[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/net/SolleTixRequest$State;");
				// Converts the Java array from values() into a managed State array, taking over
				// the reference.
				return (global::Com.Solletix.Net.SolleTixRequest.State[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Net.SolleTixRequest.State));
			}

		}
		/// <java-name>
		/// com/solletix/net/SolleTixRequest$Type
		/// </java-name>
		[global::Android.Runtime.Register ("com/solletix/net/SolleTixRequest$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {

			/// <summary>
			/// Type constants use the same pattern as the other enums. The property names are the
			/// Java constant names in Pascal case; for example, SESSION_START becomes SessionStart.
			/// </summary>
			static IntPtr ACHIEVEMENTSLIST_jfieldId;

			[global::Android.Runtime.Register ("ACHIEVEMENTSLIST")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type Achievementslist {
				get {
					if (ACHIEVEMENTSLIST_jfieldId == IntPtr.Zero)
						ACHIEVEMENTSLIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACHIEVEMENTSLIST", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, ACHIEVEMENTSLIST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr ACTION_jfieldId;

			/// <summary>
			/// Inside the nested Type class, the name Action means this constant. Outer-class code
			/// that uses the generic System Action delegate types is outside this scope and
			/// unaffected.
			/// </summary>
			[global::Android.Runtime.Register ("ACTION")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type Action {
				get {
					if (ACTION_jfieldId == IntPtr.Zero)
						ACTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTION", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, ACTION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr CLAIM_jfieldId;

			[global::Android.Runtime.Register ("CLAIM")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type Claim {
				get {
					if (CLAIM_jfieldId == IntPtr.Zero)
						CLAIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLAIM", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, CLAIM_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr CLAIMABLEACHIEVEMENT_jfieldId;

			[global::Android.Runtime.Register ("CLAIMABLEACHIEVEMENT")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type Claimableachievement {
				get {
					if (CLAIMABLEACHIEVEMENT_jfieldId == IntPtr.Zero)
						CLAIMABLEACHIEVEMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLAIMABLEACHIEVEMENT", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, CLAIMABLEACHIEVEMENT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr CONTENT_jfieldId;

			[global::Android.Runtime.Register ("CONTENT")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type Content {
				get {
					if (CONTENT_jfieldId == IntPtr.Zero)
						CONTENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTENT", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, CONTENT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr CPI_jfieldId;

			[global::Android.Runtime.Register ("CPI")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type Cpi {
				get {
					if (CPI_jfieldId == IntPtr.Zero)
						CPI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CPI", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, CPI_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr DELIVERED_jfieldId;

			[global::Android.Runtime.Register ("DELIVERED")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type Delivered {
				get {
					if (DELIVERED_jfieldId == IntPtr.Zero)
						DELIVERED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DELIVERED", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, DELIVERED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr ENROLLMENT_jfieldId;

			[global::Android.Runtime.Register ("ENROLLMENT")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type Enrollment {
				get {
					if (ENROLLMENT_jfieldId == IntPtr.Zero)
						ENROLLMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENROLLMENT", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, ENROLLMENT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This Error constant belongs to the nested Type enum. It has nothing to do with the
			/// request's Error property, which returns a Throwable.
			/// </summary>
			static IntPtr ERROR_jfieldId;

			[global::Android.Runtime.Register ("ERROR")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type Error {
				get {
					if (ERROR_jfieldId == IntPtr.Zero)
						ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr GENERIC_jfieldId;

			[global::Android.Runtime.Register ("GENERIC")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type Generic {
				get {
					if (GENERIC_jfieldId == IntPtr.Zero)
						GENERIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GENERIC", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, GENERIC_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr GEO_EVENTS_jfieldId;

			[global::Android.Runtime.Register ("GEO_EVENTS")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type GeoEvents {
				get {
					if (GEO_EVENTS_jfieldId == IntPtr.Zero)
						GEO_EVENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GEO_EVENTS", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, GEO_EVENTS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr LOG_IN_jfieldId;

			[global::Android.Runtime.Register ("LOG_IN")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type LogIn {
				get {
					if (LOG_IN_jfieldId == IntPtr.Zero)
						LOG_IN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOG_IN", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, LOG_IN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr LOG_OUT_jfieldId;

			[global::Android.Runtime.Register ("LOG_OUT")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type LogOut {
				get {
					if (LOG_OUT_jfieldId == IntPtr.Zero)
						LOG_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOG_OUT", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, LOG_OUT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr OPT_IN_OUT_jfieldId;

			[global::Android.Runtime.Register ("OPT_IN_OUT")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type OptInOut {
				get {
					if (OPT_IN_OUT_jfieldId == IntPtr.Zero)
						OPT_IN_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPT_IN_OUT", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, OPT_IN_OUT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr ORDER_STATUS_UPDATE_jfieldId;

			[global::Android.Runtime.Register ("ORDER_STATUS_UPDATE")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type OrderStatusUpdate {
				get {
					if (ORDER_STATUS_UPDATE_jfieldId == IntPtr.Zero)
						ORDER_STATUS_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ORDER_STATUS_UPDATE", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, ORDER_STATUS_UPDATE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr RECEIPT_UPLOAD_jfieldId;

			[global::Android.Runtime.Register ("RECEIPT_UPLOAD")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type ReceiptUpload {
				get {
					if (RECEIPT_UPLOAD_jfieldId == IntPtr.Zero)
						RECEIPT_UPLOAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECEIPT_UPLOAD", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, RECEIPT_UPLOAD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SESSION_END_jfieldId;

			[global::Android.Runtime.Register ("SESSION_END")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type SessionEnd {
				get {
					if (SESSION_END_jfieldId == IntPtr.Zero)
						SESSION_END_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SESSION_END", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, SESSION_END_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SESSION_START_jfieldId;

			[global::Android.Runtime.Register ("SESSION_START")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type SessionStart {
				get {
					if (SESSION_START_jfieldId == IntPtr.Zero)
						SESSION_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SESSION_START", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, SESSION_START_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SESSION_UPDATE_jfieldId;

			[global::Android.Runtime.Register ("SESSION_UPDATE")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type SessionUpdate {
				get {
					if (SESSION_UPDATE_jfieldId == IntPtr.Zero)
						SESSION_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SESSION_UPDATE", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, SESSION_UPDATE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SIGN_UP_jfieldId;

			[global::Android.Runtime.Register ("SIGN_UP")]
			public static global::Com.Solletix.Net.SolleTixRequest.Type SignUp {
				get {
					if (SIGN_UP_jfieldId == IntPtr.Zero)
						SIGN_UP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGN_UP", "Lcom/solletix/net/SolleTixRequest$Type;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.GetStaticObjectField (class_ref, SIGN_UP_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the outer class_ref, so Type's IDs resolve against
			/// com/solletix/net/SolleTixRequest$Type.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/net/SolleTixRequest$Type", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Inside this nested class, typeof (Type) means the enum class itself, not
				// System.Type, because the nested name wins in its own scope.
				get { return typeof (Type); }
			}

			/// <summary>
			/// Internal, so Type values come from the constant properties, ValueOf, Values or the
			/// request's GetType.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest$Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/net/SolleTixRequest$Type;", "")]
			public static unsafe global::Com.Solletix.Net.SolleTixRequest.Type ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/net/SolleTixRequest$Type;");
				// Name in as a Java string, released in finally. The constant Java returns is
				// wrapped with ownership.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest.Type> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net']/class[@name='SolleTixRequest$Type']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/net/SolleTixRequest$Type;", "")]
			public static unsafe global::Com.Solletix.Net.SolleTixRequest.Type[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/net/SolleTixRequest$Type;");
				// Converts the Java array from values() into a managed Type array and takes over
				// its local reference. The cast narrows GetArray's untyped result.
				return (global::Com.Solletix.Net.SolleTixRequest.Type[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Net.SolleTixRequest.Type));
			}

		}
	}
}
