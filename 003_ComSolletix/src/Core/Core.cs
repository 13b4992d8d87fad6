/*
 * Binds the Java class com.solletix.core.Session to managed code. Calls from managed code go
 * through the public methods. Each one caches a JNI method ID on first use, packs its arguments
 * into a stack JValue array and calls Java. The call is virtual when the object is exactly the
 * bound type and non-virtual on ThresholdClass for managed subclasses. Calls from Java arrive
 * through static n_ methods, which the runtime reaches through the Get...Handler connector named
 * in each Register attribute. The cached method IDs and callback delegates are static fields
 * shared by every instance.
 */
using Android.Runtime;
using System;

namespace Com.Solletix.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']"
    public partial class Session : Java.Lang.Object,
        Com.Solletix.Net.IRequestQueueListener,
        IJavaObject, IDisposable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='onActivityResume' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register("onActivityResume", "(Landroid/app/Activity;)V", "GetOnActivityResume_Landroid_app_Activity_Handler")]
        public virtual unsafe void OnActivityResume(global::Android.App.Activity p0)
        {
            // The method ID is looked up by name and JNI signature on the first call and then
            // cached in a static field. "(Landroid/app/Activity;)V" means one android.app.Activity
            // argument and a void return, so any change to the Java method must be mirrored in
            // this string.
            if (id_onActivityResume_Landroid_app_Activity_ == IntPtr.Zero)
                id_onActivityResume_Landroid_app_Activity_ = JNIEnv.GetMethodID(class_ref, "onActivityResume", "(Landroid/app/Activity;)V");
            // stackalloc keeps the one-slot argument buffer on the stack for this call only, so
            // there is no native memory to free afterwards.
            JValue* __args = stackalloc JValue[1];
            // JValue carries the Activity as its JNI object reference, so Java receives the same
            // Activity object the caller passed.
            __args [0] = new JValue (p0);
            // If the runtime type is exactly the bound type, a normal virtual JNI call is made.
            // For a managed subclass, the Java base implementation is called non-virtually on
            // ThresholdClass. Example: if MySession overrides OnActivityResume and calls
            // base.OnActivityResume(a), a virtual call would dispatch straight back into
            // MySession's override and recurse without end.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onActivityResume_Landroid_app_Activity_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityResume", "(Landroid/app/Activity;)V"), __args);
        }

#pragma warning disable 169
        /// <summary>
        /// Connector named in OnActivityStart's Register attribute; the runtime calls it to get the
        /// native callback for Java's onActivityStart. Keeping the delegate in a static field means
        /// it is built once and stays reachable while Java holds a pointer to it.
        /// </summary>
        static Delegate GetOnActivityStart_Landroid_app_Activity_Handler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the n_ method so a managed exception is
            // handled at the JNI boundary instead of unwinding through Java frames.
            if (cb_onActivityStart_Landroid_app_Activity_ == null)
                cb_onActivityStart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityStart_Landroid_app_Activity_);
            // Every later call returns the same cached delegate.
            return cb_onActivityStart_Landroid_app_Activity_;
        }

        /// <summary>
        /// Java-to-managed entry point: jnienv is the calling thread's JNI environment,
        /// native__this is the Java Session and native_p0 is the Activity.
        /// </summary>
        static void n_OnActivityStart_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // GetObject maps the Java handle to its managed peer. DoNotTransfer leaves ownership
            // of the incoming reference with the JNI caller, so managed code must not delete it.
            global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Activity argument is wrapped the same way, also without taking ownership of the
            // reference.
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The call goes through the virtual method, so a managed override of OnActivityStart
            // runs. Without an override, the base method calls back into Java's implementation.
            __this.OnActivityStart (p0);
        }
#pragma warning restore 169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='onActivityStart' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register("onActivityStart", "(Landroid/app/Activity;)V", "GetOnActivityStart_Landroid_app_Activity_Handler")]
        public virtual unsafe void OnActivityStart(global::Android.App.Activity p0)
        {
            // This is the same lazy ID lookup as in OnActivityResume, with the same signature
            // shape because this method also takes a single Activity.
            if (id_onActivityStart_Landroid_app_Activity_ == IntPtr.Zero)
                id_onActivityStart_Landroid_app_Activity_ = JNIEnv.GetMethodID(class_ref, "onActivityStart", "(Landroid/app/Activity;)V");
            // A single JValue slot is allocated for the one Activity parameter.
            JValue* __args = stackalloc JValue[1];
            // The Activity reference is stored as the only argument.
            __args [0] = new JValue (p0);
            // Only the virtual branch uses the cached ID. The non-virtual branch resolves the ID
            // against ThresholdClass on every call.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onActivityStart_Landroid_app_Activity_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityStart", "(Landroid/app/Activity;)V"), __args);
        }

