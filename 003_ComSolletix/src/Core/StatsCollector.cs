/*
 * Exposes a Java statistics class and its two nested Java enums to C# by forwarding each call
 * through JNI. Each member first resolves the Java class reference through FindClass, looks up its
 * method or field ID once and keeps it in a static IntPtr, then invokes the Java member with the
 * arguments wrapped as JValue. A cache field holding Zero means that lookup has not happened yet.
 * The nested Stat and StatType classes wrap the Java enum constants, and Stat.Type links them by
 * returning the StatType of a given Stat. No managed state is kept besides these cached handles
 * and IDs, so every value read comes fresh from the Java side.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.Solletix.Net;

namespace Com.Solletix.Core
{
    [Register("com/solletix/core/StatsCollector", DoNotGenerateAcw = true)]
    public class StatsCollector : Java.Lang.Object
    {
        /// <summary>
        /// Holds the Java class reference that FindClass stores on the first access to class_ref;
        /// the nested enums keep their own handles, so this one always refers to the outer class.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each method ID below starts as Zero and is filled on the first call of its method, then
        /// reused by every later call; the name suffix repeats the Java parameter signature of that
        /// method.
        /// </summary>
        static IntPtr id_ctor;
        static IntPtr id_collectStatsForActivityLoad_Lcom_solletix_api_Activity_J;
        static IntPtr id_collectStatsForRequest_Lcom_solletix_net_SolleTixRequest_;
        static IntPtr id_persistStatParams_Landroid_content_Context_;
        static IntPtr id_reset;
        static IntPtr id_updateStat_Lcom_solletix_core_StatsCollector_Stat_J;

        /// <summary>
        /// FindClass takes the handle by ref, so it performs the lookup only while
        /// java_class_handle is still Zero and returns the stored reference afterwards.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/solletix/core/StatsCollector", ref java_class_handle); }
        }

        /// <summary>
        /// Java.Lang.Object compares ThresholdClass and ThresholdType with the runtime type of an
        /// instance to tell a plain bound object from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(StatsCollector); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// javaReference or leaves it with the caller.
        /// </summary>
        protected StatsCollector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public StatsCollector() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-Zero handle means the Java peer already exists, so returning here keeps a
            // second Java object from being created for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass the Java object is created from the subclass's own type with
            // the no-argument signature, because the cached id_ctor belongs to the bound class and
            // would build the wrong Java type.
            if (GetType() != typeof(StatsCollector))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Only the exact StatsCollector type reaches this path; the no-argument constructor ID
            // is looked up once and kept in id_ctor.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // TransferLocalRef hands the local reference from StartCreateInstance to the wrapper,
            // so this constructor does not delete it itself.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// The managed Activity goes over as its Java handle and loadTime as a Java long, matching
        /// the J in the signature; nothing is returned.
        /// </summary>
        [Register("collectStatsForActivityLoad", "(Lcom/solletix/api/Activity;J)V", "")]
        public static void CollectStatsForActivityLoad(Com.Solletix.Api.Activity activity, long loadTime)
        {
            if (id_collectStatsForActivityLoad_Lcom_solletix_api_Activity_J == IntPtr.Zero)
                id_collectStatsForActivityLoad_Lcom_solletix_api_Activity_J = JNIEnv.GetStaticMethodID(class_ref, "collectStatsForActivityLoad", "(Lcom/solletix/api/Activity;J)V");
            JNIEnv.CallStaticVoidMethod(class_ref, id_collectStatsForActivityLoad_Lcom_solletix_api_Activity_J,
                new JValue((IJavaObject)activity), new JValue(loadTime));
        }

        /// <summary>
        /// Passes the request wrapper's Java handle to the static Java method; the call has no
        /// result, so only Java-side effects remain.
        /// </summary>
        [Register("collectStatsForRequest", "(Lcom/solletix/net/SolleTixRequest;)V", "")]
        public static void CollectStatsForRequest(SolleTixRequest request)
        {
            if (id_collectStatsForRequest_Lcom_solletix_net_SolleTixRequest_ == IntPtr.Zero)
                id_collectStatsForRequest_Lcom_solletix_net_SolleTixRequest_ = JNIEnv.GetStaticMethodID(class_ref, "collectStatsForRequest", "(Lcom/solletix/net/SolleTixRequest;)V");
            JNIEnv.CallStaticVoidMethod(class_ref, id_collectStatsForRequest_Lcom_solletix_net_SolleTixRequest_,
                new JValue((IJavaObject)request));
        }

        /// <summary>
        /// The Android Context is passed by its Java handle, in the single argument the signature
        /// declares.
        /// </summary>
        [Register("persistStatParams", "(Landroid/content/Context;)V", "")]
        public static void PersistStatParams(Context context)
        {
            if (id_persistStatParams_Landroid_content_Context_ == IntPtr.Zero)
                id_persistStatParams_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "persistStatParams", "(Landroid/content/Context;)V");
            JNIEnv.CallStaticVoidMethod(class_ref, id_persistStatParams_Landroid_content_Context_,
                new JValue((IJavaObject)context));
        }

        /// <summary>
        /// Takes no arguments and returns nothing; the first call caches the method ID in id_reset.
        /// </summary>
        [Register("reset", "()V", "")]
        public static void Reset()
        {
            if (id_reset == IntPtr.Zero)
                id_reset = JNIEnv.GetStaticMethodID(class_ref, "reset", "()V");
            JNIEnv.CallStaticVoidMethod(class_ref, id_reset);
        }

        /// <summary>
        /// The $ in the descriptor names the nested Java enum, so stat must be a Stat wrapper taken
        /// from the properties, ValueOf or Values below; value is sent as a Java long.
        /// </summary>
        [Register("updateStat", "(Lcom/solletix/core/StatsCollector$Stat;J)V", "")]
        public static void UpdateStat(Stat stat, long value)
        {
            if (id_updateStat_Lcom_solletix_core_StatsCollector_Stat_J == IntPtr.Zero)
                id_updateStat_Lcom_solletix_core_StatsCollector_Stat_J = JNIEnv.GetStaticMethodID(class_ref, "updateStat", "(Lcom/solletix/core/StatsCollector$Stat;J)V");
            JNIEnv.CallStaticVoidMethod(class_ref, id_updateStat_Lcom_solletix_core_StatsCollector_Stat_J,
                new JValue((IJavaObject)stat), new JValue(value));
        }

        /// <summary>
        /// Wraps the nested Java enum; managed code cannot create new constants, since the only
        /// constructor is internal and only wraps a reference that already exists.
        /// </summary>
        [Register("com/solletix/core/StatsCollector$Stat", DoNotGenerateAcw = true)]
        public sealed class Stat : Java.Lang.Enum
        {
            /// <summary>
            /// One field ID per enum constant, each filled on the first read of its property and
            /// then reused.
            /// </summary>
            static IntPtr ACHIEVEMENT_PRELOAD_TIME_jfieldId;
            static IntPtr ACHIEVEMENT_PRESENTATION_TIME_jfieldId;
            static IntPtr ACTION_STAT_jfieldId;
            static IntPtr CONTENT_STAT_jfieldId;
            static IntPtr DB_FAILURE_COUNT_jfieldId;
            static IntPtr PORTAL_PRESENTATION_TIME_jfieldId;
            static IntPtr REQUEST_ERROR_REPLY_COUNT_jfieldId;
            static IntPtr REQUEST_SEND_COUNT_STAT_jfieldId;
            static IntPtr REQUEST_SEND_FAILURE_COUNT_jfieldId;
            static IntPtr SESSION_DURATION_jfieldId;
            static IntPtr SESSION_END_STAT_jfieldId;
            static IntPtr SESSION_START_STAT_jfieldId;
            static IntPtr WEB_VIEW_ERROR_COUNT_jfieldId;
            static IntPtr WEB_VIEW_LOAD_TIME_jfieldId;
            /// <summary>
            /// The new modifier hides the inherited handle, so the enum caches its own class
            /// reference apart from the outer class.
            /// </summary>
            internal static new IntPtr java_class_handle;
            static IntPtr id_getCount;
            static IntPtr id_getDisplayName;
            static IntPtr id_getParamName;
            static IntPtr id_getType;
            static IntPtr id_getValue;
            static IntPtr id_valueOf_Ljava_lang_String_;
            static IntPtr id_values;

            /// <summary>
            /// Looks the field ID up once by name and type descriptor, then on every call reads the
            /// static field again and wraps the returned local reference; for example, the first
            /// read of AchievementPreloadTime fills ACHIEVEMENT_PRELOAD_TIME_jfieldId, and a second
            /// read skips that lookup but still fetches the field.
            /// </summary>
            static Stat GetStaticValue(ref IntPtr fieldId, string fieldName)
            {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetStaticFieldID(class_ref, fieldName, "Lcom/solletix/core/StatsCollector$Stat;");
                return GetObject<Stat>(JNIEnv.GetStaticObjectField(class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Each property maps exactly one Java constant; the Register name and the string
            /// passed to GetStaticValue must both match the Java field name.
            /// </summary>
            [Register("ACHIEVEMENT_PRELOAD_TIME")]
            public static Stat AchievementPreloadTime
            {
                get { return GetStaticValue(ref ACHIEVEMENT_PRELOAD_TIME_jfieldId, "ACHIEVEMENT_PRELOAD_TIME"); }
            }

            [Register("ACHIEVEMENT_PRESENTATION_TIME")]
            public static Stat AchievementPresentationTime
            {
                get { return GetStaticValue(ref ACHIEVEMENT_PRESENTATION_TIME_jfieldId, "ACHIEVEMENT_PRESENTATION_TIME"); }
            }

            [Register("ACTION_STAT")]
            public static Stat ActionStat
            {
                get { return GetStaticValue(ref ACTION_STAT_jfieldId, "ACTION_STAT"); }
            }

            [Register("CONTENT_STAT")]
            public static Stat ContentStat
            {
                get { return GetStaticValue(ref CONTENT_STAT_jfieldId, "CONTENT_STAT"); }
            }

            [Register("DB_FAILURE_COUNT")]
            public static Stat DbFailureCount
            {
                get { return GetStaticValue(ref DB_FAILURE_COUNT_jfieldId, "DB_FAILURE_COUNT"); }
            }

            [Register("PORTAL_PRESENTATION_TIME")]
            public static Stat PortalPresentationTime
            {
                get { return GetStaticValue(ref PORTAL_PRESENTATION_TIME_jfieldId, "PORTAL_PRESENTATION_TIME"); }
            }

            [Register("REQUEST_ERROR_REPLY_COUNT")]
            public static Stat RequestErrorReplyCount
            {
                get { return GetStaticValue(ref REQUEST_ERROR_REPLY_COUNT_jfieldId, "REQUEST_ERROR_REPLY_COUNT"); }
            }

            [Register("REQUEST_SEND_COUNT_STAT")]
            public static Stat RequestSendCountStat
            {
                get { return GetStaticValue(ref REQUEST_SEND_COUNT_STAT_jfieldId, "REQUEST_SEND_COUNT_STAT"); }
            }

            [Register("REQUEST_SEND_FAILURE_COUNT")]
            public static Stat RequestSendFailureCount
            {
                get { return GetStaticValue(ref REQUEST_SEND_FAILURE_COUNT_jfieldId, "REQUEST_SEND_FAILURE_COUNT"); }
            }

            [Register("SESSION_DURATION")]
            public static Stat SessionDuration
            {
                get { return GetStaticValue(ref SESSION_DURATION_jfieldId, "SESSION_DURATION"); }
            }

            [Register("SESSION_END_STAT")]
            public static Stat SessionEndStat
            {
                get { return GetStaticValue(ref SESSION_END_STAT_jfieldId, "SESSION_END_STAT"); }
            }

            [Register("SESSION_START_STAT")]
            public static Stat SessionStartStat
            {
                get { return GetStaticValue(ref SESSION_START_STAT_jfieldId, "SESSION_START_STAT"); }
            }

            [Register("WEB_VIEW_ERROR_COUNT")]
            public static Stat WebViewErrorCount
            {
                get { return GetStaticValue(ref WEB_VIEW_ERROR_COUNT_jfieldId, "WEB_VIEW_ERROR_COUNT"); }
            }

            [Register("WEB_VIEW_LOAD_TIME")]
            public static Stat WebViewLoadTime
            {
                get { return GetStaticValue(ref WEB_VIEW_LOAD_TIME_jfieldId, "WEB_VIEW_LOAD_TIME"); }
            }

            /// <summary>
            /// Hides the outer class_ref, so every call inside Stat, GetStaticValue included,
            /// resolves against the enum class and not against the outer class.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/solletix/core/StatsCollector$Stat", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(Stat); }
            }

            /// <summary>
            /// Used when a Java enum reference has to be wrapped, as GetObject does for the
            /// constants and for the results of ValueOf.
            /// </summary>
            internal Stat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Calls the Java instance method getCount on this constant and returns its Java long;
            /// not to be confused with StatType.Count, which is a static constant.
            /// </summary>
            public long Count
            {
                [Register("getCount", "()J", "GetGetCountHandler")]
                get
                {
                    if (id_getCount == IntPtr.Zero)
                        id_getCount = JNIEnv.GetMethodID(class_ref, "getCount", "()J");
                    return JNIEnv.CallLongMethod(Handle, id_getCount);
                }
            }

            /// <summary>
            /// GetString turns the returned java.lang.String into a managed string, and
            /// TransferLocalRef releases the local reference afterwards.
            /// </summary>
            public string DisplayName
            {
                [Register("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
                get
                {
                    if (id_getDisplayName == IntPtr.Zero)
                        id_getDisplayName = JNIEnv.GetMethodID(class_ref, "getDisplayName", "()Ljava/lang/String;");
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Read the same way as DisplayName, but through the Java getParamName method with its
            /// own cached ID.
            /// </summary>
            public string ParamName
            {
                [Register("getParamName", "()Ljava/lang/String;", "GetGetParamNameHandler")]
                get
                {
                    if (id_getParamName == IntPtr.Zero)
                        id_getParamName = JNIEnv.GetMethodID(class_ref, "getParamName", "()Ljava/lang/String;");
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getParamName), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Returns the StatType wrapper for the reference that getType gives back, so callers
            /// can compare it with StatType.Average, Count or Value.
            /// </summary>
            public StatType Type
            {
                [Register("getType", "()Lcom/solletix/core/StatsCollector$StatType;", "GetGetTypeHandler")]
                get
                {
                    if (id_getType == IntPtr.Zero)
                        id_getType = JNIEnv.GetMethodID(class_ref, "getType", "()Lcom/solletix/core/StatsCollector$StatType;");
                    return GetObject<StatType>(JNIEnv.CallObjectMethod(Handle, id_getType), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The Java result is a float, as the F in the signature states, not the long that
            /// Count returns.
            /// </summary>
            public float Value
            {
                [Register("getValue", "()F", "GetGetValueHandler")]
                get
                {
                    if (id_getValue == IntPtr.Zero)
                        id_getValue = JNIEnv.GetMethodID(class_ref, "getValue", "()F");
                    return JNIEnv.CallFloatMethod(Handle, id_getValue);
                }
            }

            /// <summary>
            /// The name becomes a new Java string whose local reference is deleted in finally, so
            /// it is freed even when the call throws, as Java's Enum.valueOf does for a name
            /// matching no constant; "SESSION_DURATION", for example, gives the same constant as
            /// SessionDuration.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/StatsCollector$Stat;", "")]
            public static Stat ValueOf(string name)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/StatsCollector$Stat;");
                IntPtr nativeName = JNIEnv.NewString(name);
                try
                {
                    return GetObject<Stat>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, new JValue(nativeName)), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeName);
                }
            }

            /// <summary>
            /// The Java values() array is turned by GetArray into a managed Stat[] in the order the
            /// Java side returns, and the local array reference is released.
            /// </summary>
            [Register("values", "()[Lcom/solletix/core/StatsCollector$Stat;", "")]
            public static Stat[] Values()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/solletix/core/StatsCollector$Stat;");
                return (Stat[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(Stat));
            }
        }

        /// <summary>
        /// Follows the same pattern as Stat, but wraps a second Java enum with three constants and
        /// has no instance getters.
        /// </summary>
        [Register("com/solletix/core/StatsCollector$StatType", DoNotGenerateAcw = true)]
        public sealed class StatType : Java.Lang.Enum
        {
            static IntPtr AVERAGE_jfieldId;
            static IntPtr COUNT_jfieldId;
            static IntPtr VALUE_jfieldId;
            internal static new IntPtr java_class_handle;
            static IntPtr id_valueOf_Ljava_lang_String_;
            static IntPtr id_values;

            /// <summary>
            /// Works like Stat.GetStaticValue but resolves against the StatType class and its own
            /// descriptor, which its hidden class_ref provides.
            /// </summary>
            static StatType GetStaticValue(ref IntPtr fieldId, string fieldName)
            {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetStaticFieldID(class_ref, fieldName, "Lcom/solletix/core/StatsCollector$StatType;");
                return GetObject<StatType>(JNIEnv.GetStaticObjectField(class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
            }

            [Register("AVERAGE")]
            public static StatType Average
            {
                get { return GetStaticValue(ref AVERAGE_jfieldId, "AVERAGE"); }
            }

            [Register("COUNT")]
            public static StatType Count
            {
                get { return GetStaticValue(ref COUNT_jfieldId, "COUNT"); }
            }

            [Register("VALUE")]
            public static StatType Value
            {
                get { return GetStaticValue(ref VALUE_jfieldId, "VALUE"); }
            }

            /// <summary>
            /// Hides the outer class_ref as Stat does, so that lookups here target the StatType
            /// enum class.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/solletix/core/StatsCollector$StatType", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(StatType); }
            }

            internal StatType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Builds and frees the temporary Java string just as Stat.ValueOf does; the name must
            /// match one of the three constants exactly.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/StatsCollector$StatType;", "")]
            public static StatType ValueOf(string name)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/StatsCollector$StatType;");
                IntPtr nativeName = JNIEnv.NewString(name);
                try
                {
                    return GetObject<StatType>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, new JValue(nativeName)), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeName);
                }
            }

            /// <summary>
            /// Returns every StatType constant as a managed array built from the Java values()
            /// result.
            /// </summary>
            [Register("values", "()[Lcom/solletix/core/StatsCollector$StatType;", "")]
            public static StatType[] Values()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/solletix/core/StatsCollector$StatType;");
                return (StatType[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(StatType));
            }
        }
    }
}
