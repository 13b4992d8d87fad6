/*
 * Exposes a Java class to C# through JNI. Each static property and method looks up its Java static
 * method ID on first use, caches it in a static field, and then calls it on the class reference
 * returned by class_ref. The parameterless constructor creates the Java object, and takes a
 * separate path when the runtime type is a subclass. Every call that passes a string goes through
 * CallStaticWithString, which creates the Java string before the call and releases it afterwards.
 */
using Android.Runtime;
using System;

namespace Com.Solletix.Core.Message
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.message']/class[@name='PushMessageHelper']"
    [global::Android.Runtime.Register("com/solletix/core/message/PushMessageHelper", DoNotGenerateAcw = true)]
    public class PushMessageHelper : Java.Lang.Object
    {
        /// <summary>
        /// The Register attribute ties this constant to the Java field PROPERTY_REG_ID, and C#
        /// callers use the literal value given here.
        /// </summary>
        [Register("PROPERTY_REG_ID")]
        public const string PropertyRegId = "registration_id";

        /// <summary>
        /// FindClass fills this handle on the first lookup and returns the stored handle on later
        /// calls.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each method ID starts at zero, and zero means it has not been looked up yet; the first
        /// call that needs it resolves it once.
        /// </summary>
        static IntPtr id_ctor;
        static IntPtr id_getRegistrationToken;
        static IntPtr id_getSenderId;
        static IntPtr id_setSenderId_Ljava_lang_String_;
        static IntPtr id_registerInBackground;
        static IntPtr id_sendTokenToServer;
        static IntPtr id_storeFirebaseToken_Ljava_lang_String_;
        static IntPtr id_storeRegistrationId_Ljava_lang_String_;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/solletix/core/message/PushMessageHelper", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(PushMessageHelper); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer tells the wrapper whether it takes
        /// ownership of javaReference.
        /// </summary>
        protected PushMessageHelper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public PushMessageHelper()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this wrapper is already bound to a Java instance, so no new
            // object is created.
            if (Handle != IntPtr.Zero)
                return;

            // A C# subclass needs a Java object of its own registered type, so creation goes
            // through GetType() instead of this class's cached constructor ID.
            if (GetType() != typeof(PushMessageHelper))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");

            // Object creation is split into a start step and a finish step, and the handle is set
            // between the two so the new object is bound before its constructor finishes.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        public static string RegistrationToken
        {
            [Register("getRegistrationToken", "()Ljava/lang/String;", "GetGetRegistrationTokenHandler")]
            get
            {
                if (id_getRegistrationToken == IntPtr.Zero)
                    id_getRegistrationToken = JNIEnv.GetStaticMethodID(class_ref, "getRegistrationToken", "()Ljava/lang/String;");

                // TransferLocalRef lets GetString free the local reference returned by the call
                // after it copies the text into a C# string.
                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getRegistrationToken), JniHandleOwnership.TransferLocalRef);
            }
        }

        public static string SenderId
        {
            [Register("getSenderId", "()Ljava/lang/String;", "GetGetSenderIdHandler")]
            get
            {
                if (id_getSenderId == IntPtr.Zero)
                    id_getSenderId = JNIEnv.GetStaticMethodID(class_ref, "getSenderId", "()Ljava/lang/String;");

                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getSenderId), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSenderId", "(Ljava/lang/String;)V", "GetSetSenderId_Ljava_lang_String_Handler")]
            set
            {
                if (id_setSenderId_Ljava_lang_String_ == IntPtr.Zero)
                    id_setSenderId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setSenderId", "(Ljava/lang/String;)V");

                // The setter returns nothing to C#, so whatever the Java side does with the value
                // is all that this call changes.
                CallStaticWithString(id_setSenderId_Ljava_lang_String_, value);
            }
        }

        [Register("registerInBackground", "()V", "")]
        public static void RegisterInBackground()
        {
            if (id_registerInBackground == IntPtr.Zero)
                id_registerInBackground = JNIEnv.GetStaticMethodID(class_ref, "registerInBackground", "()V");

            // Takes no arguments and returns nothing; any work or error comes from the Java
            // method.
            JNIEnv.CallStaticVoidMethod(class_ref, id_registerInBackground);
        }

        [Register("sendTokenToServer", "()V", "")]
        public static void SendTokenToServer()
        {
            if (id_sendTokenToServer == IntPtr.Zero)
                id_sendTokenToServer = JNIEnv.GetStaticMethodID(class_ref, "sendTokenToServer", "()V");

            JNIEnv.CallStaticVoidMethod(class_ref, id_sendTokenToServer);
        }

        [Register("storeFirebaseToken", "(Ljava/lang/String;)V", "")]
        public static void StoreFirebaseToken(string p0)
        {
            if (id_storeFirebaseToken_Ljava_lang_String_ == IntPtr.Zero)
                id_storeFirebaseToken_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "storeFirebaseToken", "(Ljava/lang/String;)V");

            CallStaticWithString(id_storeFirebaseToken_Ljava_lang_String_, p0);
        }

        [Register("storeRegistrationId", "(Ljava/lang/String;)V", "")]
        public static void StoreRegistrationId(string p0)
        {
            if (id_storeRegistrationId_Ljava_lang_String_ == IntPtr.Zero)
                id_storeRegistrationId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "storeRegistrationId", "(Ljava/lang/String;)V");

            CallStaticWithString(id_storeRegistrationId_Ljava_lang_String_, p0);
        }

        /// <summary>
        /// Makes value a Java string, passes it as the only argument, and returns nothing. methodId
        /// must name a static method on this class that takes one String and returns void.
        /// </summary>
        static void CallStaticWithString(IntPtr methodId, string value)
        {
            IntPtr nativeString = JNIEnv.NewString(value);
            try
            {
                JValue[] parameters = new JValue[] { new JValue(nativeString) };
                JNIEnv.CallStaticVoidMethod(class_ref, methodId, parameters);
            }
            finally
            {
                // Runs in finally, so the local reference is freed even when the Java call throws.
                JNIEnv.DeleteLocalRef(nativeString);
            }
        }
    }
}