#pragma warning disable 169
        /// <summary>
        /// Connector for Java's onActivityStop. It is resolved by name from the Register attribute
        /// string, so renaming this method breaks that link.
        /// </summary>
        static Delegate GetOnActivityStop_Landroid_app_Activity_Handler ()
        {
            // Action<IntPtr, IntPtr, IntPtr> matches the three handles Java passes in:
            // environment, this, and the Activity.
            if (cb_onActivityStop_Landroid_app_Activity_ == null)
                cb_onActivityStop_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityStop_Landroid_app_Activity_);
            // The delegate is cached and returned on every call.
            return cb_onActivityStop_Landroid_app_Activity_;
        }

        /// <summary>
        /// Receives Java's onActivityStop call and forwards it to the managed method.
        /// </summary>
        static void n_OnActivityStop_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Looks up or creates the managed Session for the Java object without taking over its
            // reference.
            global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the stopped Activity without taking ownership of the reference.
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually so that managed subclasses can intercept the stop event.
            __this.OnActivityStop (p0);
        }
#pragma warning restore 169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='onActivityStop' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register("onActivityStop", "(Landroid/app/Activity;)V", "GetOnActivityStop_Landroid_app_Activity_Handler")]
        public virtual unsafe void OnActivityStop(global::Android.App.Activity p0)
        {
            // The ID is resolved once per process from class_ref and then reused.
            if (id_onActivityStop_Landroid_app_Activity_ == IntPtr.Zero)
                id_onActivityStop_Landroid_app_Activity_ = JNIEnv.GetMethodID(class_ref, "onActivityStop", "(Landroid/app/Activity;)V");
            // One-slot argument buffer on the stack for the Activity.
            JValue* __args = stackalloc JValue[1];
            // The Activity handle becomes the single JNI argument.
            __args [0] = new JValue (p0);
            // Same threshold test as the other wrappers, which keeps a base call from a managed
            // override from looping back into managed code.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onActivityStop_Landroid_app_Activity_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityStop", "(Landroid/app/Activity;)V"), __args);
        }

#pragma warning disable 169
        /// <summary>
        /// Connector for the queue network-state callback. Its four-handle delegate carries the
        /// environment, this, the RequestQueue and the network state.
        /// </summary>
        static Delegate GetOnQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_Handler ()
        {
            // The delegate is created only while the static cache is still null.
            if (cb_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_ == null)
                cb_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_);
            // Returns the cached delegate for registration with Java.
            return cb_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_;
        }

        /// <summary>
        /// Entry point for Java's onQueueTransitionedToNetworkState, which takes the queue and its
        /// new network state.
        /// </summary>
        static void n_OnQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Resolves the managed Session peer for the Java receiver.
            global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the RequestQueue that reported the transition.
            global::Com.Solletix.Net.RequestQueue p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The state is a Java object, not a managed enum, so it is wrapped with GetObject like
            // the other arguments.
            global::Com.Solletix.Net.RequestQueue.RequestQueueNetworkState p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue.RequestQueueNetworkState> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards both arguments, in Java's order, to the overridable method.
            __this.OnQueueTransitionedToNetworkState (p0, p1);
        }
