/*
 * Exposes a Java activity class to C# by calling into it through JNI. The Java class handle and
 * each method ID are looked up once, on first use, and cached in static fields that all instances
 * and calls share. The two static factory methods pack their arguments into JValue buffers in the
 * order their signatures list and call the matching static Java method. Each factory returns a
 * managed Intent wrapper that takes over the Java reference the call returns.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;

namespace Com.Solletix.Webauth.Core.Appauth
{
    /// <summary>
    /// Binds this type to the Java class of the same name, which must already exist, instead of
    /// having a Java counterpart created for it.
    /// </summary>
    [Register("com/solletix/webauth/core/appauth/AuthorizationManagementActivity", DoNotGenerateAcw = true)]
    public class AuthorizationManagementActivity : Activity
    {
        const string JavaClassName = "com/solletix/webauth/core/appauth/AuthorizationManagementActivity";
        /// <summary>
        /// GetStaticMethodID finds a method only when these signature strings match the Java
        /// declarations exactly.
        /// </summary>
        const string CreateResponseHandlingIntentSignature = "(Landroid/content/Context;Landroid/net/Uri;)Landroid/content/Intent;";
        const string CreateStartIntentSignature = "(Landroid/content/Context;Lcom/solletix/webauth/core/appauth/AuthorizationRequest;Landroid/content/Intent;Landroid/app/PendingIntent;Landroid/app/PendingIntent;)Landroid/content/Intent;";

        /// <summary>
        /// FindClass fills this handle on first access through class_ref and reuses it afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static IntPtr id_createResponseHandlingIntent;
        static IntPtr id_createStartIntent;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass(JavaClassName, ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(AuthorizationManagementActivity); }
        }

        /// <summary>
        /// Wraps a Java object that already exists, and the transfer argument says who owns its
        /// reference.
        /// </summary>
        protected AuthorizationManagementActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public AuthorizationManagementActivity()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object exists, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // A subclass is built from its own Java type by type, not from this class's
            // constructor ID.
            if (GetType() != typeof(AuthorizationManagementActivity))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");

            // TransferLocalRef makes this wrapper own the new local reference.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        [Register("createResponseHandlingIntent", CreateResponseHandlingIntentSignature, "")]
        public static unsafe Intent CreateResponseHandlingIntent(Context context, Android.Net.Uri responseUri)
        {
            if (id_createResponseHandlingIntent == IntPtr.Zero)
                id_createResponseHandlingIntent = JNIEnv.GetStaticMethodID(class_ref, "createResponseHandlingIntent", CreateResponseHandlingIntentSignature);

            // The slot order must follow the signature: first the Context, then the Uri.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue((IJavaObject)context);
            args[1] = new JValue((IJavaObject)responseUri);

            IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_createResponseHandlingIntent, args);
            return Java.Lang.Object.GetObject<Intent>(result, JniHandleOwnership.TransferLocalRef);
        }

        [Register("createStartIntent", CreateStartIntentSignature, "")]
        public static unsafe Intent CreateStartIntent(Context context, AuthorizationRequest request, Intent authIntent, PendingIntent completeIntent, PendingIntent cancelIntent)
        {
            if (id_createStartIntent == IntPtr.Zero)
                id_createStartIntent = JNIEnv.GetStaticMethodID(class_ref, "createStartIntent", CreateStartIntentSignature);

            // The five slots follow the signature: context, request, authIntent, completeIntent,
            // cancelIntent.
            JValue* args = stackalloc JValue[5];
            args[0] = new JValue((IJavaObject)context);
            args[1] = new JValue((IJavaObject)request);
            args[2] = new JValue((IJavaObject)authIntent);
            args[3] = new JValue((IJavaObject)completeIntent);
            args[4] = new JValue((IJavaObject)cancelIntent);

            IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_createStartIntent, args);
            // The returned local reference passes to the new Intent wrapper.
            return Java.Lang.Object.GetObject<Intent>(result, JniHandleOwnership.TransferLocalRef);
        }
    }
}
