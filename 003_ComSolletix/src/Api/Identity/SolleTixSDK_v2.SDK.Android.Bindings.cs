/*
 * Exposes two Java user-management classes to C# as Java.Lang.Object subclasses: UserManager,
 * which extends BaseManager, and WebProfileManager. Calls go both ways. A C# call looks up a JNI
 * method ID and invokes the Java method. When Java calls a method that a C# subclass overrides, it
 * enters through a static n_ callback, which wraps the raw handles and calls the C# member. Each
 * class caches one class reference, and the per-method IDs and delegates are static, so they are
 * shared by all instances. Returned Java objects are wrapped with TransferLocalRef, so the wrapper
 * takes over the local reference.
 */
#pragma warning disable 1591

namespace Com.Solletix.Api.Identity {
	using System;
	using Android.Runtime;

	/// <summary>
	/// This wraps the existing Java class com/solletix/api/identity/UserManager.
	/// DoNotGenerateAcw=true means no Java callable wrapper is emitted for it, so Java code only
	/// ever sees the Java type. Each member resolves its JNI method ID lazily on first use.
	/// </summary>
	[global::Android.Runtime.Register ("com/solletix/api/identity/UserManager", DoNotGenerateAcw=true)]
	public class UserManager : global::Com.Solletix.Core.Base.BaseManager, global::Com.Solletix.Core.Identity.UserController.IFromUserProfileController {

		/// <summary>
		/// Declared with new so it hides the inherited field. FindClass fills it on the first
		/// class_ref read and reuses it after that.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// The JNI class reference used for method-ID lookups and static calls. The first read
		/// fills java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/solletix/api/identity/UserManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class passed to the nonvirtual calls that are used when the instance is a C# subclass,
		/// so that this class's own Java method body runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this to GetType() to choose between virtual and nonvirtual
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UserManager); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer tells the base class whether to take over
		/// javaReference or leave it with the caller.
		/// </summary>
		protected UserManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Kept in a static field so the delegate is built once and stays referenced while Java may
		/// call through it.
		/// </summary>
		static Delegate cb_getCurrentUser;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CurrentUser. The runtime calls it to get the callback
		/// when a C# subclass overrides CurrentUser.
		/// </summary>
		static Delegate GetGetCurrentUserHandler ()
		{
			if (cb_getCurrentUser == null)
				cb_getCurrentUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentUser);
			return cb_getCurrentUser;
		}

		/// <summary>
		/// Runs when Java calls getCurrentUser on an object whose C# type overrides it. The
		/// incoming handle stays owned by Java (DoNotTransfer). The result is returned as a new
		/// local reference for Java to use.
		/// </summary>
		static IntPtr n_GetCurrentUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Identity.UserManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.UserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentUser);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read of CurrentUser. After that it holds the method ID for
		/// getCurrentUser.
		/// </summary>
		static IntPtr id_getCurrentUser;
		public virtual unsafe global::Com.Solletix.Api.Identity.Data.ISMPUser CurrentUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='UserManager']/method[@name='getCurrentUser' and count(parameter)=0]"
			[Register ("getCurrentUser", "()Lcom/solletix/api/identity/data/SMPUser;", "GetGetCurrentUserHandler")]
			get {
				if (id_getCurrentUser == IntPtr.Zero)
					id_getCurrentUser = JNIEnv.GetMethodID (class_ref, "getCurrentUser", "()Lcom/solletix/api/identity/data/SMPUser;");
				// On an exact UserManager, a plain virtual call is used. On a C# subclass, for
				// example one whose CurrentUser override calls base.CurrentUser, GetType()
				// differs, so a nonvirtual call runs UserManager's Java body. A virtual call there
				// would come back through n_GetCurrentUser into the override and recurse. The
				// nonvirtual branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMPUser> (JNIEnv.CallObjectMethod (Handle, id_getCurrentUser), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMPUser> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentUser", "()Lcom/solletix/api/identity/data/SMPUser;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getInstance;
		/// <summary>
		/// Static and not virtual, so there is no threshold check. It calls the Java static
		/// getInstance and wraps the returned reference.
		/// </summary>
		public static unsafe global::Com.Solletix.Api.Identity.UserManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='UserManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/solletix/api/identity/UserManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/identity/UserManager;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.UserManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Built once and kept for as long as the class is loaded, like the other cb_ fields.
		/// </summary>
		static Delegate cb_getWebProfileManager;
#pragma warning disable 0169
		/// <summary>
		/// Named in WebProfileManager's Register attribute. It follows the same once-only creation
		/// as GetGetCurrentUserHandler.
		/// </summary>
		static Delegate GetGetWebProfileManagerHandler ()
		{
			if (cb_getWebProfileManager == null)
				cb_getWebProfileManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebProfileManager);
			return cb_getWebProfileManager;
		}

		/// <summary>
		/// Java-to-C# entry for getWebProfileManager. The Java object comes back wrapped, and its
		/// handle returns to Java as a local reference.
		/// </summary>
		static IntPtr n_GetWebProfileManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Identity.UserManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.UserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WebProfileManager);
		}