#pragma warning restore 169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='onQueueTransitionedToNetworkState' and count(parameter)=2 and parameter[1][@type='com.solletix.net.RequestQueue'] and parameter[2][@type='com.solletix.net.RequestQueue.RequestQueueNetworkState']]"
        [Register("onQueueTransitionedToNetworkState", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/RequestQueue$RequestQueueNetworkState;)V", "GetOnQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_Handler")]
        public virtual unsafe void OnQueueTransitionedToNetworkState(global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.RequestQueue.RequestQueueNetworkState p1)
        {
            // In the signature, "RequestQueue$RequestQueueNetworkState" is JNI's form for the
            // nested Java type that the managed code writes with a dot.
            if (id_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_ == IntPtr.Zero)
                id_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_ = JNIEnv.GetMethodID(class_ref, "onQueueTransitionedToNetworkState", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/RequestQueue$RequestQueueNetworkState;)V");
            // Two argument slots, filled in Java parameter order: queue first, then state.
            JValue* __args = stackalloc JValue[2];
            // The queue goes in slot 0.
            __args [0] = new JValue (p0);
            // The network state goes in slot 1.
            __args [1] = new JValue (p1);
            // Virtual or non-virtual call, chosen by whether the object is exactly the bound type.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onQueueTransitionedToNetworkState", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/RequestQueue$RequestQueueNetworkState;)V"), __args);
        }

#pragma warning disable 169
        /// <summary>
        /// Connector for the queue send-state callback; its shape matches the network-state
        /// connector except for the state type.
        /// </summary>
        static Delegate GetOnQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_Handler ()
        {
            // The delegate is created lazily and cached.
            if (cb_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_ == null)
                cb_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_);
            // Returns the cached delegate.
            return cb_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_;
        }

        /// <summary>
        /// Entry point for Java's onQueueTransitionedToQueueState.
        /// </summary>
        static void n_OnQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Managed Session peer for the Java receiver, without taking ownership of its
            // reference.
            global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the RequestQueue argument.
            global::Com.Solletix.Net.RequestQueue p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The second argument is a RequestQueueSendState, unlike the network-state callback
            // above, which takes a RequestQueueNetworkState.
            global::Com.Solletix.Net.RequestQueue.RequestQueueSendState p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue.RequestQueueSendState> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual method so an override can react to send-state changes.
            __this.OnQueueTransitionedToQueueState (p0, p1);
        }
#pragma warning restore 169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='onQueueTransitionedToQueueState' and count(parameter)=2 and parameter[1][@type='com.solletix.net.RequestQueue'] and parameter[2][@type='com.solletix.net.RequestQueue.RequestQueueSendState']]"
        [Register("onQueueTransitionedToQueueState", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/RequestQueue$RequestQueueSendState;)V", "GetOnQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_Handler")]
        public virtual unsafe void OnQueueTransitionedToQueueState(global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.RequestQueue.RequestQueueSendState p1)
        {
            // The signature differs from the network-state method only in its second parameter
            // type. Mixing them up would make GetMethodID look up the wrong Java method or fail.
            if (id_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_ == IntPtr.Zero)
                id_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_ = JNIEnv.GetMethodID(class_ref, "onQueueTransitionedToQueueState", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/RequestQueue$RequestQueueSendState;)V");
            // Two stack slots for the queue and the send state.
            JValue* __args = stackalloc JValue[2];
            // Slot 0 holds the queue.
            __args [0] = new JValue (p0);
            // Slot 1 holds the send state.
            __args [1] = new JValue (p1);
            // The dispatch rule is unchanged: virtual for the exact type, non-virtual on
            // ThresholdClass for subclasses.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onQueueTransitionedToQueueState", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/RequestQueue$RequestQueueSendState;)V"), __args);
        }

#pragma warning disable 169
        /// <summary>
        /// Connector for Java's onRequestQueueReplyReceived.
        /// </summary>
        static Delegate GetOnRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_Handler ()
        {
            // Built only when the static cache is empty.
            if (cb_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ == null)
                cb_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_);
            // Returns the same delegate on every call.
            return cb_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
        }

        /// <summary>
        /// Java passes the queue and the SolleTixRequest whose reply arrived.
        /// </summary>
        static void n_OnRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Managed peer of the Java Session.
            global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the queue argument.
            global::Com.Solletix.Net.RequestQueue p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Wraps the request argument; DoNotTransfer leaves the reference with the caller.
            global::Com.Solletix.Net.SolleTixRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the overridable reply handler.
            __this.OnRequestQueueReplyReceived (p0, p1);
        }
