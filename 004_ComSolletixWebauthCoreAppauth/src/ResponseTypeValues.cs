/*
 * Exposes the three response-type strings of a Java class to managed code as constants, and binds
 * that class over JNI so the Android runtime can wrap Java instances of it.
 */
using System;
using Com.Solletix.Webauth.Core.Appauth;

namespace Com.Solletix.Webauth.Core.Appauth {
    [Android.Runtime.RegisterAttribute("com/solletix/webauth/core/appauth/ResponseTypeValues", DoNotGenerateAcw = true)]
    public sealed class ResponseTypeValues : Java.Lang.Object {
        [Android.Runtime.RegisterAttribute("CODE")]
        public const string Code = "code";
        [Android.Runtime.RegisterAttribute("ID_TOKEN")]
        public const string IdToken = "id_token";
        [Android.Runtime.RegisterAttribute("TOKEN")]
        public const string Token = "token";
        internal static nint java_class_handle;
        internal static nint class_ref {
            get {
                // The ref field caches the JNI class handle found on the first lookup.
                return Android.Runtime.JNIEnv.FindClass("com/solletix/webauth/core/appauth/ResponseTypeValues", ref java_class_handle);
            }
        }
        /// <summary>
        /// Both threshold overrides tell the binding runtime which Java class and managed type this
        /// wrapper maps.
        /// </summary>
        protected override nint ThresholdClass {
            get {
                return class_ref;
            }
        }
        protected override Type ThresholdType {
            get {
                return typeof(ResponseTypeValues);
            }
        }
        /// <summary>
        /// The runtime uses this to wrap an existing Java reference, with transfer stating who owns
        /// it.
        /// </summary>
        internal ResponseTypeValues(nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }
}