#pragma warning restore 0169

		static IntPtr id_getWebProfileManager;
		/// <summary>
		/// Read-only. Each read calls into Java again; the result is not kept in C#.
		/// </summary>
		public virtual unsafe global::Com.Solletix.Api.Identity.WebProfileManager WebProfileManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='UserManager']/method[@name='getWebProfileManager' and count(parameter)=0]"
			[Register ("getWebProfileManager", "()Lcom/solletix/api/identity/WebProfileManager;", "GetGetWebProfileManagerHandler")]
			get {
				if (id_getWebProfileManager == IntPtr.Zero)
					id_getWebProfileManager = JNIEnv.GetMethodID (class_ref, "getWebProfileManager", "()Lcom/solletix/api/identity/WebProfileManager;");
				// Uses the same rule as CurrentUser: virtual dispatch only for an exact
				// UserManager, otherwise a nonvirtual call that keeps a C# override from
				// recursing.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.WebProfileManager> (JNIEnv.CallObjectMethod (Handle, id_getWebProfileManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.WebProfileManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebProfileManager", "()Lcom/solletix/api/identity/WebProfileManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the wrapped n_FetchUser delegate across registrations.
		/// </summary>
		static Delegate cb_fetchUser;
#pragma warning disable 0169
		static Delegate GetFetchUserHandler ()
		{
			if (cb_fetchUser == null)
				cb_fetchUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchUser);
			return cb_fetchUser;
		}

		/// <summary>
		/// Calls the C# FetchUser, which may be an override, and hands its error-typed result back
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_FetchUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Identity.UserManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.UserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchUser ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fetchUser, shared by every UserManager instance.
		/// </summary>
		static IntPtr id_fetchUser;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='UserManager']/method[@name='fetchUser' and count(parameter)=0]"
		[Register ("fetchUser", "()Lcom/solletix/api/SolleTixError;", "GetFetchUserHandler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchUser ()
		{
			if (id_fetchUser == IntPtr.Zero)
				id_fetchUser = JNIEnv.GetMethodID (class_ref, "fetchUser", "()Lcom/solletix/api/SolleTixError;");
			// Takes no arguments, so no JValue array is built. Dispatch follows the same threshold
			// rule as the properties.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_fetchUser), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchUser", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The Action delegate type matches a void Java method that has one object argument.
		/// </summary>
		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Java passes the error as a borrowed handle. It is wrapped with DoNotTransfer so that it
		/// stays Java's, then given to the C# OnFailure.
		/// </summary>
		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.UserManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.UserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onFailure taking one error argument. The signature string must match the
		/// Java declaration exactly, or GetMethodID fails.
		/// </summary>
		static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='UserManager']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			// Marked override, so the base class declares OnFailure. This body forwards the call
			// to Java rather than handling the error in C#.
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			// The single argument is packed into a stack-allocated JValue array, which stays valid
			// only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A void call, so only the JNI call form differs between the two branches; there is
			// nothing to wrap.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		/// <summary>
		/// Four IntPtr parameters: the environment, this, the user, and the set.
		/// </summary>
		static Delegate cb_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_;
#pragma warning disable 0169
		/// <summary>
		/// Named by OnUserUpdated's Register attribute. It creates the wrapped delegate once.
		/// </summary>
		static Delegate GetOnUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_Handler ()
		{
			if (cb_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ == null)
				cb_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_);
			return cb_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_;
		}

		/// <summary>
		/// Java-to-C# entry for onUserUpdated, taking a user and a set of strings.
		/// </summary>
		static void n_OnUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Api.Identity.UserManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.UserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Identity.Data.ISMPUser p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.ISMPUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java set as an ICollection<string> without taking its reference, so the
			// collection reads from the Java set rather than copying it.
			global::System.Collections.Generic.ICollection<string> p1 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUserUpdated (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the two-argument onUserUpdated, resolved against class_ref the first time
		/// it is needed.
		/// </summary>
		static IntPtr id_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='UserManager']/method[@name='onUserUpdated' and count(parameter)=2 and parameter[1][@type='com.solletix.api.identity.data.SMPUser'] and parameter[2][@type='java.util.Set']]"
		[Register ("onUserUpdated", "(Lcom/solletix/api/identity/data/SMPUser;Ljava/util/Set;)V", "GetOnUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_Handler")]
		public virtual unsafe void OnUserUpdated (global::Com.Solletix.Api.Identity.Data.ISMPUser p0, global::System.Collections.Generic.ICollection<string> p1)
		{
			if (id_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ == IntPtr.Zero)
				id_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "onUserUpdated", "(Lcom/solletix/api/identity/data/SMPUser;Ljava/util/Set;)V");
			// Turns the C# collection into a Java set reference that this method owns and must
			// release.
			IntPtr native_p1 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p1);
			// The try makes sure the set reference is deleted even if the Java call throws.
			try {
				JValue* __args = stackalloc JValue [2];
				// p0 goes in as its existing Java handle. Only p1 needed a new reference built for
				// it.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUserUpdated", "(Lcom/solletix/api/identity/data/SMPUser;Ljava/util/Set;)V"), __args);
			} finally {
				// Frees the local reference made for p1. Without this, each call would leave one
				// local reference held until control returns to Java.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The Func delegate type has three IntPtr inputs and returns an IntPtr holding the error
		/// handle.
		/// </summary>
		static Delegate cb_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_;
#pragma warning disable 0169
		static Delegate GetUpdateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_Handler ()
		{
			if (cb_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_ == null)
				cb_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_);
			return cb_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_;
		}

		/// <summary>
		/// Wraps the update argument without taking ownership, runs the C# UpdateUser, and returns
		/// its result to Java as a local reference.
		/// </summary>
		static IntPtr n_UpdateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.UserManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.UserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Identity.Data.SMPUserUpdate p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.Data.SMPUserUpdate> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateUser (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared method ID for updateUser with one update argument.
		/// </summary>
		static IntPtr id_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='UserManager']/method[@name='updateUser' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.data.SMPUserUpdate']]"
		[Register ("updateUser", "(Lcom/solletix/api/identity/data/SMPUserUpdate;)Lcom/solletix/api/SolleTixError;", "GetUpdateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError UpdateUser (global::Com.Solletix.Api.Identity.Data.SMPUserUpdate p0)
		{
			if (id_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_ == IntPtr.Zero)
				id_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_ = JNIEnv.GetMethodID (class_ref, "updateUser", "(Lcom/solletix/api/identity/data/SMPUserUpdate;)Lcom/solletix/api/SolleTixError;");
			// One argument, again passed in a stack-allocated JValue array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned error reference is taken over by the wrapper (TransferLocalRef). The
			// nonvirtual branch runs the Java body for C# subclasses.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_updateUser_Lcom_solletix_api_identity_data_SMPUserUpdate_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateUser", "(Lcom/solletix/api/identity/data/SMPUserUpdate;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// This wraps the Java class com/solletix/api/identity/WebProfileManager directly on
	/// Java.Lang.Object. It follows the same class-reference caching and virtual/nonvirtual
	/// dispatch rules as UserManager.
	/// </summary>
	[global::Android.Runtime.Register ("com/solletix/api/identity/WebProfileManager", DoNotGenerateAcw=true)]
	public class WebProfileManager : global::Java.Lang.Object {

		/// <summary>
		/// WebProfileManager's own cached class reference, separate from UserManager's, and filled
		/// on the first class_ref read.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/solletix/api/identity/WebProfileManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class used for nonvirtual calls from C# subclasses of WebProfileManager.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in UpdateUserProfile to choose the dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WebProfileManager); }
		}

		/// <summary>
		/// Used to wrap a Java WebProfileManager object. The base class handles the reference
		/// according to transfer.
		/// </summary>
		protected WebProfileManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Separate from UserManager.id_getInstance because each class keeps its own static fields.
		/// </summary>
		static IntPtr id_getInstance;
		public static unsafe global::Com.Solletix.Api.Identity.WebProfileManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='WebProfileManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/solletix/api/identity/WebProfileManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/identity/WebProfileManager;");
				// A static call on this class's reference. Each read returns whatever the Java
				// getInstance returns, wrapped.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.WebProfileManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for updateUserProfile.
		/// </summary>
		static Delegate cb_updateUserProfile_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetUpdateUserProfile_Landroid_app_Activity_Handler ()
		{
			if (cb_updateUserProfile_Landroid_app_Activity_ == null)
				cb_updateUserProfile_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateUserProfile_Landroid_app_Activity_);
			return cb_updateUserProfile_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java passes an Activity handle, which is wrapped without taking ownership and given to
		/// the C# UpdateUserProfile. The error result goes back as a local reference.
		/// </summary>
		static IntPtr n_UpdateUserProfile_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Identity.WebProfileManager __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Identity.WebProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateUserProfile (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateUserProfile with one Activity argument.
		/// </summary>
		static IntPtr id_updateUserProfile_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/class[@name='WebProfileManager']/method[@name='updateUserProfile' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("updateUserProfile", "(Landroid/app/Activity;)Lcom/solletix/api/SolleTixError;", "GetUpdateUserProfile_Landroid_app_Activity_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError UpdateUserProfile (global::Android.App.Activity p0)
		{
			if (id_updateUserProfile_Landroid_app_Activity_ == IntPtr.Zero)
				id_updateUserProfile_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "updateUserProfile", "(Landroid/app/Activity;)Lcom/solletix/api/SolleTixError;");
			// The Activity is passed through its Java handle in a one-element stack array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for an exact WebProfileManager. For a C# subclass, a nonvirtual call
			// with a freshly looked-up ID keeps an override from calling back into itself.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_updateUserProfile_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateUserProfile", "(Landroid/app/Activity;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
#pragma warning restore 1591