#pragma warning restore 169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='onRequestQueueReplyReceived' and count(parameter)=2 and parameter[1][@type='com.solletix.net.RequestQueue'] and parameter[2][@type='com.solletix.net.SolleTixRequest']]"
        [Register("onRequestQueueReplyReceived", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)V", "GetOnRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_Handler")]
        public virtual unsafe void OnRequestQueueReplyReceived(global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.SolleTixRequest p1)
        {
            // Same parameter types as onRequestQueueRequestSent, so the two methods are told apart
            // only by the name passed to GetMethodID.
            if (id_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ == IntPtr.Zero)
                id_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ = JNIEnv.GetMethodID(class_ref, "onRequestQueueReplyReceived", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)V");
            // Two argument slots: queue, then request.
            JValue* __args = stackalloc JValue[2];
            // Slot 0 holds the queue.
            __args [0] = new JValue (p0);
            // Slot 1 holds the request.
            __args [1] = new JValue (p1);
            // Picks a virtual or a non-virtual JNI call, as in the other wrappers.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestQueueReplyReceived", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)V"), __args);
        }

#pragma warning disable 169
        /// <summary>
        /// Connector for Java's onRequestQueueRequestSent.
        /// </summary>
        static Delegate GetOnRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_Handler ()
        {
            // Creates the exception-wrapping delegate once.
            if (cb_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ == null)
                cb_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_);
            // Hands the cached delegate to the runtime.
            return cb_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_;
        }

        /// <summary>
        /// Entry point for the request-sent notification from Java.
        /// </summary>
        static void n_OnRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Resolves the managed Session for the Java receiver.
            global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the queue argument.
            global::Com.Solletix.Net.RequestQueue p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.RequestQueue> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Wraps the request that was sent.
            global::Com.Solletix.Net.SolleTixRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.SolleTixRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual method.
            __this.OnRequestQueueRequestSent (p0, p1);
        }
#pragma warning restore 169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='onRequestQueueRequestSent' and count(parameter)=2 and parameter[1][@type='com.solletix.net.RequestQueue'] and parameter[2][@type='com.solletix.net.SolleTixRequest']]"
        [Register("onRequestQueueRequestSent", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)V", "GetOnRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_Handler")]
        public virtual unsafe void OnRequestQueueRequestSent(global::Com.Solletix.Net.RequestQueue p0, global::Com.Solletix.Net.SolleTixRequest p1)
        {
            // The ID is cached after the first lookup by name and signature.
            if (id_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ == IntPtr.Zero)
                id_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_ = JNIEnv.GetMethodID(class_ref, "onRequestQueueRequestSent", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)V");
            // Two stack slots for the queue and the request.
            JValue* __args = stackalloc JValue[2];
            // Slot 0 holds the queue.
            __args [0] = new JValue (p0);
            // Slot 1 holds the request.
            __args [1] = new JValue (p1);
            // Same threshold dispatch as the other wrappers.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestQueueRequestSent", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)V"), __args);
        }

#pragma warning disable 169
        /// <summary>
        /// Connector for openURLForPortalPage. The delegate is a Func returning bool because the
        /// Java method returns a boolean.
        /// </summary>
        static Delegate GetOpenURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_Handler ()
        {
            // The delegate is built lazily and cached.
            if (cb_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_ == null)
                cb_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OpenURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_);
            // Returns the cached delegate.
            return cb_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_;
        }

        /// <summary>
        /// Entry point from Java; the bool it returns becomes the Java boolean result.
        /// </summary>
        static bool n_OpenURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed Session peer.
            global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the PortalPage argument, a nested Java type (SolleTix$PortalPage).
            global::Com.Solletix.Api.SolleTix.PortalPage p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTix.PortalPage> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the overridable method and keeps its result.
            bool __ret = __this.OpenURLForPortalPage (p0);
            // Hands the result back across JNI to the Java caller.
            return __ret;
        }
