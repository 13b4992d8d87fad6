/*
 * Binds the Java session object's getters, setters and a few actions to managed code through JNI,
 * and lets Java call back into managed overrides of the same members. Each outbound member looks
 * up and caches a Java method ID on first use, then calls the Java method. The call is virtual
 * when the object is a plain wrapper and nonvirtual on ThresholdClass when it is a managed
 * subclass. Each inbound path pairs a cached delegate, built by a connector that a Register
 * attribute names, with an n_ marshal method. The marshal method unwraps the Java this pointer,
 * invokes the managed member and converts the result back to a JNI value. The method-ID and
 * delegate caches are static, so every instance shares them.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']"
	public partial class Session : global::Java.Lang.Object, global::Com.Solletix.Net.IRequestQueueListener {
		/// <summary>
		/// Starts at IntPtr.Zero, which means "not yet looked up"; the first get fills it and later
		/// gets reuse it.
		/// </summary>
		static IntPtr id_getSessionData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='getSessionData' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Json.JSONObject SessionData {
			// The first two Register arguments must match the Java method name and JNI signature
			// exactly for the runtime to bind this getter; the third names the connector used when
			// a managed subclass overrides it.
			[Register ("getSessionData", "()Lcom/solletix/json/JSONObject;", "GetGetSessionDataHandler")]
			get {
				// The lookup uses class_ref, the declared Java class, so the cached ID refers to
				// this binding's method whatever the runtime type of the object is.
				if (id_getSessionData == IntPtr.Zero)
					id_getSessionData = JNIEnv.GetMethodID (class_ref, "getSessionData", "()Lcom/solletix/json/JSONObject;");

				// When GetType() equals ThresholdType the object is a plain wrapper and a virtual
				// call is right. Take a subclass MySession : Session that overrides SessionData
				// and calls base.SessionData: a virtual call would reach Java, which dispatches
				// back to the override and loops. The nonvirtual call on ThresholdClass runs the
				// Java body instead. That branch looks up its method ID on every call rather than
				// caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getSessionData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionData", "()Lcom/solletix/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Kept in a static field so the delegate handed to the runtime is created once and stays
		/// reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getSessionId;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on SessionId's getter.
		/// JNINativeWrapper.CreateDelegate wraps n_GetSessionId so that a managed exception thrown
		/// inside it is handled at the JNI boundary rather than unwinding through Java frames.
		/// </summary>
		static Delegate GetGetSessionIdHandler ()
		{
			if (cb_getSessionId == null)
				cb_getSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionId);
			return cb_getSessionId;
		}

		/// <summary>
		/// Entry point when Java calls getSessionId on an object backed by a managed subclass.
		/// </summary>
		static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the JNI caller. SessionId may resolve to
			// a managed override, and its managed string is copied into a new Java string whose
			// local reference is returned to Java.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SessionId);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cache for the outbound getSessionId call, separate from the inbound delegate above.
		/// </summary>
		static IntPtr id_getSessionId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='getSessionId' and count(parameter)=0]"
		public virtual unsafe string SessionId {
			[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get {
				if (id_getSessionId == IntPtr.Zero)
					id_getSessionId = JNIEnv.GetMethodID (class_ref, "getSessionId", "()Ljava/lang/String;");

				// GetString with TransferLocalRef copies the returned Java string into a managed
				// string and takes over the local reference, so the caller has nothing to release.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSessionId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getSessionListenerManager, created once by the
		/// connector below.
		/// </summary>
		static Delegate cb_getSessionListenerManager;
		#pragma warning disable 0169
		static Delegate GetGetSessionListenerManagerHandler ()
		{
			if (cb_getSessionListenerManager == null)
				cb_getSessionListenerManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionListenerManager);
			return cb_getSessionListenerManager;
		}

		/// <summary>
		/// The returned value is an object, not a string or primitive, so it goes back through
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetSessionListenerManager (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle hands Java a new local reference to the Java object behind the
			// managed wrapper that the property returns.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SessionListenerManager);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same lazy method-ID cache as the other getters; zero until the first outbound call.
		/// </summary>
		static IntPtr id_getSessionListenerManager;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='getSessionListenerManager' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Core.Listeners.SessionListenerManager SessionListenerManager {
			[Register ("getSessionListenerManager", "()Lcom/solletix/core/listeners/SessionListenerManager;", "GetGetSessionListenerManagerHandler")]
			get {
				if (id_getSessionListenerManager == IntPtr.Zero)
					id_getSessionListenerManager = JNIEnv.GetMethodID (class_ref, "getSessionListenerManager", "()Lcom/solletix/core/listeners/SessionListenerManager;");

				// GetObject with TransferLocalRef wraps the returned reference in a
				// SessionListenerManager and takes ownership of that local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Listeners.SessionListenerManager> (JNIEnv.CallObjectMethod  (Handle, id_getSessionListenerManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Listeners.SessionListenerManager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionListenerManager", "()Lcom/solletix/core/listeners/SessionListenerManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter half of the inbound pair for SessionState; the setter has its own delegate below.
		/// </summary>
		static Delegate cb_getSessionState;
		#pragma warning disable 0169
		static Delegate GetGetSessionStateHandler ()
		{
			if (cb_getSessionState == null)
				cb_getSessionState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionState);
			return cb_getSessionState;
		}

		/// <summary>
		/// Returns a local reference to the State object so Java receives a valid handle.
		/// </summary>
		static IntPtr n_GetSessionState (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SessionState);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The delegate type is an Action taking env, this and the State reference, with no result
		/// to match the void return of setSessionState.
		/// </summary>
		static Delegate cb_setSessionState_Lcom_solletix_api_SolleTix_State_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the setter's Register attribute; it builds the delegate once and
		/// returns the cached one after that.
		/// </summary>
		static Delegate GetSetSessionState_Lcom_solletix_api_SolleTix_State_Handler ()
		{
			if (cb_setSessionState_Lcom_solletix_api_SolleTix_State_ == null)
				cb_setSessionState_Lcom_solletix_api_SolleTix_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionState_Lcom_solletix_api_SolleTix_State_);
			return cb_setSessionState_Lcom_solletix_api_SolleTix_State_;
		}

		/// <summary>
		/// The "_Lcom_solletix_api_SolleTix_State_" suffix encodes the Java parameter type so that
		/// overloads get distinct names. It must stay in step with the connector string in the
		/// setter's Register attribute.
		/// </summary>
		static void n_SetSessionState_Lcom_solletix_api_SolleTix_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming State reference is wrapped with DoNotTransfer because Java still owns
			// it for the length of this call.
			global::Com.Solletix.Api.SolleTix.State p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.State> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property sends the value to a managed override when
			// the runtime type has one.
			__this.SessionState = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Getter and setter are distinct Java methods, so each has its own cached ID.
		/// </summary>
		static IntPtr id_getSessionState;
		static IntPtr id_setSessionState_Lcom_solletix_api_SolleTix_State_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='getSessionState' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Api.SolleTix.State SessionState {
			// "$" in the signature marks State as a class nested inside SolleTix, as JNI names
			// nested classes.
			[Register ("getSessionState", "()Lcom/solletix/api/SolleTix$State;", "GetGetSessionStateHandler")]
			get {
				if (id_getSessionState == IntPtr.Zero)
					id_getSessionState = JNIEnv.GetMethodID (class_ref, "getSessionState", "()Lcom/solletix/api/SolleTix$State;");

				// Follows the same threshold rule as SessionData; for a managed subclass the Java
				// body runs via ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.State> (JNIEnv.CallObjectMethod  (Handle, id_getSessionState), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.State> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionState", "()Lcom/solletix/api/SolleTix$State;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter is registered separately, with its own signature, one SolleTix$State
			// argument and a void return, and its own connector.
			[Register ("setSessionState", "(Lcom/solletix/api/SolleTix$State;)V", "GetSetSessionState_Lcom_solletix_api_SolleTix_State_Handler")]
			set {
				// Looked up on first assignment; a get alone never fills this field.
				if (id_setSessionState_Lcom_solletix_api_SolleTix_State_ == IntPtr.Zero)
					id_setSessionState_Lcom_solletix_api_SolleTix_State_ = JNIEnv.GetMethodID (class_ref, "setSessionState", "(Lcom/solletix/api/SolleTix$State;)V");

				// One JValue slot per Java parameter. The buffer lives on the stack for this call
				// only, so it needs no cleanup, and it is why the property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				// JValue built from the wrapper carries its existing handle, so no new local
				// reference is created that would need deleting here.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSessionState_Lcom_solletix_api_SolleTix_State_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSessionState", "(Lcom/solletix/api/SolleTix$State;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getSessionsURL.
		/// </summary>
		static Delegate cb_getSessionsURL;
		#pragma warning disable 0169
		static Delegate GetGetSessionsURLHandler ()
		{
			if (cb_getSessionsURL == null)
				cb_getSessionsURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionsURL);
			return cb_getSessionsURL;
		}

		/// <summary>
		/// Like n_GetSessionId, it converts the managed string result into a new Java string for
		/// the caller.
		/// </summary>
		static IntPtr n_GetSessionsURL (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SessionsURL);
		}
		#pragma warning restore 0169

		static IntPtr id_getSessionsURL;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='getSessionsURL' and count(parameter)=0]"
		public virtual unsafe string SessionsURL {
			[Register ("getSessionsURL", "()Ljava/lang/String;", "GetGetSessionsURLHandler")]
			get {
				// Cached on first use and reused by later gets on any instance.
				if (id_getSessionsURL == IntPtr.Zero)
					id_getSessionsURL = JNIEnv.GetMethodID (class_ref, "getSessionsURL", "()Ljava/lang/String;");

				// Copies the returned Java string into a managed string and takes over its local
				// reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSessionsURL), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionsURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Func returns bool directly because a JNI boolean needs no reference handling.
		/// </summary>
		static Delegate cb_getShouldAutoUpdateAchievementsList;
		#pragma warning disable 0169
		static Delegate GetGetShouldAutoUpdateAchievementsListHandler ()
		{
			if (cb_getShouldAutoUpdateAchievementsList == null)
				cb_getShouldAutoUpdateAchievementsList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShouldAutoUpdateAchievementsList);
			return cb_getShouldAutoUpdateAchievementsList;
		}

		/// <summary>
		/// No conversion step is needed: the managed bool is handed back as the JNI boolean result.
		/// </summary>
		static bool n_GetShouldAutoUpdateAchievementsList (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShouldAutoUpdateAchievementsList;
		}
		#pragma warning restore 0169

		/// <summary>
		/// The "_Z" suffix is the JNI code for a single boolean parameter and matches the "(Z)V"
		/// signature.
		/// </summary>
		static Delegate cb_setShouldAutoUpdateAchievementsList_Z;
		#pragma warning disable 0169
		static Delegate GetSetShouldAutoUpdateAchievementsList_ZHandler ()
		{
			if (cb_setShouldAutoUpdateAchievementsList_Z == null)
				cb_setShouldAutoUpdateAchievementsList_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldAutoUpdateAchievementsList_Z);
			return cb_setShouldAutoUpdateAchievementsList_Z;
		}

		/// <summary>
		/// The value arrives as a plain bool, so only this pointer has to be unwrapped.
		/// </summary>
		static void n_SetShouldAutoUpdateAchievementsList_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShouldAutoUpdateAchievementsList = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Getter ID, filled on the first outbound get.
		/// </summary>
		static IntPtr id_getShouldAutoUpdateAchievementsList;
		/// <summary>
		/// Setter ID, filled independently on the first outbound set.
		/// </summary>
		static IntPtr id_setShouldAutoUpdateAchievementsList_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='getShouldAutoUpdateAchievementsList' and count(parameter)=0]"
		public virtual unsafe bool ShouldAutoUpdateAchievementsList {
			[Register ("getShouldAutoUpdateAchievementsList", "()Z", "GetGetShouldAutoUpdateAchievementsListHandler")]
			get {
				if (id_getShouldAutoUpdateAchievementsList == IntPtr.Zero)
					id_getShouldAutoUpdateAchievementsList = JNIEnv.GetMethodID (class_ref, "getShouldAutoUpdateAchievementsList", "()Z");

				// CallBooleanMethod returns a primitive, so there is no local reference to take
				// over or release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getShouldAutoUpdateAchievementsList);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShouldAutoUpdateAchievementsList", "()Z"));
			}
			[Register ("setShouldAutoUpdateAchievementsList", "(Z)V", "GetSetShouldAutoUpdateAchievementsList_ZHandler")]
			set {
				if (id_setShouldAutoUpdateAchievementsList_Z == IntPtr.Zero)
					id_setShouldAutoUpdateAchievementsList_Z = JNIEnv.GetMethodID (class_ref, "setShouldAutoUpdateAchievementsList", "(Z)V");

				// Single-slot argument buffer for the one boolean parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The threshold test is repeated in the setter, so an override that calls base
				// reaches the Java setter instead of looping back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShouldAutoUpdateAchievementsList_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldAutoUpdateAchievementsList", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getUnclaimedAchievement.
		/// </summary>
		static Delegate cb_getUnclaimedAchievement;
		#pragma warning disable 0169
		static Delegate GetGetUnclaimedAchievementHandler ()
		{
			if (cb_getUnclaimedAchievement == null)
				cb_getUnclaimedAchievement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnclaimedAchievement);
			return cb_getUnclaimedAchievement;
		}

		static IntPtr n_GetUnclaimedAchievement (IntPtr jnienv, IntPtr native__this)
		{
			// Java receives a local reference to whatever object backs the returned
			// IAchievementData.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UnclaimedAchievement);
		}
		#pragma warning restore 0169

		static IntPtr id_getUnclaimedAchievement;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='getUnclaimedAchievement' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Api.IAchievementData UnclaimedAchievement {
			// The signature names the Java type AchievementData while the managed property is
			// typed IAchievementData; GetObject<IAchievementData> wraps the returned reference in
			// a managed type that implements the interface.
			[Register ("getUnclaimedAchievement", "()Lcom/solletix/api/AchievementData;", "GetGetUnclaimedAchievementHandler")]
			get {
				if (id_getUnclaimedAchievement == IntPtr.Zero)
					id_getUnclaimedAchievement = JNIEnv.GetMethodID (class_ref, "getUnclaimedAchievement", "()Lcom/solletix/api/AchievementData;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.IAchievementData> (JNIEnv.CallObjectMethod  (Handle, id_getUnclaimedAchievement), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.IAchievementData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnclaimedAchievement", "()Lcom/solletix/api/AchievementData;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getUser.
		/// </summary>
		static Delegate cb_getUser;
		#pragma warning disable 0169
		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser);
			return cb_getUser;
		}

		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a local reference to the UserImpl's Java object, the same as for the other
			// object-typed getters.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).User);
		}
		#pragma warning restore 0169

		static IntPtr id_getUser;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='getUser' and count(parameter)=0]"
		public virtual unsafe global::Com.Solletix.Core.UserImpl User {
			// The getter returns the concrete UserImpl type, so the Java signature and the managed
			// type name the same class.
			[Register ("getUser", "()Lcom/solletix/core/UserImpl;", "GetGetUserHandler")]
			get {
				if (id_getUser == IntPtr.Zero)
					id_getUser = JNIEnv.GetMethodID (class_ref, "getUser", "()Lcom/solletix/core/UserImpl;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.UserImpl> (JNIEnv.CallObjectMethod  (Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.UserImpl> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUser", "()Lcom/solletix/core/UserImpl;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getUserID.
		/// </summary>
		static Delegate cb_getUserID;
		#pragma warning disable 0169
		static Delegate GetGetUserIDHandler ()
		{
			if (cb_getUserID == null)
				cb_getUserID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserID);
			return cb_getUserID;
		}

		static IntPtr n_GetUserID (IntPtr jnienv, IntPtr native__this)
		{
			// The managed string becomes a new Java string reference for the caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UserID);
		}
		#pragma warning restore 0169

		static IntPtr id_getUserID;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='getUserID' and count(parameter)=0]"
		public virtual unsafe string UserID {
			[Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
			get {
				if (id_getUserID == IntPtr.Zero)
					id_getUserID = JNIEnv.GetMethodID (class_ref, "getUserID", "()Ljava/lang/String;");

				// GetString takes over the local reference, so none is left for the caller to
				// delete.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getVisibleActivity.
		/// </summary>
		static Delegate cb_getVisibleActivity;
		#pragma warning disable 0169
		static Delegate GetGetVisibleActivityHandler ()
		{
			if (cb_getVisibleActivity == null)
				cb_getVisibleActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisibleActivity);
			return cb_getVisibleActivity;
		}

		static IntPtr n_GetVisibleActivity (IntPtr jnienv, IntPtr native__this)
		{
			// An Activity crosses the boundary as an object reference, through ToLocalJniHandle.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VisibleActivity);
		}
		#pragma warning restore 0169

		static IntPtr id_getVisibleActivity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='getVisibleActivity' and count(parameter)=0]"
		public virtual unsafe global::Android.App.Activity VisibleActivity {
			[Register ("getVisibleActivity", "()Landroid/app/Activity;", "GetGetVisibleActivityHandler")]
			get {
				if (id_getVisibleActivity == IntPtr.Zero)
					id_getVisibleActivity = JNIEnv.GetMethodID (class_ref, "getVisibleActivity", "()Landroid/app/Activity;");

				// The result is wrapped as an Android.App.Activity and its local reference is
				// taken over by the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod  (Handle, id_getVisibleActivity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVisibleActivity", "()Landroid/app/Activity;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java getter has an "is" prefix, so its connector and cache names keep "is" while the
		/// managed property is named WifiStateEnabled.
		/// </summary>
		static Delegate cb_isWifiStateEnabled;
		#pragma warning disable 0169
		static Delegate GetIsWifiStateEnabledHandler ()
		{
			if (cb_isWifiStateEnabled == null)
				cb_isWifiStateEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsWifiStateEnabled);
			return cb_isWifiStateEnabled;
		}

		/// <summary>
		/// The managed bool is returned as the JNI boolean result unchanged.
		/// </summary>
		static bool n_IsWifiStateEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WifiStateEnabled;
		}
		#pragma warning restore 0169

		static Delegate cb_setWifiStateEnabled_Z;
		#pragma warning disable 0169
		static Delegate GetSetWifiStateEnabled_ZHandler ()
		{
			if (cb_setWifiStateEnabled_Z == null)
				cb_setWifiStateEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetWifiStateEnabled_Z);
			return cb_setWifiStateEnabled_Z;
		}

		/// <summary>
		/// Setting through the property reaches a managed override of the setter when one exists.
		/// </summary>
		static void n_SetWifiStateEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WifiStateEnabled = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Getter ID, cached separately from the setter's.
		/// </summary>
		static IntPtr id_isWifiStateEnabled;
		/// <summary>
		/// Setter ID, filled on the first outbound assignment.
		/// </summary>
		static IntPtr id_setWifiStateEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='isWifiStateEnabled' and count(parameter)=0]"
		public virtual unsafe bool WifiStateEnabled {
			[Register ("isWifiStateEnabled", "()Z", "GetIsWifiStateEnabledHandler")]
			get {
				if (id_isWifiStateEnabled == IntPtr.Zero)
					id_isWifiStateEnabled = JNIEnv.GetMethodID (class_ref, "isWifiStateEnabled", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isWifiStateEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isWifiStateEnabled", "()Z"));
			}
			[Register ("setWifiStateEnabled", "(Z)V", "GetSetWifiStateEnabled_ZHandler")]
			set {
				if (id_setWifiStateEnabled_Z == IntPtr.Zero)
					id_setWifiStateEnabled_Z = JNIEnv.GetMethodID (class_ref, "setWifiStateEnabled", "(Z)V");

				// One stack slot for the boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWifiStateEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWifiStateEnabled", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// The Func takes env, this and two string references and returns bool, matching
		/// "(Ljava/lang/String;Ljava/lang/String;)Z".
		/// </summary>
		static Delegate cb_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetAuthenticateWithToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AuthenticateWithToken_Ljava_lang_String_Ljava_lang_String_);
			return cb_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls authenticateWithToken on an object backed by a managed
		/// subclass.
		/// </summary>
		static bool n_AuthenticateWithToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies each Java string into a managed string without releasing the
			// reference, because Java owns its arguments.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override receives the two strings.
			bool __ret = __this.AuthenticateWithToken (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// The suffix encodes both String parameters, which keeps this ID apart from any overload
		/// with other parameter types.
		/// </summary>
		static IntPtr id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='authenticateWithToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("authenticateWithToken", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetAuthenticateWithToken_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool AuthenticateWithToken (string p0, string p1)
		{
			if (id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "authenticateWithToken", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// NewString creates local references that this method owns, and they must be deleted
			// once the call is done.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The try/finally deletes both local references even when the Java call throws, so
			// repeated calls within one native frame don't pile up references.
			try {
				// Two slots, one per string parameter, in the Java parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_authenticateWithToken_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authenticateWithToken", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
				// Returning from inside try still runs the finally block first, so the references
				// are freed before the caller sees the result.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of collectsLocation.
		/// </summary>
		static Delegate cb_collectsLocation;
		#pragma warning disable 0169
		static Delegate GetCollectsLocationHandler ()
		{
			if (cb_collectsLocation == null)
				cb_collectsLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CollectsLocation);
			return cb_collectsLocation;
		}

		/// <summary>
		/// Wraps this and forwards to the virtual CollectsLocation, returning its bool to Java.
		/// </summary>
		static bool n_CollectsLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CollectsLocation ();
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_collectsLocation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='collectsLocation' and count(parameter)=0]"
		[Register ("collectsLocation", "()Z", "GetCollectsLocationHandler")]
		public virtual unsafe bool CollectsLocation ()
		{
			if (id_collectsLocation == IntPtr.Zero)
				id_collectsLocation = JNIEnv.GetMethodID (class_ref, "collectsLocation", "()Z");

			// Same threshold rule: plain wrappers call virtually, managed subclasses call the Java
			// implementation nonvirtually.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_collectsLocation);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "collectsLocation", "()Z"));
		}

		/// <summary>
		/// The Action delegate takes only env and this, because dismissActivity has no parameters
		/// and no result.
		/// </summary>
		static Delegate cb_dismissActivity;
		#pragma warning disable 0169
		static Delegate GetDismissActivityHandler ()
		{
			if (cb_dismissActivity == null)
				cb_dismissActivity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissActivity);
			return cb_dismissActivity;
		}

		static void n_DismissActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method, so a managed override handles a call that starts in
			// Java.
			__this.DismissActivity ();
		}
		#pragma warning restore 0169

		static IntPtr id_dismissActivity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='dismissActivity' and count(parameter)=0]"
		[Register ("dismissActivity", "()V", "GetDismissActivityHandler")]
		public virtual unsafe void DismissActivity ()
		{
			if (id_dismissActivity == IntPtr.Zero)
				id_dismissActivity = JNIEnv.GetMethodID (class_ref, "dismissActivity", "()V");

			// There is no result to convert; the call either returns or surfaces a Java exception
			// as a managed one.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dismissActivity);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismissActivity", "()V"));
		}

		/// <summary>
		/// The suffix encodes Location, int, int and String, with "II" as the JNI codes for the two
		/// ints.
		/// </summary>
		static Delegate cb_fetchGeoEventsFromUrl_Landroid_location_Location_IILjava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetFetchGeoEventsFromUrl_Landroid_location_Location_IILjava_lang_String_Handler ()
		{
			if (cb_fetchGeoEventsFromUrl_Landroid_location_Location_IILjava_lang_String_ == null)
				cb_fetchGeoEventsFromUrl_Landroid_location_Location_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, bool>) n_FetchGeoEventsFromUrl_Landroid_location_Location_IILjava_lang_String_);
			return cb_fetchGeoEventsFromUrl_Landroid_location_Location_IILjava_lang_String_;
		}

		/// <summary>
		/// The two ints arrive as plain int values and pass straight through; only the Location and
		/// the String need unwrapping.
		/// </summary>
		static bool n_FetchGeoEventsFromUrl_Landroid_location_Location_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Location is wrapped with DoNotTransfer because Java keeps ownership of the
			// argument reference.
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual managed method, so a subclass override receives the
			// unwrapped arguments and its bool goes back to Java.
			bool __ret = __this.FetchGeoEventsFromUrl (p0, p1, p2, p3);
			return __ret;
		}
		#pragma warning restore 0169
	}
}
