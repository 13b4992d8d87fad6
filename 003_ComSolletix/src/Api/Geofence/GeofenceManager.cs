/*
 * Wraps a Java geofence manager object so managed code can read its state, configure it, start and
 * stop it, and subscribe to its callbacks as .NET events. Each instance member looks up its JNI
 * method ID once, caches it in a static field, and then calls the Java method on Handle. It
 * chooses a virtual or a non-virtual call by comparing GetType() with ThresholdType. The n_
 * methods and their cached delegates carry calls from Java back into managed overrides. All five
 * events share one listener implementor, which is installed through SetGeofenceListener.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Geofence
{
    /// <summary>
    /// Binds this managed type to the Java class by its JNI name. DoNotGenerateAcw marks that the
    /// Java class already exists on the Java side and is not produced from this type.
    /// </summary>
    [Register("com/solletix/api/geofence/GeofenceManager", DoNotGenerateAcw = true)]
    public class GeofenceManager : Java.Lang.Object
    {
        /// <summary>
        /// Registered against the Java field TAG, so both sides see the same constant value.
        /// </summary>
        [Register("TAG")]
        public const string Tag = "SolleTix.Geofence";

        /// <summary>
        /// Holds the class reference that FindClass writes through its ref parameter. It stays
        /// IntPtr.Zero until class_ref is first read and is shared by every instance.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Does the class lookup only once: later reads return the handle already stored in
        /// java_class_handle. Every method ID lookup, every static call and ThresholdClass depend
        /// on this value.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/solletix/api/geofence/GeofenceManager", ref java_class_handle);
            }
        }

        /// <summary>
        /// Names the Java class whose own implementation is called when a managed subclass needs to
        /// reach the base Java method without going through its override.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Every instance member compares this type with GetType() to decide between virtual and
        /// non-virtual dispatch.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(GeofenceManager); }
        }

        /// <summary>
        /// This is the only constructor, and it is protected, so callers get instances from
        /// GetInstance. The runtime uses it to wrap a Java object that already exists, and transfer
        /// says whether the wrapper takes ownership of javaReference.
        /// </summary>
        protected GeofenceManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Holds the delegate that Java invokes for getGeofenceEventsList. It is built on the first
        /// request and reused afterwards.
        /// </summary>
        private static Delegate cb_getGeofenceEventsList;

        /// <summary>
        /// The Register attribute on the getter names this method as the handler. The runtime calls
        /// it when it binds native methods for a managed subclass that overrides the property, so
        /// the delegate exists only once an override needs it.
        /// </summary>
        private static Delegate GetGetGeofenceEventsListHandler()
        {
            if (cb_getGeofenceEventsList == null)
            {
                cb_getGeofenceEventsList = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetGeofenceEventsList));
            }
            return cb_getGeofenceEventsList;
        }

        /// <summary>
        /// Entry point for calls from Java. The peer is looked up with DoNotTransfer because the
        /// reference still belongs to the Java caller. The virtual property is read so that a
        /// subclass override runs, and the managed list is turned into a new local reference to
        /// return to Java.
        /// </summary>
        private static IntPtr n_GetGeofenceEventsList(IntPtr jnienv, IntPtr native__this)
        {
            GeofenceManager __this = Java.Lang.Object.GetObject<GeofenceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<Com.Solletix.Api.Geofence.Data.GeofenceEvent>.ToLocalJniHandle(__this.GeofenceEventsList);
        }

        /// <summary>
        /// Cached method ID; zero means it has not been looked up yet. Being static, it is shared
        /// by all instances after the first call.
        /// </summary>
        private static IntPtr id_getGeofenceEventsList;

        /// <summary>
        /// Returns a managed IList view over the java.util.List the Java method returns.
        /// TransferLocalRef hands the returned local reference to that wrapper, so this getter does
        /// not release it.
        /// </summary>
        public virtual IList<Com.Solletix.Api.Geofence.Data.GeofenceEvent> GeofenceEventsList
        {
            [Register("getGeofenceEventsList", "()Ljava/util/List;", "GetGetGeofenceEventsListHandler")]
            get
            {
                if (id_getGeofenceEventsList == IntPtr.Zero)
                {
                    id_getGeofenceEventsList = JNIEnv.GetMethodID(class_ref, "getGeofenceEventsList", "()Ljava/util/List;");
                }
                // When the object is exactly this type, an ordinary virtual Java call is correct.
                // For a managed subclass the Java call would route back into the managed override.
                // For example, an override that calls base.GeofenceEventsList would reach this
                // getter with GetType() != ThresholdType and take the non-virtual path, so it runs
                // the Java base body instead of looping back into itself.
                if (GetType() == ThresholdType)
                {
                    return JavaList<Com.Solletix.Api.Geofence.Data.GeofenceEvent>.FromJniHandle(
                        JNIEnv.CallObjectMethod(Handle, id_getGeofenceEventsList),
                        JniHandleOwnership.TransferLocalRef);
                }
                // This path looks up the method ID against ThresholdClass on every call and does
                // not cache it.
                return JavaList<Com.Solletix.Api.Geofence.Data.GeofenceEvent>.FromJniHandle(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getGeofenceEventsList", "()Ljava/util/List;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls to isStarted, filled on first request.
        /// </summary>
        private static Delegate cb_isStarted;

        private static Delegate GetIsStartedHandler()
        {
            if (cb_isStarted == null)
            {
                cb_isStarted = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsStarted));
            }
            return cb_isStarted;
        }

        /// <summary>
        /// Resolves the managed peer without taking ownership and returns the virtual property, so
        /// an override's value goes back to Java as a JNI boolean.
        /// </summary>
        private static bool n_IsStarted(IntPtr jnienv, IntPtr native__this)
        {
            GeofenceManager __this = Java.Lang.Object.GetObject<GeofenceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsStarted;
        }

        private static IntPtr id_isStarted;

        /// <summary>
        /// The "()Z" signature returns a JNI boolean, which comes back directly as a bool with no
        /// object wrapper or reference to manage.
        /// </summary>
        public virtual bool IsStarted
        {
            [Register("isStarted", "()Z", "GetIsStartedHandler")]
            get
            {
                if (id_isStarted == IntPtr.Zero)
                {
                    id_isStarted = JNIEnv.GetMethodID(class_ref, "isStarted", "()Z");
                }
                if (GetType() == ThresholdType)
                {
                    return JNIEnv.CallBooleanMethod(Handle, id_isStarted);
                }
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isStarted", "()Z"));
            }
        }

        /// <summary>
        /// Delegate cache for Java calls to getLastLocation.
        /// </summary>
        private static Delegate cb_getLastLocation;

        private static Delegate GetGetLastLocationHandler()
        {
            if (cb_getLastLocation == null)
            {
                cb_getLastLocation = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetLastLocation));
            }
            return cb_getLastLocation;
        }

        /// <summary>
        /// ToLocalJniHandle gives Java a new local reference to the Java object behind the Location
        /// the managed property returns.
        /// </summary>
        private static IntPtr n_GetLastLocation(IntPtr jnienv, IntPtr native__this)
        {
            GeofenceManager __this = Java.Lang.Object.GetObject<GeofenceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.LastLocation);
        }

        private static IntPtr id_getLastLocation;

        /// <summary>
        /// Wraps the android.location.Location returned by Java. TransferLocalRef lets the wrapper
        /// own the local reference from the call.
        /// </summary>
        public virtual Android.Locations.Location LastLocation
        {
            [Register("getLastLocation", "()Landroid/location/Location;", "GetGetLastLocationHandler")]
            get
            {
                if (id_getLastLocation == IntPtr.Zero)
                {
                    id_getLastLocation = JNIEnv.GetMethodID(class_ref, "getLastLocation", "()Landroid/location/Location;");
                }
                if (GetType() == ThresholdType)
                {
                    return Java.Lang.Object.GetObject<Android.Locations.Location>(
                        JNIEnv.CallObjectMethod(Handle, id_getLastLocation),
                        JniHandleOwnership.TransferLocalRef);
                }
                return Java.Lang.Object.GetObject<Android.Locations.Location>(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLastLocation", "()Landroid/location/Location;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached ID of the static getInstance method, looked up against class_ref on first use.
        /// </summary>
        private static IntPtr id_getInstance_Landroid_content_Context_;

        /// <summary>
        /// Static, so there is no virtual or non-virtual choice and no n_ callback. The context is
        /// passed as a single JNI argument, and the returned object is wrapped with ownership of
        /// its local reference. This is the way callers obtain a manager, because the constructor
        /// is protected.
        /// </summary>
        [Register("getInstance", "(Landroid/content/Context;)Lcom/solletix/api/geofence/GeofenceManager;", "")]
        public static unsafe GeofenceManager GetInstance(Android.Content.Context p0)
        {
            if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
            {
                id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getInstance", "(Landroid/content/Context;)Lcom/solletix/api/geofence/GeofenceManager;");
            }
            // The one-element argument array lives on the stack only for the length of this call,
            // which is why the method is unsafe.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            return Java.Lang.Object.GetObject<GeofenceManager>(
                JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance_Landroid_content_Context_, __args),
                JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached ID of the static reset method.
        /// </summary>
        private static IntPtr id_reset;

        /// <summary>
        /// Calls the static Java reset with no arguments. It uses only class_ref, so it does not
        /// need an instance or GetInstance first.
        /// </summary>
        [Register("reset", "()V", "")]
        public static void Reset()
        {
            if (id_reset == IntPtr.Zero)
            {
                id_reset = JNIEnv.GetStaticMethodID(class_ref, "reset", "()V");
            }
            JNIEnv.CallStaticVoidMethod(class_ref, id_reset);
        }

        /// <summary>
        /// Delegate cache for Java calls to setCustomGeofenceService.
        /// </summary>
        private static Delegate cb_setCustomGeofenceService_Ljava_lang_Class_;

        private static Delegate GetSetCustomGeofenceService_Ljava_lang_Class_Handler()
        {
            if (cb_setCustomGeofenceService_Ljava_lang_Class_ == null)
            {
                cb_setCustomGeofenceService_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetCustomGeofenceService_Ljava_lang_Class_));
            }
            return cb_setCustomGeofenceService_Ljava_lang_Class_;
        }

        /// <summary>
        /// Wraps both the receiver and the incoming Class reference without taking ownership, then
        /// calls the virtual method so an override sees the call.
        /// </summary>
        private static void n_SetCustomGeofenceService_Ljava_lang_Class_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GeofenceManager __this = Java.Lang.Object.GetObject<GeofenceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Class p0 = Java.Lang.Object.GetObject<Java.Lang.Class>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetCustomGeofenceService(p0);
        }

        private static IntPtr id_setCustomGeofenceService_Ljava_lang_Class_;

        /// <summary>
        /// Passes a java.lang.Class object, not a managed Type, to Java. The same virtual or
        /// non-virtual choice as the other instance members decides which Java body runs.
        /// </summary>
        [Register("setCustomGeofenceService", "(Ljava/lang/Class;)V", "GetSetCustomGeofenceService_Ljava_lang_Class_Handler")]
        public virtual unsafe void SetCustomGeofenceService(Java.Lang.Class p0)
        {
            if (id_setCustomGeofenceService_Ljava_lang_Class_ == IntPtr.Zero)
            {
                id_setCustomGeofenceService_Ljava_lang_Class_ = JNIEnv.GetMethodID(class_ref, "setCustomGeofenceService", "(Ljava/lang/Class;)V");
            }
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setCustomGeofenceService_Ljava_lang_Class_, __args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCustomGeofenceService", "(Ljava/lang/Class;)V"), __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to setDebugMode.
        /// </summary>
        private static Delegate cb_setDebugMode_Z;

        private static Delegate GetSetDebugMode_ZHandler()
        {
            if (cb_setDebugMode_Z == null)
            {
                cb_setDebugMode_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetDebugMode_Z));
            }
            return cb_setDebugMode_Z;
        }

        /// <summary>
        /// Java passes the flag as a JNI boolean, which arrives here as a plain bool and is
        /// forwarded to the virtual method.
        /// </summary>
        private static void n_SetDebugMode_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            GeofenceManager __this = Java.Lang.Object.GetObject<GeofenceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDebugMode(p0);
        }

        private static IntPtr id_setDebugMode_Z;

        /// <summary>
        /// The "(Z)V" signature takes one boolean. The value goes into a single JValue with no
        /// conversion.
        /// </summary>
        [Register("setDebugMode", "(Z)V", "GetSetDebugMode_ZHandler")]
        public virtual unsafe void SetDebugMode(bool p0)
        {
            if (id_setDebugMode_Z == IntPtr.Zero)
            {
                id_setDebugMode_Z = JNIEnv.GetMethodID(class_ref, "setDebugMode", "(Z)V");
            }
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setDebugMode_Z, __args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDebugMode", "(Z)V"), __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to setEventsCount.
        /// </summary>
        private static Delegate cb_setEventsCount_I;

        private static Delegate GetSetEventsCount_IHandler()
        {
            if (cb_setEventsCount_I == null)
            {
                cb_setEventsCount_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetEventsCount_I));
            }
            return cb_setEventsCount_I;
        }

        /// <summary>
        /// Forwards the int from Java to the virtual method, so a managed override receives it
        /// unchanged.
        /// </summary>
        private static void n_SetEventsCount_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            GeofenceManager __this = Java.Lang.Object.GetObject<GeofenceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetEventsCount(p0);
        }

        private static IntPtr id_setEventsCount_I;

        /// <summary>
        /// The "(I)V" signature takes one 32-bit int. No range check is done here, so zero or a
        /// negative value reaches Java as given.
        /// </summary>
        [Register("setEventsCount", "(I)V", "GetSetEventsCount_IHandler")]
        public virtual unsafe void SetEventsCount(int p0)
        {
            if (id_setEventsCount_I == IntPtr.Zero)
            {
                id_setEventsCount_I = JNIEnv.GetMethodID(class_ref, "setEventsCount", "(I)V");
            }
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setEventsCount_I, __args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setEventsCount", "(I)V"), __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to setFastestLocationUpdateInterval.
        /// </summary>
        private static Delegate cb_setFastestLocationUpdateInterval_J;

        private static Delegate GetSetFastestLocationUpdateInterval_JHandler()
        {
            if (cb_setFastestLocationUpdateInterval_J == null)
            {
                cb_setFastestLocationUpdateInterval_J = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, long>(n_SetFastestLocationUpdateInterval_J));
            }
            return cb_setFastestLocationUpdateInterval_J;
        }

        /// <summary>
        /// The long from Java is passed straight to the virtual method.
        /// </summary>
        private static void n_SetFastestLocationUpdateInterval_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            GeofenceManager __this = Java.Lang.Object.GetObject<GeofenceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetFastestLocationUpdateInterval(p0);
        }

        private static IntPtr id_setFastestLocationUpdateInterval_J;

        /// <summary>
        /// "J" is the JNI code for a 64-bit long. The value is passed as is, with no unit
        /// conversion or bounds check in this method.
        /// </summary>
        [Register("setFastestLocationUpdateInterval", "(J)V", "GetSetFastestLocationUpdateInterval_JHandler")]
        public virtual unsafe void SetFastestLocationUpdateInterval(long p0)
        {
            if (id_setFastestLocationUpdateInterval_J == IntPtr.Zero)
            {
                id_setFastestLocationUpdateInterval_J = JNIEnv.GetMethodID(class_ref, "setFastestLocationUpdateInterval", "(J)V");
            }
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setFastestLocationUpdateInterval_J, __args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setFastestLocationUpdateInterval", "(J)V"), __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to setGeofenceListener.
        /// </summary>
        private static Delegate cb_setGeofenceListener_Lcom_solletix_api_geofence_GeofenceListener_;

        private static Delegate GetSetGeofenceListener_Lcom_solletix_api_geofence_GeofenceListener_Handler()
        {
            if (cb_setGeofenceListener_Lcom_solletix_api_geofence_GeofenceListener_ == null)
            {
                cb_setGeofenceListener_Lcom_solletix_api_geofence_GeofenceListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetGeofenceListener_Lcom_solletix_api_geofence_GeofenceListener_));
            }
            return cb_setGeofenceListener_Lcom_solletix_api_geofence_GeofenceListener_;
        }

        /// <summary>
        /// Wraps the incoming listener reference as IGeofenceListener without taking ownership
        /// before handing it to the virtual method.
        /// </summary>
        private static void n_SetGeofenceListener_Lcom_solletix_api_geofence_GeofenceListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GeofenceManager __this = Java.Lang.Object.GetObject<GeofenceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGeofenceListener p0 = Java.Lang.Object.GetObject<IGeofenceListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetGeofenceListener(p0);
        }

        private static IntPtr id_setGeofenceListener_Lcom_solletix_api_geofence_GeofenceListener_;

        /// <summary>
        /// Installs a listener on the Java side. The event accessors below call this same method to
        /// install or clear their shared implementor.
        /// </summary>
        [Register("setGeofenceListener", "(Lcom/solletix/api/geofence/GeofenceListener;)V", "GetSetGeofenceListener_Lcom_solletix_api_geofence_GeofenceListener_Handler")]
        public virtual unsafe void SetGeofenceListener(IGeofenceListener p0)
        {
            if (id_setGeofenceListener_Lcom_solletix_api_geofence_GeofenceListener_ == IntPtr.Zero)
            {
                id_setGeofenceListener_Lcom_solletix_api_geofence_GeofenceListener_ = JNIEnv.GetMethodID(class_ref, "setGeofenceListener", "(Lcom/solletix/api/geofence/GeofenceListener;)V");
            }
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setGeofenceListener_Lcom_solletix_api_geofence_GeofenceListener_, __args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setGeofenceListener", "(Lcom/solletix/api/geofence/GeofenceListener;)V"), __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to setLocationUpdateInterval.
        /// </summary>
        private static Delegate cb_setLocationUpdateInterval_J;

        private static Delegate GetSetLocationUpdateInterval_JHandler()
        {
            if (cb_setLocationUpdateInterval_J == null)
            {
                cb_setLocationUpdateInterval_J = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, long>(n_SetLocationUpdateInterval_J));
            }
            return cb_setLocationUpdateInterval_J;
        }

        /// <summary>
        /// Forwards the long from Java unchanged to the virtual method.
        /// </summary>
        private static void n_SetLocationUpdateInterval_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            GeofenceManager __this = Java.Lang.Object.GetObject<GeofenceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetLocationUpdateInterval(p0);
        }

        private static IntPtr id_setLocationUpdateInterval_J;

        /// <summary>
        /// Same long-argument pattern as SetFastestLocationUpdateInterval. The value is passed to
        /// Java exactly as given, with no check here.
        /// </summary>
        [Register("setLocationUpdateInterval", "(J)V", "GetSetLocationUpdateInterval_JHandler")]
        public virtual unsafe void SetLocationUpdateInterval(long p0)
        {
            if (id_setLocationUpdateInterval_J == IntPtr.Zero)
            {
                id_setLocationUpdateInterval_J = JNIEnv.GetMethodID(class_ref, "setLocationUpdateInterval", "(J)V");
            }
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setLocationUpdateInterval_J, __args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setLocationUpdateInterval", "(J)V"), __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to setRetryTimes.
        /// </summary>
        private static Delegate cb_setRetryTimes_I;

        private static Delegate GetSetRetryTimes_IHandler()
        {
            if (cb_setRetryTimes_I == null)
            {
                cb_setRetryTimes_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetRetryTimes_I));
            }
            return cb_setRetryTimes_I;
        }

        /// <summary>
        /// Forwards the int from Java to the virtual method.
        /// </summary>
        private static void n_SetRetryTimes_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            GeofenceManager __this = Java.Lang.Object.GetObject<GeofenceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetRetryTimes(p0);
        }

        private static IntPtr id_setRetryTimes_I;

        /// <summary>
        /// Takes one int under "(I)V". No range check is done here, so zero and negative values
        /// reach Java unchanged.
        /// </summary>
        [Register("setRetryTimes", "(I)V", "GetSetRetryTimes_IHandler")]
        public virtual unsafe void SetRetryTimes(int p0)
        {
            if (id_setRetryTimes_I == IntPtr.Zero)
            {
                id_setRetryTimes_I = JNIEnv.GetMethodID(class_ref, "setRetryTimes", "(I)V");
            }
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setRetryTimes_I, __args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setRetryTimes", "(I)V"), __args);
        }

        /// <summary>
        /// Delegate cache for the no-argument startGeofenceService overload.
        /// </summary>
        private static Delegate cb_startGeofenceService;

        private static Delegate GetStartGeofenceServiceHandler()
        {
            if (cb_startGeofenceService == null)
            {
                cb_startGeofenceService = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_StartGeofenceService));
            }
            return cb_startGeofenceService;
        }

        /// <summary>
        /// Resolves the peer without taking ownership and calls the no-argument virtual overload.
        /// </summary>
        private static void n_StartGeofenceService(IntPtr jnienv, IntPtr native__this)
        {
            GeofenceManager __this = Java.Lang.Object.GetObject<GeofenceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartGeofenceService();
        }

        private static IntPtr id_startGeofenceService;

        /// <summary>
        /// Takes no arguments, so no argument array is built and the method needs no unsafe block.
        /// </summary>
        [Register("startGeofenceService", "()V", "GetStartGeofenceServiceHandler")]
        public virtual void StartGeofenceService()
        {
            if (id_startGeofenceService == IntPtr.Zero)
            {
                id_startGeofenceService = JNIEnv.GetMethodID(class_ref, "startGeofenceService", "()V");
            }
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_startGeofenceService);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startGeofenceService", "()V"));
        }

        /// <summary>
        /// The listener overload has its own JNI signature, so it needs a separate delegate cache
        /// and method ID from the no-argument overload.
        /// </summary>
        private static Delegate cb_startGeofenceService_Lcom_solletix_api_geofence_GeofenceListener_;

        private static Delegate GetStartGeofenceService_Lcom_solletix_api_geofence_GeofenceListener_Handler()
        {
            if (cb_startGeofenceService_Lcom_solletix_api_geofence_GeofenceListener_ == null)
            {
                cb_startGeofenceService_Lcom_solletix_api_geofence_GeofenceListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_StartGeofenceService_Lcom_solletix_api_geofence_GeofenceListener_));
            }
            return cb_startGeofenceService_Lcom_solletix_api_geofence_GeofenceListener_;
        }

        /// <summary>
        /// Wraps the incoming listener without taking ownership and calls the listener overload.
        /// </summary>
        private static void n_StartGeofenceService_Lcom_solletix_api_geofence_GeofenceListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GeofenceManager __this = Java.Lang.Object.GetObject<GeofenceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGeofenceListener p0 = Java.Lang.Object.GetObject<IGeofenceListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StartGeofenceService(p0);
        }

        private static IntPtr id_startGeofenceService_Lcom_solletix_api_geofence_GeofenceListener_;

        /// <summary>
        /// Sends the listener together with the start request as one JNI argument. The method ID is
        /// looked up by the full signature, so it resolves only this overload.
        /// </summary>
        [Register("startGeofenceService", "(Lcom/solletix/api/geofence/GeofenceListener;)V", "GetStartGeofenceService_Lcom_solletix_api_geofence_GeofenceListener_Handler")]
        public virtual unsafe void StartGeofenceService(IGeofenceListener p0)
        {
            if (id_startGeofenceService_Lcom_solletix_api_geofence_GeofenceListener_ == IntPtr.Zero)
            {
                id_startGeofenceService_Lcom_solletix_api_geofence_GeofenceListener_ = JNIEnv.GetMethodID(class_ref, "startGeofenceService", "(Lcom/solletix/api/geofence/GeofenceListener;)V");
            }
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_startGeofenceService_Lcom_solletix_api_geofence_GeofenceListener_, __args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startGeofenceService", "(Lcom/solletix/api/geofence/GeofenceListener;)V"), __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to stopGeofenceService.
        /// </summary>
        private static Delegate cb_stopGeofenceService;

        private static Delegate GetStopGeofenceServiceHandler()
        {
            if (cb_stopGeofenceService == null)
            {
                cb_stopGeofenceService = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_StopGeofenceService));
            }
            return cb_stopGeofenceService;
        }

        private static void n_StopGeofenceService(IntPtr jnienv, IntPtr native__this)
        {
            GeofenceManager __this = Java.Lang.Object.GetObject<GeofenceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopGeofenceService();
        }

        private static IntPtr id_stopGeofenceService;

        /// <summary>
        /// No-argument call that follows the same dispatch choice as StartGeofenceService.
        /// </summary>
        [Register("stopGeofenceService", "()V", "GetStopGeofenceServiceHandler")]
        public virtual void StopGeofenceService()
        {
            if (id_stopGeofenceService == IntPtr.Zero)
            {
                id_stopGeofenceService = JNIEnv.GetMethodID(class_ref, "stopGeofenceService", "()V");
            }
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_stopGeofenceService);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "stopGeofenceService", "()V"));
        }

        /// <summary>
        /// Shared by all five events below. It tracks the one IGeofenceListenerImplementor that
        /// carries their handlers, and being weak, it does not by itself keep that implementor
        /// alive.
        /// </summary>
        private WeakReference weak_implementor_SetGeofenceListener;

        /// <summary>
        /// On add, AddEventHandler creates an implementor through
        /// __CreateIGeofenceListenerImplementor if none is alive and passes it to
        /// SetGeofenceListener, then attaches the handler. Later adds from any event reuse the same
        /// implementor.
        /// </summary>
        public event EventHandler<ErrorEventArgs> Error
        {
            add
            {
                Java.Interop.EventHelper.AddEventHandler<IGeofenceListener, IGeofenceListenerImplementor>(
                    ref weak_implementor_SetGeofenceListener,
                    __CreateIGeofenceListenerImplementor,
                    SetGeofenceListener,
                    __h => __h.OnErrorHandler += value);
            }
            // Detaches the handler. Only when __IsEmpty reports that the implementor has no
            // handlers left for any callback is the Java listener cleared with
            // SetGeofenceListener(null).
            remove
            {
                Java.Interop.EventHelper.RemoveEventHandler<IGeofenceListener, IGeofenceListenerImplementor>(
                    ref weak_implementor_SetGeofenceListener,
                    IGeofenceListenerImplementor.__IsEmpty,
                    (__v) => SetGeofenceListener(null),
                    __h => __h.OnErrorHandler -= value);
            }
        }

        /// <summary>
        /// Same shared-implementor pattern. Removing the last handler of this event leaves the
        /// listener installed while handlers of the other events remain.
        /// </summary>
        public event EventHandler<GeofenceEventTriggeredEventArgs> GeofenceEventTriggered
        {
            add
            {
                Java.Interop.EventHelper.AddEventHandler<IGeofenceListener, IGeofenceListenerImplementor>(
                    ref weak_implementor_SetGeofenceListener,
                    __CreateIGeofenceListenerImplementor,
                    SetGeofenceListener,
                    __h => __h.OnGeofenceEventTriggeredHandler += value);
            }
            remove
            {
                Java.Interop.EventHelper.RemoveEventHandler<IGeofenceListener, IGeofenceListenerImplementor>(
                    ref weak_implementor_SetGeofenceListener,
                    IGeofenceListenerImplementor.__IsEmpty,
                    (__v) => SetGeofenceListener(null),
                    __h => __h.OnGeofenceEventTriggeredHandler -= value);
            }
        }

        /// <summary>
        /// Same shared-implementor pattern, attaching to OnGeofenceEventsUpdatedHandler.
        /// </summary>
        public event EventHandler<GeofenceEventsUpdatedEventArgs> GeofenceEventsUpdated
        {
            add
            {
                Java.Interop.EventHelper.AddEventHandler<IGeofenceListener, IGeofenceListenerImplementor>(
                    ref weak_implementor_SetGeofenceListener,
                    __CreateIGeofenceListenerImplementor,
                    SetGeofenceListener,
                    __h => __h.OnGeofenceEventsUpdatedHandler += value);
            }
            remove
            {
                Java.Interop.EventHelper.RemoveEventHandler<IGeofenceListener, IGeofenceListenerImplementor>(
                    ref weak_implementor_SetGeofenceListener,
                    IGeofenceListenerImplementor.__IsEmpty,
                    (__v) => SetGeofenceListener(null),
                    __h => __h.OnGeofenceEventsUpdatedHandler -= value);
            }
        }

        /// <summary>
        /// Plain EventHandler with no custom arguments, attached to the shared implementor like the
        /// others.
        /// </summary>
        public event EventHandler GeofenceServiceStarted
        {
            add
            {
                Java.Interop.EventHelper.AddEventHandler<IGeofenceListener, IGeofenceListenerImplementor>(
                    ref weak_implementor_SetGeofenceListener,
                    __CreateIGeofenceListenerImplementor,
                    SetGeofenceListener,
                    __h => __h.OnGeofenceServiceStartedHandler += value);
            }
            remove
            {
                Java.Interop.EventHelper.RemoveEventHandler<IGeofenceListener, IGeofenceListenerImplementor>(
                    ref weak_implementor_SetGeofenceListener,
                    IGeofenceListenerImplementor.__IsEmpty,
                    (__v) => SetGeofenceListener(null),
                    __h => __h.OnGeofenceServiceStartedHandler -= value);
            }
        }

        /// <summary>
        /// Plain EventHandler on the shared implementor. Its remove clears the Java listener only
        /// once every event is empty.
        /// </summary>
        public event EventHandler GeofenceServiceStopped
        {
            add
            {
                Java.Interop.EventHelper.AddEventHandler<IGeofenceListener, IGeofenceListenerImplementor>(
                    ref weak_implementor_SetGeofenceListener,
                    __CreateIGeofenceListenerImplementor,
                    SetGeofenceListener,
                    __h => __h.OnGeofenceServiceStoppedHandler += value);
            }
            remove
            {
                Java.Interop.EventHelper.RemoveEventHandler<IGeofenceListener, IGeofenceListenerImplementor>(
                    ref weak_implementor_SetGeofenceListener,
                    IGeofenceListenerImplementor.__IsEmpty,
                    (__v) => SetGeofenceListener(null),
                    __h => __h.OnGeofenceServiceStoppedHandler -= value);
            }
        }

        /// <summary>
        /// Factory passed to AddEventHandler. It hands this manager to the implementor so that
        /// handlers attach to an implementor built for this manager.
        /// </summary>
        private IGeofenceListenerImplementor __CreateIGeofenceListenerImplementor()
        {
            return new IGeofenceListenerImplementor(this);
        }
    }
}