#pragma warning restore 169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='openURLForPortalPage' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTix.PortalPage']]"
        [Register ("openURLForPortalPage", "(Lcom/solletix/api/SolleTix$PortalPage;)Z", "GetOpenURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_Handler")]
        public virtual unsafe bool OpenURLForPortalPage (global::Com.Solletix.Api.SolleTix.PortalPage p0)
        {
            // A trailing "Z" in the signature marks a Java boolean return.
            if (id_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_ == IntPtr.Zero)
                id_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_ = JNIEnv.GetMethodID (class_ref, "openURLForPortalPage", "(Lcom/solletix/api/SolleTix$PortalPage;)Z");
            // One argument slot for the PortalPage.
            JValue* __args = stackalloc JValue [1];
            // Stores the PortalPage reference.
            __args [0] = new JValue (p0);
            // Holds the result from whichever branch runs.
            bool __ret;
            // GetType() here is the same call as the ((object) this).GetType() used in the other
            // wrappers.
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod  (Handle, id_openURLForPortalPage_Lcom_solletix_api_SolleTix_PortalPage_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openURLForPortalPage", "(Lcom/solletix/api/SolleTix$PortalPage;)Z"), __args);
            // Returns Java's boolean unchanged.
            return __ret;
        }

#pragma warning disable 169
        /// <summary>
        /// Connector for presentActivity, which takes an Activity plus an Object array and returns
        /// a boolean.
        /// </summary>
        static Delegate GetPresentActivity_Lcom_solletix_api_Activity_arrayLjava_lang_Object_Handler ()
        {
            // Func with four handles and a bool result, matching the native signature.
            if (cb_presentActivity_Lcom_solletix_api_Activity_arrayLjava_lang_Object_ == null)
                cb_presentActivity_Lcom_solletix_api_Activity_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PresentActivity_Lcom_solletix_api_Activity_arrayLjava_lang_Object_);
            // Returns the cached delegate.
            return cb_presentActivity_Lcom_solletix_api_Activity_arrayLjava_lang_Object_;
        }

        /// <summary>
        /// native_p1 is a Java Object[] reference, not a managed array.
        /// </summary>
        static bool n_PresentActivity_Lcom_solletix_api_Activity_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Resolves the managed Session peer.
            global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The first argument is a com.solletix.api.Activity, not an android.app.Activity.
            global::Com.Solletix.Api.Activity p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            // GetArray builds a managed Java.Lang.Object[] from the Java array, so the override
            // works on a managed copy.
            global::Java.Lang.Object[] p1 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
            // Calls the overridable method with the converted array.
            bool __ret = __this.PresentActivity (p0, p1);
            // Writes elements the override changed in its copy back into the Java array so the
            // Java caller sees them. This is skipped when there is no managed array.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
            // Returns the override's boolean to Java.
            return __ret;
        }
