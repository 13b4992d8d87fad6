/*
 * Lets .NET code use a Java com.solletix.api.User object through IUser. Each property or method
 * looks up its Java method ID on first use, against class_ref, and then calls it on Handle through
 * JNIEnv. The static cb_ delegates and n_ functions handle the opposite direction. When Java calls
 * in, an n_ function finds the managed IUser for native__this, forwards to the matching member,
 * and converts the result back to a JNI value. Construction checks the handle against
 * java_class_ref, and Dispose releases the global class reference before the base dispose runs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api']/class[@name='User']"
    [global::Android.Runtime.Register("com/solletix/api/User", DoNotGenerateAcw=true)]
    internal class IUserInvoker : global::Java.Lang.Object, global::Com.Solletix.Api.IUser {

        /// <summary>
        /// Global reference to the runtime class of the wrapped object. The constructor creates it,
        /// Dispose deletes it, and every method ID is resolved against it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// This override and ThresholdType report this invoker's class reference and type to the
        /// base Java.Lang.Object.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IUserInvoker); }
        }

        [global::Android.Runtime.Preserve (Conditional=true)]
        public static global::Com.Solletix.Api.IUser GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            // Forwards to Java.Lang.Object.GetObject with IUser as the target type. The transfer
            // argument tells it how to treat the incoming JNI reference.
            return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.IUser> (handle, transfer);
        }

        /// <summary>
        /// This rejects any handle that is not a com.solletix.api.User before base takes ownership
        /// of it. The exception names the actual Java class, which makes a bad cast traceable.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // java_class_ref is a static field set by FindClass when the type is first used, so it
            // is available here before the base constructor runs.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.User"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Setting the field back to zero afterwards means a second Dispose skips
            // DeleteGlobalRef instead of freeing the same reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IUserInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that only lives for the current JNI frame.
            // It is promoted to a global reference so the method ID lookups can use it later, and
            // the local copy is then freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Holds the delegate that Java binds to n_GetAchievements. It is created on the first
        /// request and reused for every request after that.
        /// </summary>
        static Delegate cb_getAchievements;
        static Delegate GetGetAchievementsHandler ()
        {
            if (cb_getAchievements == null)
                cb_getAchievements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAchievements);
            return cb_getAchievements;
        }

        /// <summary>
        /// Entry point when Java calls getAchievements. native__this is borrowed, hence
        /// DoNotTransfer. The managed list is handed back as a new local reference.
        /// </summary>
        static IntPtr n_GetAchievements (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.IUser __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.IUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Solletix.Api.IAchievementData>.ToLocalJniHandle (__this.Achievements);
        }

        /// <summary>
        /// Zero means getAchievements has not been looked up yet. The cache is per instance because
        /// class_ref is per instance.
        /// </summary>
        IntPtr id_getAchievements;
        public global::System.Collections.Generic.IList<global::Com.Solletix.Api.IAchievementData> Achievements {
            get {
                if (id_getAchievements == IntPtr.Zero)
                    id_getAchievements = JNIEnv.GetMethodID (class_ref, "getAchievements", "()Ljava/util/List;");
                // TransferLocalRef gives the local reference returned by CallObjectMethod to the
                // list wrapper, so it is not deleted here.
                return global::Android.Runtime.JavaList<global::Com.Solletix.Api.IAchievementData>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAchievements), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getAchievementsList;
        static Delegate GetGetAchievementsListHandler ()
        {
            if (cb_getAchievementsList == null)
                cb_getAchievementsList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAchievementsList);
            return cb_getAchievementsList;
        }

        static IntPtr n_GetAchievementsList (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.IUser __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.IUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Solletix.Api.IAchievementData>.ToLocalJniHandle (__this.AchievementsList);
        }

        IntPtr id_getAchievementsList;
        /// <summary>
        /// Follows the same path as Achievements but calls getAchievementsList, which has the same
        /// "()Ljava/util/List;" signature.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Com.Solletix.Api.IAchievementData> AchievementsList {
            get {
                if (id_getAchievementsList == IntPtr.Zero)
                    id_getAchievementsList = JNIEnv.GetMethodID (class_ref, "getAchievementsList", "()Ljava/util/List;");
                return global::Android.Runtime.JavaList<global::Com.Solletix.Api.IAchievementData>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAchievementsList), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_isLoggedIn;
        static Delegate GetIsLoggedInHandler ()
        {
            if (cb_isLoggedIn == null)
                cb_isLoggedIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoggedIn);
            return cb_isLoggedIn;
        }

        /// <summary>
        /// The managed bool is returned to Java directly as a jboolean.
        /// </summary>
        static bool n_IsLoggedIn (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.IUser __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.IUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsLoggedIn;
        }

        IntPtr id_isLoggedIn;
		public bool IsLoggedIn {
            get {
                if (id_isLoggedIn == IntPtr.Zero)
                    id_isLoggedIn = JNIEnv.GetMethodID (class_ref, "isLoggedIn", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isLoggedIn);
            }
        }

        static Delegate cb_isOptedOut;
        static Delegate GetIsOptedOutHandler ()
        {
            if (cb_isOptedOut == null)
                cb_isOptedOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOptedOut);
            return cb_isOptedOut;
        }

        static bool n_IsOptedOut (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.IUser __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.IUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsOptedOut;
        }

        IntPtr id_isOptedOut;
		public bool IsOptedOut {
            get {
                // The value is not cached, so each read asks Java again and reflects any earlier
                // SetOptedOut call.
                if (id_isOptedOut == IntPtr.Zero)
                    id_isOptedOut = JNIEnv.GetMethodID (class_ref, "isOptedOut", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isOptedOut);
            }
        }

        static Delegate cb_isRegistered;
        static Delegate GetIsRegisteredHandler ()
        {
            if (cb_isRegistered == null)
                cb_isRegistered = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRegistered);
            return cb_isRegistered;
        }

        static bool n_IsRegistered (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.IUser __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.IUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsRegistered;
        }

        IntPtr id_isRegistered;
		public bool IsRegistered {
            get {
                if (id_isRegistered == IntPtr.Zero)
                    id_isRegistered = JNIEnv.GetMethodID (class_ref, "isRegistered", "()Z");
                // Like the other boolean getters, it resolves the ID once and then calls Java on
                // every read.
                return JNIEnv.CallBooleanMethod (Handle, id_isRegistered);
            }
        }

        static Delegate cb_getPointBalance;
        static Delegate GetGetPointBalanceHandler ()
        {
            if (cb_getPointBalance == null)
                cb_getPointBalance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPointBalance);
            return cb_getPointBalance;
        }

        static int n_GetPointBalance (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.IUser __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.IUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PointBalance;
        }

        IntPtr id_getPointBalance;
		public int PointBalance {
            get {
                if (id_getPointBalance == IntPtr.Zero)
                    id_getPointBalance = JNIEnv.GetMethodID (class_ref, "getPointBalance", "()I");
                // "()I" returns a 32-bit Java int, which maps directly to the C# int.
                return JNIEnv.CallIntMethod (Handle, id_getPointBalance);
            }
        }

        static Delegate cb_getUnclaimedAchievementCount;
        static Delegate GetGetUnclaimedAchievementCountHandler ()
        {
            if (cb_getUnclaimedAchievementCount == null)
                cb_getUnclaimedAchievementCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUnclaimedAchievementCount);
            return cb_getUnclaimedAchievementCount;
        }

        static int n_GetUnclaimedAchievementCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.IUser __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.IUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UnclaimedAchievementCount;
        }

        IntPtr id_getUnclaimedAchievementCount;
        public int UnclaimedAchievementCount {
            get {
                if (id_getUnclaimedAchievementCount == IntPtr.Zero)
                    id_getUnclaimedAchievementCount = JNIEnv.GetMethodID (class_ref, "getUnclaimedAchievementCount", "()I");
                // Same "()I" path as PointBalance, calling getUnclaimedAchievementCount.
                return JNIEnv.CallIntMethod (Handle, id_getUnclaimedAchievementCount);
            }
        }

        static Delegate cb_getUnclaimedAchievementValue;
        static Delegate GetGetUnclaimedAchievementValueHandler ()
        {
            if (cb_getUnclaimedAchievementValue == null)
                cb_getUnclaimedAchievementValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUnclaimedAchievementValue);
            return cb_getUnclaimedAchievementValue;
        }

        static int n_GetUnclaimedAchievementValue (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.IUser __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.IUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UnclaimedAchievementValue;
        }

        IntPtr id_getUnclaimedAchievementValue;
		public int UnclaimedAchievementValue {
            get {
                if (id_getUnclaimedAchievementValue == IntPtr.Zero)
                    id_getUnclaimedAchievementValue = JNIEnv.GetMethodID (class_ref, "getUnclaimedAchievementValue", "()I");
                // Same "()I" path, calling getUnclaimedAchievementValue.
                return JNIEnv.CallIntMethod (Handle, id_getUnclaimedAchievementValue);
            }
        }

        static Delegate cb_getValueForKey_Ljava_lang_String_;
        static Delegate GetGetValueForKey_Ljava_lang_String_Handler ()
        {
            if (cb_getValueForKey_Ljava_lang_String_ == null)
                cb_getValueForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValueForKey_Ljava_lang_String_);
            return cb_getValueForKey_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the Java key string without taking ownership of it, then returns the managed
        /// result to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetValueForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Api.IUser __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.IUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetValueForKey (p0));
        }

        IntPtr id_getValueForKey_Ljava_lang_String_;
        public unsafe global::Java.Lang.Object GetValueForKey (string p0)
        {
            if (id_getValueForKey_Ljava_lang_String_ == IntPtr.Zero)
                id_getValueForKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getValueForKey", "(Ljava/lang/String;)Ljava/lang/Object;");
            // NewString creates a local reference for the key. It has to stay alive until
            // CallObjectMethod returns, and it is deleted only after that.
            var native_p0 = JNIEnv.NewString (p0);
            // One JValue on the stack is enough for the single argument, and the call uses it
            // before this method returns.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            // TransferLocalRef hands the returned object's local reference to the managed wrapper.
            global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getValueForKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        static Delegate cb_setOptedOut_Landroid_content_Context_Z;
        static Delegate GetSetOptedOut_Landroid_content_Context_ZHandler ()
        {
            if (cb_setOptedOut_Landroid_content_Context_Z == null)
                cb_setOptedOut_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetOptedOut_Landroid_content_Context_Z);
            return cb_setOptedOut_Landroid_content_Context_Z;
        }

        static void n_SetOptedOut_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Solletix.Api.IUser __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.IUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Context is resolved from the borrowed handle without taking ownership of it.
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOptedOut (p0, p1);
        }

        IntPtr id_setOptedOut_Landroid_content_Context_Z;
        public unsafe void SetOptedOut (global::Android.Content.Context p0, bool p1)
        {
            if (id_setOptedOut_Landroid_content_Context_Z == IntPtr.Zero)
                id_setOptedOut_Landroid_content_Context_Z = JNIEnv.GetMethodID (class_ref, "setOptedOut", "(Landroid/content/Context;Z)V");
            // The arguments are filled in Java parameter order, Context first and then the
            // boolean, to match "(Landroid/content/Context;Z)V".
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_setOptedOut_Landroid_content_Context_Z, __args);
        }

        static Delegate cb_toJSON;
        static Delegate GetToJSONHandler ()
        {
            if (cb_toJSON == null)
                cb_toJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJSON);
            return cb_toJSON;
        }

        static IntPtr n_ToJSON (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.IUser __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.IUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString gives Java a local reference to the JSON text.
            return JNIEnv.NewString (__this.ToJSON ());
        }

        IntPtr id_toJSON;
        public string ToJSON ()
        {
            if (id_toJSON == IntPtr.Zero)
                id_toJSON = JNIEnv.GetMethodID (class_ref, "toJSON", "()Ljava/lang/String;");
            // GetString with TransferLocalRef turns the Java string into a managed one and takes
            // over its local reference.
            return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toJSON), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Resolved once for the type by FindClass. Within this class it is read only by Validate.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/User");
    }

}
