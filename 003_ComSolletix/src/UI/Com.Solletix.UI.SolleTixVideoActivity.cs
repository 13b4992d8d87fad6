/*
 * Wraps a Java activity class so managed code can construct it, call its three video callbacks,
 * and call its static start and listener-setter methods through JNI. The Java class reference and
 * each Java method ID are looked up on first use and cached in static fields. Java calls back into
 * managed code through the n_ methods, which the Register attributes tie to the Get...Handler
 * methods. These map raw handles to managed objects and dispatch to the virtual methods, so a
 * managed subclass can override them. The four events wrap the static listener setters: Error uses
 * setErrorListener, and VideoCompleted, VideoProgress and VideoStarted share one progress-listener
 * implementor per instance.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.UI
{
    /// <java-name>
    /// com/solletix/ui/SolleTixVideoActivity
    /// </java-name>
    [global::Android.Runtime.Register("com/solletix/ui/SolleTixVideoActivity", DoNotGenerateAcw = true)]
    [global::System.Obsolete(@"This class is obsoleted in this android platform")]
    public class SolleTixVideoActivity : global::Android.App.Activity, global::Com.Solletix.UI.IVideoProgressListener
        /* Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixVideoActivity']/interface[@name='VideoProgressListener']" */
    {
        /// <java-name>
        /// MRAID_VIDEO_URL
        /// </java-name>
        [global::Android.Runtime.Register("MRAID_VIDEO_URL")]
        protected const global::System.String MraidVideoUrl = (global::System.String) "mraid_video_url";

        /// <summary>
        /// Cache for the Java class reference, passed by ref to JNIEnv.FindClass. The `new` keyword
        /// hides the base class's member of the same name, so this type resolves its own Java class
        /// rather than the activity base class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// FindClass uses java_class_handle as its cache, so the lookup by name is done once and
        /// later reads return the stored reference.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/solletix/ui/SolleTixVideoActivity", ref java_class_handle);
            }
        }

        /// <summary>
        /// The callback wrappers compare GetType() with ThresholdType and, for subclasses, call the
        /// Java implementation on this class reference nonvirtually.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (SolleTixVideoActivity); }
        }

        /// <summary>
        /// Wraps an already existing Java object. The transfer value tells the wrapper whether to
        /// take over javaReference (for example TransferLocalRef) or to leave it with the caller
        /// (DoNotTransfer).
        /// </summary>
        protected SolleTixVideoActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached method ID of the Java no-argument constructor. It stays zero until the first
        /// instance whose exact type is SolleTixVideoActivity is built.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.ui']/class[@name='SolleTixVideoActivity']/constructor[@name='SolleTixVideoActivity' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public SolleTixVideoActivity ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already attached, so a second Java object must
            // not be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a managed subclass, the Java object is created from GetType(). The Java
                // class registered for that subclass is then instantiated, and its overrides can
                // receive calls from Java. Going through class_ref would only create the base Java
                // class.
                if (GetType () != typeof (SolleTixVideoActivity)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    // FinishCreateInstance reads Handle, so SetHandle has to run first. The split
                    // lets the wrapper own the new local reference before the Java constructor
                    // runs.
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // This path runs only when the exact type is SolleTixVideoActivity. It uses the
                // cached "<init>" ID on class_ref, so repeat constructions skip the method lookup.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // StartCreateInstance allocates the Java object. TransferLocalRef makes this
                // wrapper responsible for the returned local reference.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Holds the JNI-callable delegate for onVideoCompleted, created at most once and then
        /// reused.
        /// </summary>
        static Delegate cb_onVideoCompleted_Lcom_solletix_ui_SolleTixVideoView_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on OnVideoCompleted, so the runtime reaches it by name
        /// when binding the native method. Nothing in this file calls it directly, hence the 0169
        /// warning suppression around it. It wraps n_OnVideoCompleted with
        /// JNINativeWrapper.CreateDelegate only on the first request.
        /// </summary>
        static Delegate GetOnVideoCompleted_Lcom_solletix_ui_SolleTixVideoView_Handler ()
        {
            if (cb_onVideoCompleted_Lcom_solletix_ui_SolleTixVideoView_ == null)
                cb_onVideoCompleted_Lcom_solletix_ui_SolleTixVideoView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoCompleted_Lcom_solletix_ui_SolleTixVideoView_);
            return cb_onVideoCompleted_Lcom_solletix_ui_SolleTixVideoView_;
        }

        /// <summary>
        /// Java invokes this with its JNI environment, the Java activity and the Java view. Both
        /// handles are mapped to managed objects with DoNotTransfer because the references belong
        /// to the caller's JNI frame. The virtual call then runs any managed override.
        /// </summary>
        static void n_OnVideoCompleted_Lcom_solletix_ui_SolleTixVideoView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.UI.SolleTixVideoActivity __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.SolleTixVideoActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solletix.UI.SolleTixVideoView p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.SolleTixVideoView> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnVideoCompleted (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID of the Java onVideoCompleted method, resolved on class_ref on first use.
        /// </summary>
        static IntPtr id_onVideoCompleted_Lcom_solletix_ui_SolleTixVideoView_;
        /// <summary>
        /// <para>Performed on video completed.</para>
        /// </summary>
        /// <java-name>
        /// onVideoCompleted
        /// </java-name>
        [global::Android.Runtime.Register ("onVideoCompleted", "(Lcom/solletix/ui/SolleTixVideoView;)V", "GetOnVideoCompleted_Lcom_solletix_ui_SolleTixVideoView_Handler")]
        public virtual unsafe void OnVideoCompleted (global::Com.Solletix.UI.SolleTixVideoView p0)
        {
            // The cached ID is used only on the exact-type path below. The subclass path looks the
            // ID up again on ThresholdClass.
            if (id_onVideoCompleted_Lcom_solletix_ui_SolleTixVideoView_ == IntPtr.Zero)
                id_onVideoCompleted_Lcom_solletix_ui_SolleTixVideoView_ = JNIEnv.GetMethodID (class_ref, "onVideoCompleted", "(Lcom/solletix/ui/SolleTixVideoView;)V");
            try {
                // One JValue slot for each Java parameter. The array lives on the stack only for
                // the duration of the call.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);

                // When this object is exactly SolleTixVideoActivity, an ordinary virtual call is
                // made. A managed subclass instead makes a nonvirtual call to the Java
                // implementation on ThresholdClass. Otherwise a managed override that calls the
                // base method would be routed back into itself through its Java wrapper and never
                // end. The method ID in that branch is looked up on every call rather than cached.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_onVideoCompleted_Lcom_solletix_ui_SolleTixVideoView_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVideoCompleted", "(Lcom/solletix/ui/SolleTixVideoView;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Holds the JNI-callable delegate for onVideoProgress. Its Action type has an extra int
        /// for the progress value.
        /// </summary>
        static Delegate cb_onVideoProgress_Lcom_solletix_ui_SolleTixVideoView_I;
#pragma warning disable 0169
        /// <summary>
        /// Reached by name through the Register attribute on OnVideoProgress. It creates the
        /// delegate on the first call and returns the cached one afterwards.
        /// </summary>
        static Delegate GetOnVideoProgress_Lcom_solletix_ui_SolleTixVideoView_IHandler ()
        {
            if (cb_onVideoProgress_Lcom_solletix_ui_SolleTixVideoView_I == null)
                cb_onVideoProgress_Lcom_solletix_ui_SolleTixVideoView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnVideoProgress_Lcom_solletix_ui_SolleTixVideoView_I);
            return cb_onVideoProgress_Lcom_solletix_ui_SolleTixVideoView_I;
        }

        /// <summary>
        /// The int progress value p1 arrives as a plain JNI int and is passed on unchanged. Only
        /// the two object handles need to be mapped to managed objects.
        /// </summary>
        static void n_OnVideoProgress_Lcom_solletix_ui_SolleTixVideoView_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Solletix.UI.SolleTixVideoActivity __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.SolleTixVideoActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solletix.UI.SolleTixVideoView p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.SolleTixVideoView> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnVideoProgress (p0, p1);
        }
#pragma warning restore 0169

        static IntPtr id_onVideoProgress_Lcom_solletix_ui_SolleTixVideoView_I;
        /// <summary>
        /// <para>Periodically reports video play progress. </para>
        /// </summary>
        /// <java-name>
        /// onVideoProgress
        /// </java-name>
        [global::Android.Runtime.Register ("onVideoProgress", "(Lcom/solletix/ui/SolleTixVideoView;I)V", "GetOnVideoProgress_Lcom_solletix_ui_SolleTixVideoView_IHandler")]
        public virtual unsafe void OnVideoProgress (global::Com.Solletix.UI.SolleTixVideoView p0, int p1)
        {
            if (id_onVideoProgress_Lcom_solletix_ui_SolleTixVideoView_I == IntPtr.Zero)
                id_onVideoProgress_Lcom_solletix_ui_SolleTixVideoView_I = JNIEnv.GetMethodID (class_ref, "onVideoProgress", "(Lcom/solletix/ui/SolleTixVideoView;I)V");
            try {
                // The argument array is allocated on the stack for the duration of the call only.
                // Slot 0 holds the view and slot 1 the progress value, matching the order in
                // "(Lcom/solletix/ui/SolleTixVideoView;I)V".
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);

                // Example: for a managed class MyActivity deriving from SolleTixVideoActivity,
                // GetType() is MyActivity, which differs from ThresholdType. The else branch then
                // makes a nonvirtual call on ThresholdClass, so the base Java onVideoProgress runs
                // instead of re-entering the override.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_onVideoProgress_Lcom_solletix_ui_SolleTixVideoView_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVideoProgress", "(Lcom/solletix/ui/SolleTixVideoView;I)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Holds the JNI-callable delegate for onVideoStarted, created lazily like the other two
        /// callbacks.
        /// </summary>
        static Delegate cb_onVideoStarted_Lcom_solletix_ui_SolleTixVideoView_;
#pragma warning disable 0169
        /// <summary>
        /// Reached by name through the Register attribute on OnVideoStarted. It creates the
        /// delegate on the first call only.
        /// </summary>
        static Delegate GetOnVideoStarted_Lcom_solletix_ui_SolleTixVideoView_Handler ()
        {
            if (cb_onVideoStarted_Lcom_solletix_ui_SolleTixVideoView_ == null)
                cb_onVideoStarted_Lcom_solletix_ui_SolleTixVideoView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoStarted_Lcom_solletix_ui_SolleTixVideoView_);
            return cb_onVideoStarted_Lcom_solletix_ui_SolleTixVideoView_;
        }

        /// <summary>
        /// Maps the JNI handles to the managed activity and view, then dispatches virtually to
        /// OnVideoStarted.
        /// </summary>
        static void n_OnVideoStarted_Lcom_solletix_ui_SolleTixVideoView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.UI.SolleTixVideoActivity __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.SolleTixVideoActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solletix.UI.SolleTixVideoView p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.SolleTixVideoView> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnVideoStarted (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID of the Java onVideoStarted method on class_ref.
        /// </summary>
        static IntPtr id_onVideoStarted_Lcom_solletix_ui_SolleTixVideoView_;
        /// <summary>
        /// <para>Performed on video started.</para>
        /// </summary>
        /// <java-name>
        /// onVideoStarted
        /// </java-name>
        [global::Android.Runtime.Register ("onVideoStarted", "(Lcom/solletix/ui/SolleTixVideoView;)V", "GetOnVideoStarted_Lcom_solletix_ui_SolleTixVideoView_Handler")]
        public virtual unsafe void OnVideoStarted (global::Com.Solletix.UI.SolleTixVideoView p0)
        {
            if (id_onVideoStarted_Lcom_solletix_ui_SolleTixVideoView_ == IntPtr.Zero)
                id_onVideoStarted_Lcom_solletix_ui_SolleTixVideoView_ = JNIEnv.GetMethodID (class_ref, "onVideoStarted", "(Lcom/solletix/ui/SolleTixVideoView;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);

                // Uses the same exact-type versus subclass dispatch as OnVideoCompleted and
                // OnVideoProgress.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_onVideoStarted_Lcom_solletix_ui_SolleTixVideoView_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVideoStarted", "(Lcom/solletix/ui/SolleTixVideoView;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// The setter is static in Java, so its ID comes from GetStaticMethodID and no instance
        /// handle is involved.
        /// </summary>
        static IntPtr id_setErrorListener_Lcom_solletix_ui_VideoErrorListener_;
        /// <java-name>
        /// setErrorListener
        /// </java-name>
        [global::Android.Runtime.Register ("setErrorListener", "(Lcom/solletix/ui/VideoErrorListener;)V", "")]
        public static unsafe void SetErrorListener (global::Com.Solletix.UI.IVideoErrorListener p0)
        {
            // Resolves the static setErrorListener ID once and reuses it on later calls.
            if (id_setErrorListener_Lcom_solletix_ui_VideoErrorListener_ == IntPtr.Zero)
                id_setErrorListener_Lcom_solletix_ui_VideoErrorListener_ = JNIEnv.GetStaticMethodID (class_ref, "setErrorListener", "(Lcom/solletix/ui/VideoErrorListener;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Called on the class itself. The Error event below relies on this method to
                // register and unregister its implementor.
                JNIEnv.CallStaticVoidMethod (class_ref, id_setErrorListener_Lcom_solletix_ui_VideoErrorListener_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached ID of the static setProgressListener method. All three progress-related events
        /// register through it.
        /// </summary>
        static IntPtr id_setProgressListener_Lcom_solletix_ui_VideoProgressListener_;
        /// <java-name>
        /// setProgressListener
        /// </java-name>
        [global::Android.Runtime.Register ("setProgressListener", "(Lcom/solletix/ui/VideoProgressListener;)V", "")]
        public static unsafe void SetProgressListener (global::Com.Solletix.UI.IVideoProgressListener p0)
        {
            if (id_setProgressListener_Lcom_solletix_ui_VideoProgressListener_ == IntPtr.Zero)
                id_setProgressListener_Lcom_solletix_ui_VideoProgressListener_ = JNIEnv.GetStaticMethodID (class_ref, "setProgressListener", "(Lcom/solletix/ui/VideoProgressListener;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // The listener is passed as its Java handle in the single argument slot.
                JNIEnv.CallStaticVoidMethod (class_ref, id_setProgressListener_Lcom_solletix_ui_VideoProgressListener_, __args);
            } finally {
            }
        }

        static IntPtr id_start_Landroid_content_Context_Ljava_lang_String_;
        /// <summary>
        /// <para>Starts video playback.</para>
        /// </summary>
        /// <java-name>
        /// start
        /// </java-name>
        [global::Android.Runtime.Register ("start", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static unsafe bool Start (global::Android.Content.Context p0, string p1)
        {
            // Static lookup, because start is a class method taking a Context and a String and
            // returning a boolean.
            if (id_start_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
                id_start_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "start", "(Landroid/content/Context;Ljava/lang/String;)Z");
            // Creates the Java string before the try block, so the finally block can always
            // release it.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                // The Java boolean result is returned directly.
                bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_start_Landroid_content_Context_Ljava_lang_String_, __args);
                return __ret;
            } finally {
                // Deletes the local string reference even when the call throws. This keeps it from
                // holding a slot in the JNI local reference table.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
        /// <summary>
        /// Weakly holds the error-listener implementor registered through SetErrorListener. Later
        /// add and remove calls on Error find that same object again instead of registering a new
        /// one each time.
        /// </summary>
        WeakReference weak_implementor_SetErrorListener;

        /// <java-name>
        /// setErrorListener
        /// </java-name>
        public event global::System.EventHandler<global::Com.Solletix.UI.VideoErrorEventArgs> Error {
            // EventHelper reuses the implementor held in the weak reference if it is still alive.
            // Otherwise it creates one with __CreateIVideoErrorListenerImplementor and passes it
            // to SetErrorListener. It then attaches value to the implementor's Handler.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solletix.UI.IVideoErrorListener, global::Com.Solletix.UI.IVideoErrorListenerImplementor>(
                        ref weak_implementor_SetErrorListener,
                        __CreateIVideoErrorListenerImplementor,
                        SetErrorListener,
                        __h => __h.Handler += value);
            }
            // Detaches value from the implementor. When __IsEmpty reports it has no handlers left,
            // SetErrorListener(null) unregisters it on the Java side.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solletix.UI.IVideoErrorListener, global::Com.Solletix.UI.IVideoErrorListenerImplementor>(
                        ref weak_implementor_SetErrorListener,
                        global::Com.Solletix.UI.IVideoErrorListenerImplementor.__IsEmpty,
                        __v => SetErrorListener (null),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory handed to EventHelper. The new implementor receives this activity.
        /// </summary>
        global::Com.Solletix.UI.IVideoErrorListenerImplementor __CreateIVideoErrorListenerImplementor ()
        {
            return new global::Com.Solletix.UI.IVideoErrorListenerImplementor (this);
        }

        /// <summary>
        /// Shared by VideoCompleted, VideoProgress and VideoStarted. Subscribing to more than one
        /// of them reuses one implementor and one registration through SetProgressListener.
        /// </summary>
        WeakReference weak_implementor_SetProgressListener;

        /// <java-name>
        /// setProgressListener
        /// </java-name>
        public event global::System.EventHandler<global::Com.Solletix.UI.VideoCompletedEventArgs> VideoCompleted {
            // Attaches value to OnVideoCompletedHandler on the shared implementor, creating and
            // registering the implementor first if none is alive.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solletix.UI.IVideoProgressListener, global::Com.Solletix.UI.IVideoProgressListenerImplementor>(
                        ref weak_implementor_SetProgressListener,
                        __CreateIVideoProgressListenerImplementor,
                        SetProgressListener,
                        __h => __h.OnVideoCompletedHandler += value);
            }
            // Removes the completed handler. SetProgressListener(null) is called only when
            // __IsEmpty reports the implementor empty.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solletix.UI.IVideoProgressListener, global::Com.Solletix.UI.IVideoProgressListenerImplementor>(
                        ref weak_implementor_SetProgressListener,
                        global::Com.Solletix.UI.IVideoProgressListenerImplementor.__IsEmpty,
                        __v => SetProgressListener (null),
                        __h => __h.OnVideoCompletedHandler -= value);
            }
        }

        /// <java-name>
        /// setProgressListener
        /// </java-name>
        public event global::System.EventHandler<global::Com.Solletix.UI.VideoProgressEventArgs> VideoProgress {
            // Adds to OnVideoProgressHandler on the same implementor used by the other two
            // progress events.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solletix.UI.IVideoProgressListener, global::Com.Solletix.UI.IVideoProgressListenerImplementor>(
                        ref weak_implementor_SetProgressListener,
                        __CreateIVideoProgressListenerImplementor,
                        SetProgressListener,
                        __h => __h.OnVideoProgressHandler += value);
            }
            // Removes the progress handler, with the same __IsEmpty check before the Java listener
            // is cleared.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solletix.UI.IVideoProgressListener, global::Com.Solletix.UI.IVideoProgressListenerImplementor>(
                        ref weak_implementor_SetProgressListener,
                        global::Com.Solletix.UI.IVideoProgressListenerImplementor.__IsEmpty,
                        __v => SetProgressListener (null),
                        __h => __h.OnVideoProgressHandler -= value);
            }
        }

        /// <java-name>
        /// setProgressListener
        /// </java-name>
        public event global::System.EventHandler<global::Com.Solletix.UI.VideoStartedEventArgs> VideoStarted {
            // Adds to OnVideoStartedHandler on the shared implementor held in
            // weak_implementor_SetProgressListener.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solletix.UI.IVideoProgressListener, global::Com.Solletix.UI.IVideoProgressListenerImplementor>(
                        ref weak_implementor_SetProgressListener,
                        __CreateIVideoProgressListenerImplementor,
                        SetProgressListener,
                        __h => __h.OnVideoStartedHandler += value);
            }
            // Removes the started handler and clears the Java listener through
            // SetProgressListener(null) once __IsEmpty reports no handlers remain.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solletix.UI.IVideoProgressListener, global::Com.Solletix.UI.IVideoProgressListenerImplementor>(
                        ref weak_implementor_SetProgressListener,
                        global::Com.Solletix.UI.IVideoProgressListenerImplementor.__IsEmpty,
                        __v => SetProgressListener (null),
                        __h => __h.OnVideoStartedHandler -= value);
            }
        }

        /// <summary>
        /// Factory used by all three progress events. The new implementor receives this activity.
        /// </summary>
        global::Com.Solletix.UI.IVideoProgressListenerImplementor __CreateIVideoProgressListenerImplementor ()
        {
            return new global::Com.Solletix.UI.IVideoProgressListenerImplementor (this);
        }
    }
}
