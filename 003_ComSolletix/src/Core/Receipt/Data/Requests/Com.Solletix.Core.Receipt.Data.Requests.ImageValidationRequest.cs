/*
 * Exposes a Java request class and its nested Builder to C# over JNI, so managed code can assemble
 * the Java request and read back its ImageValidation value. Each member resolves a Java class,
 * method or field ID once, caches it in a static field, and forwards the call through JNIEnv,
 * wrapping any returned Java reference in a managed peer. The Builder's chaining methods pass
 * their argument to the matching Java method and return the Builder that Java hands back, so calls
 * can be chained before Build yields an ImageValidationRequest. Every virtual member also has a
 * static n_ callback and a lazily created delegate, so Java can reach a C# subclass override.
 * Builder's three string properties skip those methods and read or write Java fields directly.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Receipt.Data.Requests {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest']"
	[global::Android.Runtime.Register ("com/solletix/core/receipt/data/requests/ImageValidationRequest", DoNotGenerateAcw=true)]
	public partial class ImageValidationRequest : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference for the outer type; JNIEnv.FindClass fills it on first
		/// use through the ref parameter and later calls reuse it, so the name lookup happens once
		/// per process.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method and constructor ID for the outer class is resolved against this reference.
		/// Builder declares its own class_ref, which hides this one inside the nested class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/receipt/data/requests/ImageValidationRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// The member bodies compare against this class to decide between a normal virtual JNI call
		/// and a non-virtual call pinned to exactly this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The member bodies compare GetType() with this type: if they match, the object is a plain
		/// instance of this class; otherwise it is a C# subclass and the non-virtual path is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ImageValidationRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the new
		/// peer takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected ImageValidationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of the ImageValidation getter; it
		/// starts null and is built on first request.
		/// </summary>
		static Delegate cb_getImageValidation;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ImageValidation getter, so the runtime calls it
		/// when a Java subclass wrapper needs the native method; the delegate is created once and
		/// then reused.
		/// </summary>
		static Delegate GetGetImageValidationHandler ()
		{
			if (cb_getImageValidation == null)
				cb_getImageValidation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageValidation);
			return cb_getImageValidation;
		}

		/// <summary>
		/// Runs when Java calls getImageValidation on an object backed by a C# subclass. It finds
		/// the managed peer for native__this without taking ownership (Java still owns that
		/// reference) and then dispatches to the possibly overridden property.
		/// </summary>
		static IntPtr n_GetImageValidation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result back into a fresh local reference that
			// Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.ImageValidation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getImageValidation, resolved lazily on the first read and reused
		/// afterwards; the zero value means it is not looked up yet.
		/// </summary>
		static IntPtr id_getImageValidation;
		/// <summary>
		/// Calls the Java getter and wraps the returned object as IImageValidation. GetObject with
		/// TransferLocalRef takes over the local reference the call returned, so no reference is
		/// left behind for the caller to release.
		/// </summary>
		public virtual unsafe global::Com.Solletix.Api.Receipt.Data.IImageValidation ImageValidation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest']/method[@name='getImageValidation' and count(parameter)=0]"
			[Register ("getImageValidation", "()Lcom/solletix/api/receipt/data/ImageValidation;", "GetGetImageValidationHandler")]
			get {
				// The ID is resolved against class_ref, the outer class, so it matches the
				// signature declared on this exact Java class.
				if (id_getImageValidation == IntPtr.Zero)
					id_getImageValidation = JNIEnv.GetMethodID (class_ref, "getImageValidation", "()Lcom/solletix/api/receipt/data/ImageValidation;");
				// A plain instance uses a virtual call. A C# subclass uses a non-virtual call to
				// this class's implementation: a virtual call would go to the Java wrapper's
				// override, which calls back into the managed override, and that could recurse
				// when the override calls base.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Receipt.Data.IImageValidation> (JNIEnv.CallObjectMethod  (Handle, id_getImageValidation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Receipt.Data.IImageValidation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageValidation", "()Lcom/solletix/api/receipt/data/ImageValidation;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached constructor ID for the Java constructor that takes a Builder; it is used only
		/// when the object's exact type is ImageValidationRequest.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_receipt_data_requests_ImageValidationRequest_Builder_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest']/constructor[@name='ImageValidationRequest' and count(parameter)=1 and parameter[1][@type='com.solletix.core.receipt.data.requests.ImageValidationRequest.Builder']]"
		[Register (".ctor", "(Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;)V", "")]
		public unsafe ImageValidationRequest (global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is passed IntPtr.Zero, so a handle is present here only if a
			// Java peer is already attached. Returning early keeps one managed object from ever
			// getting a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot on the stack matches the single Builder parameter in the constructor
			// signature; it holds p0's Java reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A C# subclass must be created as its own Java wrapper class, found from GetType()
			// and the signature string, so that Java-side calls on the new object reach the
			// managed overrides.
			if (GetType () != typeof (ImageValidationRequest)) {
				// StartCreateInstance allocates the Java object and SetHandle links it to this
				// peer before any Java constructor code runs, so callbacks made during
				// construction can already find the managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance then runs the Java constructor with the Builder argument on
				// the object that was already allocated; the split into two steps exists so the
				// handle is in place first.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;)V", __args);
				return;
			}

			// This path is taken only for an exact ImageValidationRequest, so the constructor ID
			// can be cached once against class_ref.
			if (id_ctor_Lcom_solletix_core_receipt_data_requests_ImageValidationRequest_Builder_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_receipt_data_requests_ImageValidationRequest_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;)V");
			// Same two-step creation as the subclass branch, but it uses the cached class and
			// constructor ID instead of looking up the type by name.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_receipt_data_requests_ImageValidationRequest_Builder_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object; the result is kept in Handle, and
			// this constructor returns nothing.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_receipt_data_requests_ImageValidationRequest_Builder_, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest.Builder']"
		[global::Android.Runtime.Register ("com/solletix/core/receipt/data/requests/ImageValidationRequest$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest.Builder']/field[@name='_groupId']"
			[Register ("_groupId")]
			public string GroupId {
				// Reads the Java field _groupId directly rather than through a getter method, so
				// the value is whatever the Java object currently holds there, with no logic in
				// between.
				get {
					if (_groupId_jfieldId == IntPtr.Zero)
						_groupId_jfieldId = JNIEnv.GetFieldID (class_ref, "_groupId", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, _groupId_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// The setter writes the Java field directly and bypasses the GroupID builder
				// method. It resolves the same cached field ID as the getter, so either one may be
				// called first.
				set {
					if (_groupId_jfieldId == IntPtr.Zero)
						_groupId_jfieldId = JNIEnv.GetFieldID (class_ref, "_groupId", "Ljava/lang/String;");
					// The C# string is copied into a new Java string, and its local reference is
					// what gets stored in the field.
					IntPtr native_value = JNIEnv.NewString (value);
					// The try/finally releases the local string reference even if SetField throws;
					// after the field is set, the Java object holds its own reference, so the
					// local one is no longer needed.
					try {
						JNIEnv.SetField (Handle, _groupId_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Field ID for _groupId, shared by the getter and setter and resolved on first use by
			/// whichever runs first.
			/// </summary>
			static IntPtr _groupId_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest.Builder']/field[@name='_imageID']"
			[Register ("_imageID")]
			public string ImageID {
				// Reads the Java field _imageID directly. It follows the same pattern as GroupId,
				// with its own cached field ID.
				get {
					if (_imageID_jfieldId == IntPtr.Zero)
						_imageID_jfieldId = JNIEnv.GetFieldID (class_ref, "_imageID", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, _imageID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Writes _imageID through a temporary Java string whose local reference is
				// released in the finally block.
				set {
					if (_imageID_jfieldId == IntPtr.Zero)
						_imageID_jfieldId = JNIEnv.GetFieldID (class_ref, "_imageID", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, _imageID_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Field ID for _imageID; it is zero until the first get or set resolves it against the
			/// Builder's class_ref.
			/// </summary>
			static IntPtr _imageID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest.Builder']/field[@name='_placementId']"
			[Register ("_placementId")]
			public string PlacementId {
				// Reads the Java field _placementId directly; this is separate from the
				// PlacementID builder method below.
				get {
					if (_placementId_jfieldId == IntPtr.Zero)
						_placementId_jfieldId = JNIEnv.GetFieldID (class_ref, "_placementId", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, _placementId_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Writes _placementId through a temporary Java string, released after SetField
				// whether or not the call succeeds.
				set {
					if (_placementId_jfieldId == IntPtr.Zero)
						_placementId_jfieldId = JNIEnv.GetFieldID (class_ref, "_placementId", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, _placementId_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Field ID for _placementId, resolved lazily and then shared by the getter and setter.
			/// </summary>
			static IntPtr _placementId_jfieldId;
			/// <summary>
			/// This is the Builder's own class handle cache, separate from the outer class's field
			/// of the same name.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class named with the $ separator; every method, field and
			/// constructor ID in Builder is looked up against this reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/receipt/data/requests/ImageValidationRequest$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// As in the outer class, this decides where non-virtual calls go when the object is a
			/// C# subclass of Builder.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Matching this type means the object is a plain Builder and can use virtual JNI
			/// calls.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference, for example one returned by a chaining
			/// method and passed through GetObject.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the no-argument Java constructor, cached only on the
			/// exact-Builder path.
			/// </summary>
			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor set no handle, so a non-zero handle means a Java peer is
				// already attached and a second one must not be created.
				if (Handle != IntPtr.Zero)
					return;

				// For a C# subclass of Builder, the Java wrapper class for that subclass is
				// instantiated by type and signature, so Java dispatch reaches the subclass
				// overrides.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// This is the second step of the allocate-then-construct sequence; it runs the
					// no-argument Java constructor after the handle is linked.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// This is the exact-Builder path: the no-argument constructor ID is resolved once
				// and reused for every later Builder.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The object is allocated and its handle attached before the constructor runs, the
				// same ordering the outer class uses.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor; the new Builder's Java fields start as the Java class
				// sets them.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached callback delegate for build, created lazily by GetBuildHandler.
			/// </summary>
			static Delegate cb_build;
	#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Build names this method, and the runtime calls it to get
			/// the native entry point for Java subclass wrappers.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point when Java calls build on a C#-subclassed Builder: it finds the managed
			/// peer without taking ownership and invokes the possibly overridden Build.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed ImageValidationRequest is converted back to a new local JNI
				// reference, which Java receives as build's return value.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID for build, resolved on first call against the Builder class.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/solletix/core/receipt/data/requests/ImageValidationRequest;", "GetBuildHandler")]
			public virtual unsafe global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest Build ()
			{
				// Build is the step that turns the Builder into the outer request; the fields and
				// chaining calls above only affect the result if they run before it.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/solletix/core/receipt/data/requests/ImageValidationRequest;");
				// A plain Builder calls build virtually. A subclass calls this class's Java build
				// non-virtually to avoid re-entering its own override, and that branch looks up
				// the method ID on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/solletix/core/receipt/data/requests/ImageValidationRequest;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached callback delegate for campaignId(String), created on first request.
			/// </summary>
			static Delegate cb_campaignId_Ljava_lang_String_;
	#pragma warning disable 0169
			static Delegate GetCampaignId_Ljava_lang_String_Handler ()
			{
				if (cb_campaignId_Ljava_lang_String_ == null)
					cb_campaignId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CampaignId_Ljava_lang_String_);
				return cb_campaignId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed bridge for campaignId: it resolves the peer, converts the Java
			/// string argument, calls the managed method and returns its Builder as a local
			/// reference.
			/// </summary>
			static IntPtr n_CampaignId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer leaves the argument reference with the Java caller; only its text
				// is copied into a C# string.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CampaignId (p0));
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID for campaignId, cached after the first call.
			/// </summary>
			static IntPtr id_campaignId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest.Builder']/method[@name='campaignId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("campaignId", "(Ljava/lang/String;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;", "GetCampaignId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder CampaignId (string p0)
			{
				if (id_campaignId_Ljava_lang_String_ == IntPtr.Zero)
					id_campaignId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "campaignId", "(Ljava/lang/String;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;");
				// The C# string is turned into a Java string here; that local reference must
				// outlive the JNI call, so it is released only in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One JValue slot holds the Java string reference for the single String
					// parameter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __ret;
					// Same virtual or non-virtual choice as the other members; the Builder that
					// Java returns is wrapped and taken over through TransferLocalRef.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_campaignId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "campaignId", "(Ljava/lang/String;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deleting the temporary string reference here, after the call returns or
					// throws, keeps repeated chaining calls from building up local references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached callback delegate for data(JSONObject).
			/// </summary>
			static Delegate cb_data_Lorg_json_JSONObject_;
	#pragma warning disable 0169
			static Delegate GetData_Lorg_json_JSONObject_Handler ()
			{
				if (cb_data_Lorg_json_JSONObject_ == null)
					cb_data_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Data_Lorg_json_JSONObject_);
				return cb_data_Lorg_json_JSONObject_;
			}

			/// <summary>
			/// Bridge for data: both the Builder and the JSONObject argument are looked up as
			/// existing managed peers without taking ownership of Java's references.
			/// </summary>
			static IntPtr n_Data_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The JSONObject argument is wrapped as a managed peer, not copied, so the
				// override receives a view of the same Java object.
				global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Data (p0));
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID for data, cached after the first call.
			/// </summary>
			static IntPtr id_data_Lorg_json_JSONObject_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest.Builder']/method[@name='data' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
			[Register ("data", "(Lorg/json/JSONObject;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;", "GetData_Lorg_json_JSONObject_Handler")]
			public virtual unsafe global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder Data (global::Org.Json.JSONObject p0)
			{
				if (id_data_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_data_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "data", "(Lorg/json/JSONObject;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The JSONObject is passed by its existing Java reference, so unlike the string
				// methods there is no temporary reference to delete afterwards.
				__args [0] = new JValue (p0);
				global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __ret;
				// Dispatch follows the usual rule: a virtual call for a plain Builder and a
				// non-virtual call to the Builder class for subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_data_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "data", "(Lorg/json/JSONObject;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Cached callback delegate for groupID(String).
			/// </summary>
			static Delegate cb_groupID_Ljava_lang_String_;
	#pragma warning disable 0169
			static Delegate GetGroupID_Ljava_lang_String_Handler ()
			{
				if (cb_groupID_Ljava_lang_String_ == null)
					cb_groupID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GroupID_Ljava_lang_String_);
				return cb_groupID_Ljava_lang_String_;
			}

			/// <summary>
			/// Bridge for groupID: it converts the Java string and forwards it to the managed
			/// GroupID method, which may be overridden.
			/// </summary>
			static IntPtr n_GroupID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GroupID (p0));
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID for groupID. This is a Java method, separate from the _groupId field that
			/// the GroupId property accesses.
			/// </summary>
			static IntPtr id_groupID_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest.Builder']/method[@name='groupID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("groupID", "(Ljava/lang/String;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;", "GetGroupID_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder GroupID (string p0)
			{
				if (id_groupID_Ljava_lang_String_ == IntPtr.Zero)
					id_groupID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "groupID", "(Ljava/lang/String;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;");
				// A temporary Java string is created for the argument and freed in the finally
				// block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __ret;
					// The returned Builder is wrapped and ownership of its local reference moves
					// to the wrapper.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_groupID_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "groupID", "(Ljava/lang/String;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// The temporary string reference is released whether the Java call succeeded
					// or threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached callback delegate for imageCount(int), whose delegate takes the int directly
			/// instead of a reference.
			/// </summary>
			static Delegate cb_imageCount_I;
	#pragma warning disable 0169
			static Delegate GetImageCount_IHandler ()
			{
				if (cb_imageCount_I == null)
					cb_imageCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ImageCount_I);
				return cb_imageCount_I;
			}

			/// <summary>
			/// Bridge for imageCount: the int arrives as a plain value, so only the Builder
			/// reference needs resolving.
			/// </summary>
			static IntPtr n_ImageCount_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ImageCount (p0));
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID for imageCount with signature (I) for one Java int, cached after the first
			/// call.
			/// </summary>
			static IntPtr id_imageCount_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest.Builder']/method[@name='imageCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("imageCount", "(I)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;", "GetImageCount_IHandler")]
			public virtual unsafe global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder ImageCount (int p0)
			{
				if (id_imageCount_I == IntPtr.Zero)
					id_imageCount_I = JNIEnv.GetMethodID (class_ref, "imageCount", "(I)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The int is stored by value in the JValue; for example, ImageCount(3) passes the
				// Java int 3, and no reference is created or freed.
				__args [0] = new JValue (p0);
				// The result is returned straight from each branch, since there is no temporary
				// reference to clean up afterwards.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_imageCount_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "imageCount", "(I)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached callback delegate for item(String, Uri), a two-argument method.
			/// </summary>
			static Delegate cb_item_Ljava_lang_String_Landroid_net_Uri_;
	#pragma warning disable 0169
			static Delegate GetItem_Ljava_lang_String_Landroid_net_Uri_Handler ()
			{
				if (cb_item_Ljava_lang_String_Landroid_net_Uri_ == null)
					cb_item_Ljava_lang_String_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Item_Ljava_lang_String_Landroid_net_Uri_);
				return cb_item_Ljava_lang_String_Landroid_net_Uri_;
			}

			/// <summary>
			/// Bridge for item: it converts the string argument and wraps the Uri as a managed
			/// peer, both without taking ownership, then calls the managed Item.
			/// </summary>
			static IntPtr n_Item_Ljava_lang_String_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri p1 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Item (p0, p1));
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID for item; the signature lists String first and Uri second, which fixes the
			/// order of the argument slots.
			/// </summary>
			static IntPtr id_item_Ljava_lang_String_Landroid_net_Uri_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest.Builder']/method[@name='item' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.net.Uri']]"
			[Register ("item", "(Ljava/lang/String;Landroid/net/Uri;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;", "GetItem_Ljava_lang_String_Landroid_net_Uri_Handler")]
			public virtual unsafe global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder Item (string p0, global::Android.Net.Uri p1)
			{
				if (id_item_Ljava_lang_String_Landroid_net_Uri_ == IntPtr.Zero)
					id_item_Ljava_lang_String_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "item", "(Ljava/lang/String;Landroid/net/Uri;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;");
				// Only the string argument needs a temporary Java reference; the Uri already has
				// one.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two slots: index 0 holds the Java string and index 1 holds the Uri, in the
					// order the signature declares.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					// The Uri is passed by its existing Java reference and is not released here.
					__args [1] = new JValue (p1);
					global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_item_Ljava_lang_String_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "item", "(Ljava/lang/String;Landroid/net/Uri;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Only the temporary string reference is deleted; the caller still owns the
					// Uri.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached callback delegate for placementID(String).
			/// </summary>
			static Delegate cb_placementID_Ljava_lang_String_;
	#pragma warning disable 0169
			static Delegate GetPlacementID_Ljava_lang_String_Handler ()
			{
				if (cb_placementID_Ljava_lang_String_ == null)
					cb_placementID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PlacementID_Ljava_lang_String_);
				return cb_placementID_Ljava_lang_String_;
			}

			/// <summary>
			/// Bridge for placementID: it converts the Java string and calls the managed
			/// PlacementID, which may be overridden.
			/// </summary>
			static IntPtr n_PlacementID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PlacementID (p0));
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID for placementID. This is a Java method, separate from the _placementId
			/// field behind the PlacementId property.
			/// </summary>
			static IntPtr id_placementID_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest.Builder']/method[@name='placementID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("placementID", "(Ljava/lang/String;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;", "GetPlacementID_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder PlacementID (string p0)
			{
				if (id_placementID_Ljava_lang_String_ == IntPtr.Zero)
					id_placementID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "placementID", "(Ljava/lang/String;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;");
				// A temporary Java string is created for the argument and released in the finally
				// block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __ret;
					// The returned Builder is wrapped and takes over its local reference, so the
					// caller can keep chaining.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_placementID_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "placementID", "(Ljava/lang/String;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// The string reference is deleted after the call, whether it returned or
					// threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached callback delegate for uri(Uri).
			/// </summary>
			static Delegate cb_uri_Landroid_net_Uri_;
	#pragma warning disable 0169
			static Delegate GetUri_Landroid_net_Uri_Handler ()
			{
				if (cb_uri_Landroid_net_Uri_ == null)
					cb_uri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Uri_Landroid_net_Uri_);
				return cb_uri_Landroid_net_Uri_;
			}

			/// <summary>
			/// Bridge for uri: it wraps the Java Uri argument without taking ownership and forwards
			/// it to the managed Uri method.
			/// </summary>
			static IntPtr n_Uri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Uri (p0));
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID for uri, cached after the first call.
			/// </summary>
			static IntPtr id_uri_Landroid_net_Uri_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest.Builder']/method[@name='uri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[Register ("uri", "(Landroid/net/Uri;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;", "GetUri_Landroid_net_Uri_Handler")]
			public virtual unsafe global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder Uri (global::Android.Net.Uri p0)
			{
				if (id_uri_Landroid_net_Uri_ == IntPtr.Zero)
					id_uri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "uri", "(Landroid/net/Uri;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The Uri is passed by its existing Java reference, so no temporary reference
				// needs to be freed.
				__args [0] = new JValue (p0);
				global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __ret;
				// Dispatch follows the usual rule, and the returned Builder's local reference is
				// taken over by the wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_uri_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uri", "(Landroid/net/Uri;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Cached callback delegate for validationType(String).
			/// </summary>
			static Delegate cb_validationType_Ljava_lang_String_;
	#pragma warning disable 0169
			static Delegate GetValidationType_Ljava_lang_String_Handler ()
			{
				if (cb_validationType_Ljava_lang_String_ == null)
					cb_validationType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ValidationType_Ljava_lang_String_);
				return cb_validationType_Ljava_lang_String_;
			}

			/// <summary>
			/// Bridge for validationType: it converts the Java string and calls the managed
			/// ValidationType, returning its Builder as a local reference.
			/// </summary>
			static IntPtr n_ValidationType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ValidationType (p0));
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID for validationType, cached after the first call.
			/// </summary>
			static IntPtr id_validationType_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.receipt.data.requests']/class[@name='ImageValidationRequest.Builder']/method[@name='validationType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("validationType", "(Ljava/lang/String;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;", "GetValidationType_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder ValidationType (string p0)
			{
				if (id_validationType_Ljava_lang_String_ == IntPtr.Zero)
					id_validationType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validationType", "(Ljava/lang/String;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;");
				// A temporary Java string for the argument; it must stay valid until the call
				// returns, so it is freed in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder __ret;
					// Virtual call for a plain Builder, non-virtual call for a C# subclass, and
					// the result is wrapped with TransferLocalRef.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_validationType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Receipt.Data.Requests.ImageValidationRequest.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validationType", "(Ljava/lang/String;)Lcom/solletix/core/receipt/data/requests/ImageValidationRequest$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// The temporary string reference is released here on both the normal and the
					// exceptional path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
