/*
 * Exposes a Java OAuth helper class and two of its nested Java classes to C# through JNI, so
 * managed code can create them, read and write their fields, and call their methods. Each wrapper
 * finds its Java class once and caches each method or field ID in a static field the first time
 * that member is used. Calls dispatch virtually when the object is exactly the bound type. On a C#
 * subclass they call the Java implementation directly, so an override calling its base does not
 * re-enter itself. Static handler methods let Java invoke C# overrides of the virtual members.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Content;
using Java.Lang;
using Com.Solletix.Api.Identity;

namespace Com.Solletix.Core.Identity.Util
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is generated for this type itself, since the
    /// Java class already exists; C# subclasses still get one, which is why the constructors below
    /// branch on GetType().
    /// </summary>
    [Register("com/solletix/core/identity/util/OauthWrapper", DoNotGenerateAcw = true)]
    public class OauthWrapper : Java.Lang.Object
    {
        /// <summary>
        /// Every method and field ID lookup in this class goes through class_ref, which resolves
        /// this name, so it must match the Java class exactly.
        /// </summary>
        const string JniClassName = "com/solletix/core/identity/util/OauthWrapper";
        /// <summary>
        /// JNI descriptors list parameter types in parentheses followed by the return type, with V
        /// meaning void; these strings must match the Java declarations or the lookup fails at run
        /// time.
        /// </summary>
        const string ContextCtorSignature = "(Landroid/content/Context;)V";
        const string InstanceSignature = "()Lcom/solletix/core/identity/util/OauthWrapper;";
        const string InstanceWithContextSignature = "(Landroid/content/Context;)Lcom/solletix/core/identity/util/OauthWrapper;";
        const string RefreshTokenSignature = "(Lcom/solletix/api/identity/AccessTokenCallback;)V";

        /// <summary>
        /// Mirrors a Java static final field as a compile-time constant; 1,800,000 ms divided by
        /// 60,000 ms per minute is 30 minutes. Nothing in this C# code reads it.
        /// </summary>
        [Register("EXPIRY_TIME_TOLERANCE_MS")]
        public const int ExpiryTimeToleranceMs = 1800000;

        /// <summary>
        /// Cached class reference filled in by JNIEnv.FindClass on first use of class_ref;
        /// IntPtr.Zero means not yet resolved.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// JNI method IDs cached lazily by GetMethodId and GetStaticMethodId; IntPtr.Zero means the
        /// ID has not been looked up yet.
        /// </summary>
        static IntPtr ctorContextId;
        static IntPtr getNeedsTokenRefreshId;
        static IntPtr setNeedsTokenRefreshId;
        static IntPtr instanceId;
        static IntPtr instanceWithContextId;
        static IntPtr refreshTokenId;

        /// <summary>
        /// Delegates handed to the runtime for Java-to-C# callbacks, created once and kept in
        /// static fields so they stay referenced for as long as native code may call them.
        /// </summary>
        static Delegate cb_getNeedsTokenRefresh;
        static Delegate cb_setNeedsTokenRefresh_Z;
        static Delegate cb_refreshToken;

        /// <summary>
        /// Finds the Java class on first access and returns the cached handle on later accesses.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass(JniClassName, ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this binding sits in the hierarchy; the
        /// member bodies compare GetType() against ThresholdType to choose virtual or nonvirtual
        /// dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(OauthWrapper); }
        }

        /// <summary>
        /// Returns the cached instance-method ID, looking it up by name and descriptor only while
        /// the cache still holds IntPtr.Zero.
        /// </summary>
        static IntPtr GetMethodId(ref IntPtr cache, string name, string signature)
        {
            if (cache == IntPtr.Zero)
                cache = JNIEnv.GetMethodID(class_ref, name, signature);
            return cache;
        }

        /// <summary>
        /// Same lazy cache as GetMethodId, but for static methods, which JNI resolves through a
        /// separate lookup.
        /// </summary>
        static IntPtr GetStaticMethodId(ref IntPtr cache, string name, string signature)
        {
            if (cache == IntPtr.Zero)
                cache = JNIEnv.GetStaticMethodID(class_ref, name, signature);
            return cache;
        }

        /// <summary>
        /// Used when a Java object already exists, for example one returned from a Java call;
        /// transfer decides whether this wrapper takes over the given reference.
        /// </summary>
        protected OauthWrapper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a new Java object from an Android Context and binds it to this C# instance.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe OauthWrapper(Context p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, a Java object already backs this instance and creating
            // another one would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // The Context is passed to Java as its JNI reference, in a one-slot argument array on
            // the stack.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);

            // A C# subclass has its own generated Java class, so the object is created from that
            // type with the same descriptor instead of from OauthWrapper's own class.
            if (GetType() != typeof(OauthWrapper))
            {
                // TransferLocalRef lets the wrapper take the local reference and replace it with
                // its own longer-lived one.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), ContextCtorSignature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, ContextCtorSignature, args);
                return;
            }

            // Exact type: resolve OauthWrapper's own Context constructor and run it in the two
            // steps JNIEnv requires, allocation and then the constructor call.
            IntPtr ctorId = GetMethodId(ref ctorContextId, "<init>", ContextCtorSignature);
            SetHandle(JNIEnv.StartCreateInstance(class_ref, ctorId, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, ctorId, args);
        }

        #region NeedsTokenRefresh
        /// <summary>
        /// Named in the Register attribute on the getter so the runtime can fetch this delegate
        /// when binding Java's getNeedsTokenRefresh to a C# override.
        /// </summary>
        static Delegate GetGetNeedsTokenRefreshHandler()
        {
            return cb_getNeedsTokenRefresh ?? (cb_getNeedsTokenRefresh = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_GetNeedsTokenRefresh)));
        }

        /// <summary>
        /// Entry point when Java calls getNeedsTokenRefresh on an object backed by a C# subclass.
        /// It finds the managed peer and reads the property, which runs any override.
        /// </summary>
        static bool n_GetNeedsTokenRefresh(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the JNI reference belongs to the calling Java frame, not to
            // the managed peer.
            var wrapper = GetObject<OauthWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return wrapper.NeedsTokenRefresh;
        }

        static Delegate GetSetNeedsTokenRefresh_ZHandler()
        {
            return cb_setNeedsTokenRefresh_Z ?? (cb_setNeedsTokenRefresh_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetNeedsTokenRefresh_Z)));
        }

        /// <summary>
        /// Setter counterpart of n_GetNeedsTokenRefresh; the Java boolean arrives as p0 and is
        /// routed to the C# property setter.
        /// </summary>
        static void n_SetNeedsTokenRefresh_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var wrapper = GetObject<OauthWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            wrapper.NeedsTokenRefresh = p0;
        }

        /// <summary>
        /// Backed entirely by Java getNeedsTokenRefresh and setNeedsTokenRefresh; no value is
        /// stored on the C# side.
        /// </summary>
        public virtual unsafe bool NeedsTokenRefresh
        {
            [Register("getNeedsTokenRefresh", "()Z", "GetGetNeedsTokenRefreshHandler")]
            get
            {
                IntPtr methodId = GetMethodId(ref getNeedsTokenRefreshId, "getNeedsTokenRefresh", "()Z");
                // Exact type: a normal virtual call, so Java subclasses still dispatch correctly.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, methodId);
                // Subclass path. A nonvirtual call runs OauthWrapper's own Java getter, so a C#
                // override that calls base does not loop back through Java into itself. The method
                // ID is looked up here on every call rather than cached.
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getNeedsTokenRefresh", "()Z"));
            }
            [Register("setNeedsTokenRefresh", "(Z)V", "GetSetNeedsTokenRefresh_ZHandler")]
            set
            {
                // The bool is packed into a one-slot JValue array, the form JNI expects for
                // arguments.
                IntPtr methodId = GetMethodId(ref setNeedsTokenRefreshId, "setNeedsTokenRefresh", "(Z)V");
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, methodId, args);
                    return;
                }
                // Nonvirtual for the same reason as in the getter: base calls from an override
                // must reach the Java implementation, not the override again.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setNeedsTokenRefresh", "(Z)V"), args);
            }
        }
        #endregion

        #region Instance
        /// <summary>
        /// Calls Java's static instance() with no arguments and returns the wrapped result.
        /// </summary>
        [Register("instance", "()Lcom/solletix/core/identity/util/OauthWrapper;", "")]
        public static OauthWrapper Instance()
        {
            IntPtr methodId = GetStaticMethodId(ref instanceId, "instance", InstanceSignature);
            // TransferLocalRef hands the returned local reference to GetObject, which reuses an
            // existing managed peer for that Java object or creates one; a null Java result yields
            // null.
            return GetObject<OauthWrapper>(JNIEnv.CallStaticObjectMethod(class_ref, methodId), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Overload of instance() that passes a Context to Java; it has its own cached method ID
        /// because the descriptor differs from the no-argument form.
        /// </summary>
        [Register("instance", "(Landroid/content/Context;)Lcom/solletix/core/identity/util/OauthWrapper;", "")]
        public static unsafe OauthWrapper Instance(Context p0)
        {
            IntPtr methodId = GetStaticMethodId(ref instanceWithContextId, "instance", InstanceWithContextSignature);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            return GetObject<OauthWrapper>(JNIEnv.CallStaticObjectMethod(class_ref, methodId, args), JniHandleOwnership.TransferLocalRef);
        }
        #endregion

        #region RefreshToken
        /// <summary>
        /// Creates and caches the delegate that the Register attribute on RefreshToken names for
        /// Java-to-C# dispatch.
        /// </summary>
        static Delegate GetRefreshToken_Lcom_solletix_api_identity_AccessTokenCallback_Handler()
        {
            return cb_refreshToken ?? (cb_refreshToken = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RefreshToken_Lcom_solletix_api_identity_AccessTokenCallback_)));
        }

        /// <summary>
        /// Java calls this when refreshToken runs on a Java object backed by a C# subclass. It
        /// wraps both the target and the callback, then calls the virtual RefreshToken so an
        /// override runs.
        /// </summary>
        static void n_RefreshToken_Lcom_solletix_api_identity_AccessTokenCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var wrapper = GetObject<OauthWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The callback is wrapped as the C# interface type without taking ownership, because
            // the reference belongs to the Java caller.
            var callback = GetObject<IAccessTokenCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            wrapper.RefreshToken(callback);
        }

        /// <summary>
        /// Forwards to Java refreshToken with the callback's JNI reference. Results reach the
        /// caller only through that callback, since the method returns void.
        /// </summary>
        [Register("refreshToken", "(Lcom/solletix/api/identity/AccessTokenCallback;)V", "GetRefreshToken_Lcom_solletix_api_identity_AccessTokenCallback_Handler")]
        public virtual unsafe void RefreshToken(IAccessTokenCallback p0)
        {
            IntPtr methodId = GetMethodId(ref refreshTokenId, "refreshToken", RefreshTokenSignature);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            // Example: when a C# subclass overrides RefreshToken and calls base, GetType() differs
            // from ThresholdType, so the nonvirtual branch below runs Java's own refreshToken
            // instead of bouncing back into the override.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, methodId, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "refreshToken", RefreshTokenSignature), args);
        }
        #endregion

        /// <summary>
        /// Binds the nested Java OauthToken class. Its four token fields are read and written
        /// directly as Java fields, and each read or write is a separate JNI call, so no value is
        /// cached in C#.
        /// </summary>
        [Register("com/solletix/core/identity/util/OauthWrapper$OauthToken", DoNotGenerateAcw = true)]
        public class OauthToken : Java.Lang.Object
        {
            const string JniClassName = "com/solletix/core/identity/util/OauthWrapper$OauthToken";
            const string MapCtorSignature = "(Ljava/util/Map;)V";
            /// <summary>
            /// Seven parameters: two strings, two ints (I) and three strings, in the order the full
            /// constructor assigns its args array.
            /// </summary>
            const string FullCtorSignature = "(Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
            const string GetTokenSignature = "()Lcom/solletix/core/identity/util/OauthWrapper$OauthToken;";
            const string MakeSignature = "(Ljava/util/Map;)Lcom/solletix/core/identity/util/OauthWrapper$OauthToken;";
            const string StringFieldSignature = "Ljava/lang/String;";

            /// <summary>
            /// Cached class reference for the nested class, separate from the outer class's cache
            /// because each Java class is resolved on its own.
            /// </summary>
            internal static IntPtr java_class_handle;

            /// <summary>
            /// Field IDs, filled lazily by GetFieldId; each field keeps one ID shared by its getter
            /// and setter.
            /// </summary>
            static IntPtr accessTokenFieldId;
            static IntPtr expiresInFieldId;
            static IntPtr idTokenFieldId;
            static IntPtr refreshTokenFieldId;

            static IntPtr ctorMapId;
            static IntPtr ctorFullId;
            static IntPtr getExpirationTimeInMSId;
            static IntPtr getTokenId;
            static IntPtr makeId;
            static IntPtr removeId;
            static IntPtr replaceTokenId;
            static IntPtr toMapId;

            /// <summary>
            /// Static delegate caches used only for Java-to-C# dispatch of the virtual methods
            /// below.
            /// </summary>
            static Delegate cb_getExpirationTimeInMS;
            static Delegate cb_remove;
            static Delegate cb_replaceToken;
            static Delegate cb_toMap;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass(JniClassName, ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(OauthToken); }
            }

            /// <summary>
            /// Field counterpart of GetMethodId: looks up a field ID by name and type descriptor
            /// once, then returns the cached value.
            /// </summary>
            static IntPtr GetFieldId(ref IntPtr cache, string name, string signature)
            {
                if (cache == IntPtr.Zero)
                    cache = JNIEnv.GetFieldID(class_ref, name, signature);
                return cache;
            }

            static IntPtr GetMethodId(ref IntPtr cache, string name, string signature)
            {
                if (cache == IntPtr.Zero)
                    cache = JNIEnv.GetMethodID(class_ref, name, signature);
                return cache;
            }

            static IntPtr GetStaticMethodId(ref IntPtr cache, string name, string signature)
            {
                if (cache == IntPtr.Zero)
                    cache = JNIEnv.GetStaticMethodID(class_ref, name, signature);
                return cache;
            }

            /// <summary>
            /// Reads a Java String field. GetObjectField returns a local reference, and GetString
            /// with TransferLocalRef converts it and releases that reference.
            /// </summary>
            string ReadStringField(IntPtr fieldId)
            {
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, fieldId), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Writes a Java String field by creating a Java string, storing it, and then releasing
            /// the temporary local reference.
            /// </summary>
            void WriteStringField(IntPtr fieldId, string value)
            {
                // SetField stores the reference into the Java field, where it stays valid after
                // the local reference is deleted.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, fieldId, nativeValue);
                }
                finally
                {
                    // Runs in finally so the local reference is freed even when SetField throws;
                    // local references are a limited per-frame resource.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }

            #region Fields
            /// <summary>
            /// Maps to Java field access_token; the Register name, not the property name, is what
            /// connects them.
            /// </summary>
            [Register("access_token")]
            public string AccessToken
            {
                get { return ReadStringField(GetFieldId(ref accessTokenFieldId, "access_token", StringFieldSignature)); }
                set { WriteStringField(GetFieldId(ref accessTokenFieldId, "access_token", StringFieldSignature), value); }
            }

            /// <summary>
            /// Java long, descriptor J, so it fits a C# long without conversion. The full
            /// constructor, by contrast, takes int parameters.
            /// </summary>
            [Register("expires_in")]
            public long ExpiresIn
            {
                get { return JNIEnv.GetLongField(Handle, GetFieldId(ref expiresInFieldId, "expires_in", "J")); }
                set { JNIEnv.SetField(Handle, GetFieldId(ref expiresInFieldId, "expires_in", "J"), value); }
            }

            [Register("id_token")]
            public string IdToken
            {
                get { return ReadStringField(GetFieldId(ref idTokenFieldId, "id_token", StringFieldSignature)); }
                set { WriteStringField(GetFieldId(ref idTokenFieldId, "id_token", StringFieldSignature), value); }
            }

            [Register("refresh_token")]
            public string RefreshToken
            {
                get { return ReadStringField(GetFieldId(ref refreshTokenFieldId, "refresh_token", StringFieldSignature)); }
                set { WriteStringField(GetFieldId(ref refreshTokenFieldId, "refresh_token", StringFieldSignature), value); }
            }
            #endregion

            #region Constructors
            /// <summary>
            /// Wraps an existing Java OauthToken without running a Java constructor.
            /// </summary>
            protected OauthToken(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Builds a Java OauthToken from a dictionary converted to a java.util.Map.
            /// </summary>
            [Register(".ctor", "(Ljava/util/Map;)V", "")]
            public unsafe OauthToken(System.Collections.IDictionary p0)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // Converts the managed dictionary into a Java Map local reference, which must be
                // released once the constructor call is done.
                IntPtr nativeMap = JavaDictionary.ToLocalJniHandle(p0);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(nativeMap);

                    // A C# subclass is created through its own generated Java class using the same
                    // Map descriptor.
                    if (GetType() != typeof(OauthToken))
                    {
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), MapCtorSignature, args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, MapCtorSignature, args);
                        return;
                    }

                    IntPtr ctorId = GetMethodId(ref ctorMapId, "<init>", MapCtorSignature);
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, ctorId, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, ctorId, args);
                }
                finally
                {
                    // The Java object keeps whatever it needs from the map during construction, so
                    // the temporary local reference can be dropped here on every path.
                    JNIEnv.DeleteLocalRef(nativeMap);
                }
            }

            /// <summary>
            /// Full constructor. Five strings become Java string local references, and the two ints
            /// are passed as plain JValues.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
            public unsafe OauthToken(string p0, string p1, int p2, int p3, string p4, string p5, string p6)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // All five string references are created before the try block, so the finally
                // clause can release each of them whichever branch returns.
                IntPtr nativeP0 = JNIEnv.NewString(p0);
                IntPtr nativeP1 = JNIEnv.NewString(p1);
                IntPtr nativeP4 = JNIEnv.NewString(p4);
                IntPtr nativeP5 = JNIEnv.NewString(p5);
                IntPtr nativeP6 = JNIEnv.NewString(p6);
                try
                {
                    JValue* args = stackalloc JValue[7];
                    args[0] = new JValue(nativeP0);
                    args[1] = new JValue(nativeP1);
                    // Ints need no conversion or cleanup, so p2 and p3 never appear in the finally
                    // block.
                    args[2] = new JValue(p2);
                    args[3] = new JValue(p3);
                    args[4] = new JValue(nativeP4);
                    args[5] = new JValue(nativeP5);
                    args[6] = new JValue(nativeP6);

                    if (GetType() != typeof(OauthToken))
                    {
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), FullCtorSignature, args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, FullCtorSignature, args);
                        return;
                    }

                    IntPtr ctorId = GetMethodId(ref ctorFullId, "<init>", FullCtorSignature);
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, ctorId, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, ctorId, args);
                }
                finally
                {
                    // Released in finally so a failing constructor call does not leak five local
                    // references.
                    JNIEnv.DeleteLocalRef(nativeP0);
                    JNIEnv.DeleteLocalRef(nativeP1);
                    JNIEnv.DeleteLocalRef(nativeP4);
                    JNIEnv.DeleteLocalRef(nativeP5);
                    JNIEnv.DeleteLocalRef(nativeP6);
                }
            }
            #endregion

            #region ExpirationTimeInMS
            /// <summary>
            /// Delegate cache for Java-to-C# dispatch of getExpirationTimeInMS to a C# override.
            /// </summary>
            static Delegate GetGetExpirationTimeInMSHandler()
            {
                return cb_getExpirationTimeInMS ?? (cb_getExpirationTimeInMS = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long>(n_GetExpirationTimeInMS)));
            }

            /// <summary>
            /// Lets Java reach a C# override of ExpirationTimeInMS when the Java object is backed
            /// by a C# subclass.
            /// </summary>
            static long n_GetExpirationTimeInMS(IntPtr jnienv, IntPtr native__this)
            {
                var token = GetObject<OauthToken>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return token.ExpirationTimeInMS;
            }

            /// <summary>
            /// Read-only and computed in Java; each read is a new JNI call, so the value can differ
            /// from one read to the next.
            /// </summary>
            public virtual long ExpirationTimeInMS
            {
                [Register("getExpirationTimeInMS", "()J", "GetGetExpirationTimeInMSHandler")]
                get
                {
                    IntPtr methodId = GetMethodId(ref getExpirationTimeInMSId, "getExpirationTimeInMS", "()J");
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallLongMethod(Handle, methodId);
                    // Nonvirtual path for subclasses, so base.ExpirationTimeInMS inside an
                    // override runs Java's own getter.
                    return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getExpirationTimeInMS", "()J"));
                }
            }
            #endregion

            #region Token
            /// <summary>
            /// Static getter that calls Java's static getToken and wraps the result; a null Java
            /// result yields null.
            /// </summary>
            public static OauthToken Token
            {
                [Register("getToken", "()Lcom/solletix/core/identity/util/OauthWrapper$OauthToken;", "GetGetTokenHandler")]
                get
                {
                    IntPtr methodId = GetStaticMethodId(ref getTokenId, "getToken", GetTokenSignature);
                    return GetObject<OauthToken>(JNIEnv.CallStaticObjectMethod(class_ref, methodId), JniHandleOwnership.TransferLocalRef);
                }
            }
            #endregion

            #region Make
            /// <summary>
            /// Static factory that builds an OauthToken from a dictionary through Java's make
            /// method, as an alternative to the Map constructor.
            /// </summary>
            [Register("make", "(Ljava/util/Map;)Lcom/solletix/core/identity/util/OauthWrapper$OauthToken;", "")]
            public static unsafe OauthToken Make(System.Collections.IDictionary p0)
            {
                IntPtr methodId = GetStaticMethodId(ref makeId, "make", MakeSignature);
                // The method ID is resolved before the map is converted, so a failed lookup does
                // not leave a local reference behind.
                IntPtr nativeMap = JavaDictionary.ToLocalJniHandle(p0);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(nativeMap);
                    return GetObject<OauthToken>(JNIEnv.CallStaticObjectMethod(class_ref, methodId, args), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeMap);
                }
            }
            #endregion

            #region Remove
            /// <summary>
            /// Caches the delegate that the runtime uses to route Java remove calls to C#
            /// overrides.
            /// </summary>
            static Delegate GetRemoveHandler()
            {
                return cb_remove ?? (cb_remove = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Remove)));
            }

            /// <summary>
            /// Invoked from Java on a subclass-backed token; it finds the managed peer and calls
            /// its virtual Remove.
            /// </summary>
            static void n_Remove(IntPtr jnienv, IntPtr native__this)
            {
                var token = GetObject<OauthToken>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                token.Remove();
            }

            /// <summary>
            /// Calls Java's remove with no arguments or result; any effect happens on the Java
            /// side.
            /// </summary>
            [Register("remove", "()V", "GetRemoveHandler")]
            public virtual void Remove()
            {
                IntPtr methodId = GetMethodId(ref removeId, "remove", "()V");
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, methodId);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "remove", "()V"));
            }
            #endregion

            #region ReplaceToken
            static Delegate GetReplaceTokenHandler()
            {
                return cb_replaceToken ?? (cb_replaceToken = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ReplaceToken)));
            }

            static void n_ReplaceToken(IntPtr jnienv, IntPtr native__this)
            {
                var token = GetObject<OauthToken>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                token.ReplaceToken();
            }

            /// <summary>
            /// Calls Java's replaceToken with no arguments; virtual or nonvirtual dispatch follows
            /// the same rule as the other members.
            /// </summary>
            [Register("replaceToken", "()V", "GetReplaceTokenHandler")]
            public virtual void ReplaceToken()
            {
                IntPtr methodId = GetMethodId(ref replaceTokenId, "replaceToken", "()V");
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, methodId);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "replaceToken", "()V"));
            }
            #endregion

            #region ToMap
            /// <summary>
            /// Caches the delegate used when Java calls toMap on a C# subclass.
            /// </summary>
            static Delegate GetToMapHandler()
            {
                return cb_toMap ?? (cb_toMap = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_ToMap)));
            }

            /// <summary>
            /// Java-to-C# entry for toMap. The managed dictionary from the override is converted
            /// into a Java Map local reference, which is returned to the Java caller.
            /// </summary>
            static IntPtr n_ToMap(IntPtr jnienv, IntPtr native__this)
            {
                var token = GetObject<OauthToken>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JavaDictionary.ToLocalJniHandle(token.ToMap());
            }

            /// <summary>
            /// Returns the token's Java Map wrapped as a managed IDictionary.
            /// </summary>
            [Register("toMap", "()Ljava/util/Map;", "GetToMapHandler")]
            public virtual System.Collections.IDictionary ToMap()
            {
                IntPtr methodId = GetMethodId(ref toMapId, "toMap", "()Ljava/util/Map;");
                // Exact type calls toMap virtually; a subclass calls OauthToken's own Java
                // implementation.
                IntPtr result = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, methodId)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "toMap", "()Ljava/util/Map;"));
                // TransferLocalRef hands the returned local reference to the JavaDictionary
                // wrapper, so no separate release is needed here.
                return JavaDictionary.FromJniHandle(result, JniHandleOwnership.TransferLocalRef);
            }
            #endregion
        }

        /// <summary>
        /// Binds a nested inner Java class whose only exposed member is a constructor tied to an
        /// outer OauthWrapper instance.
        /// </summary>
        [Register("com/solletix/core/identity/util/OauthWrapper$RefreshTokenRequest", DoNotGenerateAcw = true)]
        public class RefreshTokenRequest : Java.Lang.Object
        {
            const string JniClassName = "com/solletix/core/identity/util/OauthWrapper$RefreshTokenRequest";
            const string OuterCtorSignature = "(Lcom/solletix/core/identity/util/OauthWrapper;)V";

            internal static IntPtr java_class_handle;

            static IntPtr ctorOuterId;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass(JniClassName, ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(RefreshTokenRequest); }
            }

            protected RefreshTokenRequest(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Like any non-static inner Java class, it needs its enclosing OauthWrapper, passed as
            /// the first and only argument.
            /// </summary>
            [Register(".ctor", "(Lcom/solletix/core/identity/util/OauthWrapper;)V", "")]
            public unsafe RefreshTokenRequest(OauthWrapper __self)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                JValue* args = stackalloc JValue[1];
                // The outer wrapper's JNI reference fills the implicit enclosing-instance
                // parameter of the Java constructor.
                args[0] = new JValue(__self);

                if (GetType() != typeof(RefreshTokenRequest))
                {
                    // A Java inner-class constructor takes the enclosing instance as its first
                    // argument. The signature is built from the subclass's declaring type, so a
                    // subclass nested in OauthWrapper gives
                    // "(Lcom/solletix/core/identity/util/OauthWrapper;)V".
                    string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, signature, args);
                    return;
                }

                // Exact type: the outer-instance constructor ID is cached inline in ctorOuterId
                // and then used in the usual allocation and constructor-call steps.
                if (ctorOuterId == IntPtr.Zero)
                    ctorOuterId = JNIEnv.GetMethodID(class_ref, "<init>", OuterCtorSignature);
                SetHandle(JNIEnv.StartCreateInstance(class_ref, ctorOuterId, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, ctorOuterId, args);
            }
        }
    }
}