#pragma warning restore 169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='presentActivity' and count(parameter)=2 and parameter[1][@type='com.solletix.api.Activity'] and parameter[2][@type='java.lang.Object[]']]"
        [Register("presentActivity", "(Lcom/solletix/api/Activity;[Ljava/lang/Object;)Z", "GetPresentActivity_Lcom_solletix_api_Activity_arrayLjava_lang_Object_Handler")]
        public virtual unsafe bool PresentActivity(global::Com.Solletix.Api.Activity p0, params global::Java.Lang.Object[] p1)
        {
            // "[Ljava/lang/Object;" in the signature is JNI's form for a Java Object[] parameter.
            if (id_presentActivity_Lcom_solletix_api_Activity_arrayLjava_lang_Object_ == IntPtr.Zero)
                id_presentActivity_Lcom_solletix_api_Activity_arrayLjava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "presentActivity", "(Lcom/solletix/api/Activity;[Ljava/lang/Object;)Z");
            // Because of params, callers can list the extra objects inline. They are copied into a
            // new Java array held by a local reference.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            // try/finally makes sure the copy-back and the reference release run even if the Java
            // call throws.
            try {
            // Two argument slots: the Activity and the Java array.
            JValue* __args = stackalloc JValue[2];
            // Slot 0 holds the Activity.
            __args [0] = new JValue (p0);
            // Slot 1 holds the Java array reference, not the managed p1.
            __args [1] = new JValue (native_p1);
            // Holds the boolean result.
            bool __ret;
            // Threshold dispatch, as in the other instance methods.
            if (((object) this).GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod (Handle, id_presentActivity_Lcom_solletix_api_Activity_arrayLjava_lang_Object_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "presentActivity", "(Lcom/solletix/api/Activity;[Ljava/lang/Object;)Z"), __args);
            // The finally block runs before this value reaches the caller.
            return __ret;
            } finally {
                // Cleanup runs only when a managed array was supplied.
                if (p1 != null) {
                    // Copies the Java array's elements, possibly changed by Java, back into p1.
                    JNIEnv.CopyArray (native_p1, p1);
                    // Frees the local reference so repeated calls do not fill the JNI
                    // local-reference table.
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='resetClient' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.solletix.core.Session.ClientResetListener']]"
        [Register("resetClient", "(Landroid/content/Context;Lcom/solletix/core/Session$ClientResetListener;)V", "")]
        public static unsafe void ResetClient(global::Android.Content.Context p0, global::Com.Solletix.Core.Session.IClientResetListener p1)
        {
            // resetClient is static in Java, so it needs GetStaticMethodID. Its Register connector
            // is empty, so there is no Java-to-managed path for it.
            if (id_resetClient_Landroid_content_Context_Lcom_solletix_core_Session_ClientResetListener_ == IntPtr.Zero)
                id_resetClient_Landroid_content_Context_Lcom_solletix_core_Session_ClientResetListener_ = JNIEnv.GetStaticMethodID(class_ref, "resetClient", "(Landroid/content/Context;Lcom/solletix/core/Session$ClientResetListener;)V");
            // Two slots: the Android Context and the reset listener.
            JValue* __args = stackalloc JValue[2];
            // Slot 0 holds the Context.
            __args [0] = new JValue (p0);
            // Slot 1 holds the listener, passed to Java as its JNI reference.
            __args [1] = new JValue (p1);
            // A static call targets class_ref directly, so it needs no instance Handle and no
            // threshold test.
            JNIEnv.CallStaticVoidMethod (class_ref, id_resetClient_Landroid_content_Context_Lcom_solletix_core_Session_ClientResetListener_, __args);
        }

#pragma warning disable 169
        /// <summary>
        /// Connector for Java's resetCollectsLocation.
        /// </summary>
        static Delegate GetResetCollectsLocationHandler ()
        {
            // Action<IntPtr, IntPtr> carries only the environment and this, because the Java
            // method has no parameters.
            if (cb_resetCollectsLocation == null)
                cb_resetCollectsLocation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetCollectsLocation);
            // Returns the cached delegate.
            return cb_resetCollectsLocation;
        }

        /// <summary>
        /// Entry point for the parameterless resetCollectsLocation call.
        /// </summary>
        static void n_ResetCollectsLocation (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed Session without taking over the reference.
            global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual method so an override runs.
            __this.ResetCollectsLocation ();
        }
#pragma warning restore 169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='resetCollectsLocation' and count(parameter)=0]"
        [Register("resetCollectsLocation", "()V", "GetResetCollectsLocationHandler")]
        public virtual void ResetCollectsLocation()
        {
            // "()V" means no arguments and a void return, so the calls below pass no JValue
            // buffer.
            if (id_resetCollectsLocation == IntPtr.Zero)
                id_resetCollectsLocation = JNIEnv.GetMethodID(class_ref, "resetCollectsLocation", "()V");
            // Virtual call for the exact bound type; a non-virtual base call for managed
            // subclasses.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_resetCollectsLocation);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetCollectsLocation", "()V"));
        }

#pragma warning disable 169
        /// <summary>
        /// Connector for Java's resetDeviceID.
        /// </summary>
        static Delegate GetResetDeviceIDHandler ()
        {
            // Creates the exception-wrapping delegate once.
            if (cb_resetDeviceID == null)
                cb_resetDeviceID = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetDeviceID);
            // Returns the cached delegate.
            return cb_resetDeviceID;
        }

        /// <summary>
        /// Entry point for Java's resetDeviceID, which takes no arguments.
        /// </summary>
        static void n_ResetDeviceID (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed Session peer.
            global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the overridable managed method.
            __this.ResetDeviceID ();
        }
#pragma warning restore 169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Session']/method[@name='resetDeviceID' and count(parameter)=0]"
        [Register("resetDeviceID", "()V", "GetResetDeviceIDHandler")]
        public virtual void ResetDeviceID()
        {
            // The ID is looked up once and then cached in a static field.
            if (id_resetDeviceID == IntPtr.Zero)
                id_resetDeviceID = JNIEnv.GetMethodID(class_ref, "resetDeviceID", "()V");
            // Same threshold dispatch; neither branch passes arguments.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_resetDeviceID);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetDeviceID", "()V"));
        }

#pragma warning disable 169
        /// <summary>
        /// Connector registered for Java's resetEnrollResult.
        /// </summary>
        static Delegate GetResetEnrollResultHandler ()
        {
            // The delegate is created lazily on the first request.
            if (cb_resetEnrollResult == null)
                cb_resetEnrollResult = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetEnrollResult);
            // Returns the cached delegate.
            return cb_resetEnrollResult;
        }

        /// <summary>
        /// Entry point for Java's resetEnrollResult, which takes no arguments.
        /// </summary>
        static void n_ResetEnrollResult (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed Session for the Java receiver.
            global::Com.Solletix.Core.Session __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to ResetEnrollResult on the resolved Session.
            __this.ResetEnrollResult ();
        }
#pragma warning restore 169
    }
}
