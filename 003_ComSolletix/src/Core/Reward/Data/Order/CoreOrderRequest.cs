/*
 * Lets .NET code create and call the Java classes CoreOrderRequest, its nested Builder and its
 * nested Order through JNI, and lets Java call back into managed subclasses that override their
 * registered methods. Each wrapper finds its Java class and method IDs on first use and keeps them
 * in static fields, so every instance shares them. Each call checks whether the object is exactly
 * the wrapper type, and calls the Java method virtually if so and non-virtually otherwise. The
 * Builder setters return IOrderRequestBuilder so calls can be chained, Build returns an
 * IOrderRequest, and both CoreOrderRequest and Order are built from a Builder.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Reward.Data.Order {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.reward.data.order']/class[@name='CoreOrderRequest']"
	[global::Android.Runtime.Register ("com/solletix/core/reward/data/order/CoreOrderRequest", DoNotGenerateAcw=true)]
	public class CoreOrderRequest : global::Java.Lang.Object, global::Com.Solletix.Api.Reward.Data.Order.IOrderRequest {
		/// <summary>
		/// Java class reference for CoreOrderRequest, shared by every instance and filled in on the
		/// first read of class_ref; `new` hides the field of the same name in the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass only looks the class up while the cached handle is still zero, and
				// returns the stored handle on later reads.
				return JNIEnv.FindClass ("com/solletix/core/reward/data/order/CoreOrderRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base class and the call sites below use this Java class, with ThresholdType, as the
		/// point where this wrapper ends and a managed subclass begins.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method below compares GetType() with this to choose between a virtual and a
		/// non-virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CoreOrderRequest); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether the
		/// wrapper takes over the passed reference or leaves it to the caller.
		/// </summary>
		protected CoreOrderRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up once on the exact-type path and then reused by every
		/// later construction.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_core_reward_data_order_CoreOrderRequest_Builder_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.reward.data.order']/class[@name='CoreOrderRequest']/constructor[@name='CoreOrderRequest' and count(parameter)=1 and parameter[1][@type='com.solletix.core.reward.data.order.CoreOrderRequest.Builder']]"
		[Register (".ctor", "(Lcom/solletix/core/reward/data/order/CoreOrderRequest$Builder;)V", "")]
		public unsafe CoreOrderRequest (global::Com.Solletix.Core.Reward.Data.Order.CoreOrderRequest.Builder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side made the object first and this
			// constructor runs to attach the managed peer, so creating a second Java object here
			// would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// One JNI argument slot on the stack, holding the Java reference behind the managed
			// Builder.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs a Java object of its own Java peer class, so creation goes
			// by GetType() and the signature rather than by this class's cached constructor ID.
			if (GetType () != typeof (CoreOrderRequest)) {
				// Start allocates the object, and SetHandle attaches it to this instance before
				// Finish runs the Java constructor, so callbacks made from that constructor can
				// find this managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/reward/data/order/CoreOrderRequest$Builder;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/reward/data/order/CoreOrderRequest$Builder;)V", __args);
				return;
			}

			// Exact-type path: the <init> ID for the (Builder) signature is looked up only while
			// the cached field is still zero.
			if (id_ctor_Lcom_solletix_core_reward_data_order_CoreOrderRequest_Builder_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_core_reward_data_order_CoreOrderRequest_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/reward/data/order/CoreOrderRequest$Builder;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_reward_data_order_CoreOrderRequest_Builder_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_reward_data_order_CoreOrderRequest_Builder_, __args);
		}

		/// <summary>
		/// Delegate that Java calls when a managed subclass overrides OrderID; it is built once and
		/// then kept.
		/// </summary>
		static Delegate cb_getOrderID;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OrderID, so the runtime calls it when it binds
		/// getOrderID for a managed subclass.
		/// </summary>
		static Delegate GetGetOrderIDHandler ()
		{
			if (cb_getOrderID == null)
				cb_getOrderID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderID);
			return cb_getOrderID;
		}

		/// <summary>
		/// Java-to-managed entry: finds the managed peer without taking over the reference, reads
		/// OrderID (which may be an override) and returns a new Java string reference.
		/// </summary>
		static IntPtr n_GetOrderID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Reward.Data.Order.CoreOrderRequest __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.Data.Order.CoreOrderRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OrderID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getOrderID, filled in on first access of OrderID.
		/// </summary>
		static IntPtr id_getOrderID;
		public virtual unsafe string OrderID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward.data.order']/class[@name='CoreOrderRequest']/method[@name='getOrderID' and count(parameter)=0]"
			[Register ("getOrderID", "()Ljava/lang/String;", "GetGetOrderIDHandler")]
			get {
				// The lookup is skipped once the ID is set; all instances share this field.
				if (id_getOrderID == IntPtr.Zero)
					id_getOrderID = JNIEnv.GetMethodID (class_ref, "getOrderID", "()Ljava/lang/String;");
				// For the exact type a virtual call lets Java overrides apply; for a managed
				// subclass the call is made non-virtually on ThresholdClass, because a virtual
				// call would go back into n_GetOrderID and the override; that branch looks up the
				// method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOrderID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.reward.data.order']/class[@name='CoreOrderRequest.Builder']"
		[global::Android.Runtime.Register ("com/solletix/core/reward/data/order/CoreOrderRequest$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object, global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder {
			/// <summary>
			/// Java class reference for the nested Builder, whose JNI name uses `$`; it is cached
			/// apart from the outer class's handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/reward/data/order/CoreOrderRequest$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Marks where this wrapper ends and a subclass begins, as in the outer class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference under the given ownership.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the (String, int) constructor.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.reward.data.order']/class[@name='CoreOrderRequest.Builder']/constructor[@name='CoreOrderRequest.Builder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Ljava/lang/String;I)V", "")]
			public unsafe Builder (string p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Nothing to create when a handle has already been attached.
				if (Handle != IntPtr.Zero)
					return;

				// The string becomes a Java local reference before the try, so the finally block
				// frees it on every way out of the constructor, including the early return for
				// subclasses and any exception.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					// The int argument is passed to Java as it is, with no conversion.
					__args [1] = new JValue (p1);
					// Subclass path: creates the Java peer class of the runtime type with the same
					// signature.
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I)V", __args);
						return;
					}

					// Exact-type path: looks up the constructor ID the first time and reuses it
					// afterwards.
					if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
						id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I, __args);
				} finally {
					// Only the local reference is freed here; a Java object that stored the string
					// keeps its own reference to it.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate kept for Java calls to address that a managed subclass overrides.
			/// </summary>
			static Delegate cb_address_Lcom_solletix_api_reward_data_order_Address_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Address, and creates the delegate on its first
			/// call.
			/// </summary>
			static Delegate GetAddress_Lcom_solletix_api_reward_data_order_Address_Handler ()
			{
				if (cb_address_Lcom_solletix_api_reward_data_order_Address_ == null)
					cb_address_Lcom_solletix_api_reward_data_order_Address_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Address_Lcom_solletix_api_reward_data_order_Address_);
				return cb_address_Lcom_solletix_api_reward_data_order_Address_;
			}

			/// <summary>
			/// Wraps the Java address argument and this builder as managed objects without taking
			/// over their references, calls Address and hands the result back to Java as a new
			/// local reference.
			/// </summary>
			static IntPtr n_Address_Lcom_solletix_api_reward_data_order_Address_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Reward.Data.Order.CoreOrderRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.Data.Order.CoreOrderRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.Reward.Data.Order.IAddress p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Order.IAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Address (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of address, whose return type is the OrderRequest$Builder interface rather
			/// than this class.
			/// </summary>
			static IntPtr id_address_Lcom_solletix_api_reward_data_order_Address_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward.data.order']/class[@name='CoreOrderRequest.Builder']/method[@name='address' and count(parameter)=1 and parameter[1][@type='com.solletix.api.reward.data.order.Address']]"
			[Register ("address", "(Lcom/solletix/api/reward/data/order/Address;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;", "GetAddress_Lcom_solletix_api_reward_data_order_Address_Handler")]
			public virtual unsafe global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder Address (global::Com.Solletix.Api.Reward.Data.Order.IAddress p0)
			{
				// Address passes the IAddress to Java and wraps the builder that Java returns,
				// which can be any IOrderRequestBuilder.
				if (id_address_Lcom_solletix_api_reward_data_order_Address_ == IntPtr.Zero)
					id_address_Lcom_solletix_api_reward_data_order_Address_ = JNIEnv.GetMethodID (class_ref, "address", "(Lcom/solletix/api/reward/data/order/Address;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;");
				// Single argument slot holding the Java reference behind p0.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder __ret;
				// Virtual call for the exact type and non-virtual for subclasses, as in OrderID;
				// TransferLocalRef makes the returned wrapper own the local reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_address_Lcom_solletix_api_reward_data_order_Address_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "address", "(Lcom/solletix/api/reward/data/order/Address;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate kept for Java calls to build that a managed subclass overrides.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java-to-managed entry for build; returns the managed result as a local reference for
			/// Java.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Reward.Data.Order.CoreOrderRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.Data.Order.CoreOrderRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of build, filled in on first call.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward.data.order']/class[@name='CoreOrderRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/solletix/api/reward/data/order/OrderRequest;", "GetBuildHandler")]
			public virtual unsafe global::Com.Solletix.Api.Reward.Data.Order.IOrderRequest Build ()
			{
				// Build calls the Java build() and wraps the result as an IOrderRequest.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/solletix/api/reward/data/order/OrderRequest;");
				// The non-virtual branch keeps a subclass override from being re-entered through
				// n_Build.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Order.IOrderRequest> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Order.IOrderRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/solletix/api/reward/data/order/OrderRequest;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate kept for Java calls to challengeID that a managed subclass overrides.
			/// </summary>
			static Delegate cb_challengeID_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetChallengeID_Ljava_lang_String_Handler ()
			{
				if (cb_challengeID_Ljava_lang_String_ == null)
					cb_challengeID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ChallengeID_Ljava_lang_String_);
				return cb_challengeID_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string argument without taking it over, calls ChallengeID and
			/// returns its result to Java.
			/// </summary>
			static IntPtr n_ChallengeID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Reward.Data.Order.CoreOrderRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.Data.Order.CoreOrderRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ChallengeID (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of challengeID(String).
			/// </summary>
			static IntPtr id_challengeID_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward.data.order']/class[@name='CoreOrderRequest.Builder']/method[@name='challengeID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("challengeID", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;", "GetChallengeID_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder ChallengeID (string p0)
			{
				// ChallengeID sends the string to Java and returns the wrapped builder that Java
				// returns.
				if (id_challengeID_Ljava_lang_String_ == IntPtr.Zero)
					id_challengeID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "challengeID", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;");
				// A Java local reference is made for the argument; the finally below frees it
				// after the result is wrapped.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder __ret;
					// The result is stored in __ret inside the try, so it is ready before the
					// finally deletes the argument reference.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_challengeID_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "challengeID", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate kept for Java calls to email that a managed subclass overrides.
			/// </summary>
			static Delegate cb_email_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetEmail_Ljava_lang_String_Handler ()
			{
				if (cb_email_Ljava_lang_String_ == null)
					cb_email_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Email_Ljava_lang_String_);
				return cb_email_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for email; same steps as the challengeID entry.
			/// </summary>
			static IntPtr n_Email_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Reward.Data.Order.CoreOrderRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.Data.Order.CoreOrderRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Email (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of email(String).
			/// </summary>
			static IntPtr id_email_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward.data.order']/class[@name='CoreOrderRequest.Builder']/method[@name='email' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("email", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;", "GetEmail_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder Email (string p0)
			{
				// Email follows the same steps as ChallengeID: look up the ID, convert the string,
				// dispatch, then free the string reference.
				if (id_email_Ljava_lang_String_ == IntPtr.Zero)
					id_email_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "email", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_email_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "email", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the argument's local reference whether or not the Java call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate kept for Java calls to ip that a managed subclass overrides.
			/// </summary>
			static Delegate cb_ip_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetIp_Ljava_lang_String_Handler ()
			{
				if (cb_ip_Ljava_lang_String_ == null)
					cb_ip_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Ip_Ljava_lang_String_);
				return cb_ip_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for ip; converts the string argument and returns the builder
			/// as a local reference.
			/// </summary>
			static IntPtr n_Ip_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Core.Reward.Data.Order.CoreOrderRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Reward.Data.Order.CoreOrderRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Ip (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of ip(String).
			/// </summary>
			static IntPtr id_ip_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.reward.data.order']/class[@name='CoreOrderRequest.Builder']/method[@name='ip' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("ip", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;", "GetIp_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder Ip (string p0)
			{
				// Ip follows the same steps as Email and ChallengeID.
				if (id_ip_Ljava_lang_String_ == IntPtr.Zero)
					id_ip_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ip", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder> (JNIEnv.CallObjectMethod  (Handle, id_ip_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ip", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the local reference for the string argument.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.reward.data.order']/class[@name='CoreOrderRequest.Order']"
		[global::Android.Runtime.Register ("com/solletix/core/reward/data/order/CoreOrderRequest$Order", DoNotGenerateAcw=true)]
		public class Order : global::Java.Lang.Object {
			/// <summary>
			/// Java class reference for the nested Order class, cached apart from those of the
			/// outer class and Builder.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/reward/data/order/CoreOrderRequest$Order", ref java_class_handle);
				}
			}

			/// <summary>
			/// Marks where this wrapper ends and a subclass begins, as for the other classes.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Order); }
			}

			/// <summary>
			/// Wraps an existing Java Order reference under the given ownership.
			/// </summary>
			protected Order (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This static field belongs to Order and is separate from the outer class's field of
			/// the same name, so each class caches its own constructor ID.
			/// </summary>
			static IntPtr id_ctor_Lcom_solletix_core_reward_data_order_CoreOrderRequest_Builder_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.reward.data.order']/class[@name='CoreOrderRequest.Order']/constructor[@name='CoreOrderRequest.Order' and count(parameter)=1 and parameter[1][@type='com.solletix.core.reward.data.order.CoreOrderRequest.Builder']]"
			[Register (".ctor", "(Lcom/solletix/core/reward/data/order/CoreOrderRequest$Builder;)V", "")]
			public unsafe Order (global::Com.Solletix.Core.Reward.Data.Order.CoreOrderRequest.Builder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Early return when the Java object already exists and only the managed peer is
				// being attached.
				if (Handle != IntPtr.Zero)
					return;

				// Holds the Java reference behind the Builder argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Subclass path: creates the runtime type's Java peer, using the two-step Start
				// and Finish order of the outer constructor.
				if (GetType () != typeof (Order)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/core/reward/data/order/CoreOrderRequest$Builder;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/core/reward/data/order/CoreOrderRequest$Builder;)V", __args);
					return;
				}

				// Exact-type path: the constructor ID is looked up only the first time and then
				// reused.
				if (id_ctor_Lcom_solletix_core_reward_data_order_CoreOrderRequest_Builder_ == IntPtr.Zero)
					id_ctor_Lcom_solletix_core_reward_data_order_CoreOrderRequest_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/core/reward/data/order/CoreOrderRequest$Builder;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_core_reward_data_order_CoreOrderRequest_Builder_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_core_reward_data_order_CoreOrderRequest_Builder_, __args);
			}
		}
	}
}
