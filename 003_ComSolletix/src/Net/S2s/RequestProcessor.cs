/*
 * Wraps the Java RequestProcessor so C# code can obtain one and forward calls to it. It has
 * getHttp, postHttp, putHttp and deleteHttp, each taking a kind, a Java class and a request. There
 * is a single request with a listener, callback registration per Java class, queue purge and size,
 * HTTP client and timeout setters, and a network-state read. Instances come only from the static
 * Get overloads and NewProcessor, or from wrapping an existing reference. Each instance method
 * caches a JNI method ID, packs its arguments, then calls virtually or, for a C# subclass,
 * non-virtually; a matching n_ method and handler getter let Java reach overrides.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Net.S2s {

	[global::Android.Runtime.Register ("com/solletix/net/s2s/RequestProcessor", DoNotGenerateAcw=true)]
	public partial class RequestProcessor : global::Java.Lang.Object {
		/// <summary>
		/// Stores the Java class handle after the first class_ref read; the new modifier hides the
		/// base class member so this class's own Java class is used.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves com/solletix/net/s2s/RequestProcessor once and then returns the
		/// stored handle, so every ID lookup below shares one class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/net/s2s/RequestProcessor", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target of the non-virtual calls made when the runtime type is a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each instance method; when they are equal the object is
		/// exactly this binding type and a normal virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RequestProcessor); }
		}

		/// <summary>
		/// Only wraps an existing Java reference; transfer decides whether this wrapper takes over
		/// that reference.
		/// </summary>
		protected RequestProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on IsNetworkUp; the delegate is created
		/// once and kept in cb_isNetworkUp, so later lookups reuse it.
		/// </summary>
		static Delegate GetIsNetworkUpHandler ()
		{
			if (cb_isNetworkUp == null)
				cb_isNetworkUp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNetworkUp);
			return cb_isNetworkUp;
		}

		/// <summary>
		/// Called from Java when isNetworkUp runs on the Java object of a C# subclass: it looks up
		/// the managed peer and returns the possibly overridden property as a JNI boolean.
		/// </summary>
		static bool n_IsNetworkUp (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's this-reference alone, since it belongs to the JNI
			// call.
			global::Com.Solletix.Net.S2s.RequestProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNetworkUp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for isNetworkUp; zero until the first read.
		/// </summary>
		static IntPtr id_isNetworkUp;
		public virtual bool IsNetworkUp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor']/method[@name='isNetworkUp' and count(parameter)=0]"
			[Register ("isNetworkUp", "()Z", "GetIsNetworkUpHandler")]
			get {
				if (id_isNetworkUp == IntPtr.Zero)
					id_isNetworkUp = JNIEnv.GetMethodID (class_ref, "isNetworkUp", "()Z");
				// For a C# subclass that overrides IsNetworkUp and calls base, the non-virtual
				// call reaches the Java method directly; a virtual call would route back into the
				// override and recurse. The non-virtual branch fetches its method ID on every call
				// instead of using the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isNetworkUp);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNetworkUp", "()Z"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds, once, the delegate Java uses for deleteHttp on a C# subclass, and caches it.
		/// </summary>
		static Delegate GetDeleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_Handler ()
		{
			if (cb_deleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ == null)
				cb_deleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_);
			return cb_deleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_;
		}

		/// <summary>
		/// Each native argument is wrapped without taking ownership, then the possibly overridden
		/// DeleteHttp runs with the managed objects.
		/// </summary>
		static void n_DeleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Net.S2s.RequestProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DeleteHttp (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for deleteHttp with its kind, Java class and request signature.
		/// </summary>
		static IntPtr id_deleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor']/method[@name='deleteHttp' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='com.solletix.net.http.HttpRequest']]"
		[Register ("deleteHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V", "GetDeleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_Handler")]
		public virtual unsafe void DeleteHttp (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Java.Lang.Class p1, global::Com.Solletix.Net.Http.HttpRequest p2)
		{
			if (id_deleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ == IntPtr.Zero)
				id_deleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ = JNIEnv.GetMethodID (class_ref, "deleteHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V");
			// Arguments are packed in JNI order: kind, Java class, request; the stack array lasts
			// only for this call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same split as IsNetworkUp: a virtual call for an exact RequestProcessor, a
			// non-virtual call on this Java class for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V"), __args);
		}

		/// <summary>
		/// Cached ID of the static get that takes no arguments.
		/// </summary>
		static IntPtr id_get;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lcom/solletix/net/s2s/RequestProcessor;", "")]
		public static global::Com.Solletix.Net.S2s.RequestProcessor Get ()
		{
			// Static methods cannot be overridden, so this method has no handler, no n_ entry
			// point and no virtual or non-virtual split.
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetStaticMethodID (class_ref, "get", "()Lcom/solletix/net/s2s/RequestProcessor;");
			// The returned local reference is handed over with TransferLocalRef, and GetObject
			// returns a RequestProcessor wrapper for it.
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor> (JNIEnv.CallStaticObjectMethod (class_ref, id_get), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A separate ID for the get overload that takes an HttpClientImpl, since JNI method IDs
		/// are per signature.
		/// </summary>
		static IntPtr id_get_Lcom_solletix_net_http_HttpClientImpl_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.solletix.net.http.HttpClientImpl']]"
		[Register ("get", "(Lcom/solletix/net/http/HttpClientImpl;)Lcom/solletix/net/s2s/RequestProcessor;", "")]
		public static unsafe global::Com.Solletix.Net.S2s.RequestProcessor Get (global::Com.Solletix.Net.Http.HttpClientImpl p0)
		{
			if (id_get_Lcom_solletix_net_http_HttpClientImpl_ == IntPtr.Zero)
				id_get_Lcom_solletix_net_http_HttpClientImpl_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Lcom/solletix/net/http/HttpClientImpl;)Lcom/solletix/net/s2s/RequestProcessor;");
			// The single HttpClientImpl argument is packed as one JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned reference changes owner the same way as in Get().
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Lcom_solletix_net_http_HttpClientImpl_, __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getHttp, with the same lazy, cached delegate as the other handlers.
		/// </summary>
		static Delegate GetGetHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_Handler ()
		{
			if (cb_getHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ == null)
				cb_getHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_);
			return cb_getHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_;
		}

		/// <summary>
		/// Java's entry point into an overriding GetHttp; the arguments are wrapped in the order of
		/// the JNI signature.
		/// </summary>
		static void n_GetHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Net.S2s.RequestProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetHttp (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getHttp.
		/// </summary>
		static IntPtr id_getHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor']/method[@name='getHttp' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='com.solletix.net.http.HttpRequest']]"
		[Register ("getHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V", "GetGetHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_Handler")]
		public virtual unsafe void GetHttp (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Java.Lang.Class p1, global::Com.Solletix.Net.Http.HttpRequest p2)
		{
			if (id_getHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ == IntPtr.Zero)
				id_getHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ = JNIEnv.GetMethodID (class_ref, "getHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same dispatch split as DeleteHttp.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for makeSingleRequest; its delegate takes two object arguments besides
		/// the environment and this.
		/// </summary>
		static Delegate GetMakeSingleRequest_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_IHttpResponseListener_Handler ()
		{
			if (cb_makeSingleRequest_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_IHttpResponseListener_ == null)
				cb_makeSingleRequest_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_IHttpResponseListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MakeSingleRequest_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_IHttpResponseListener_);
			return cb_makeSingleRequest_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_IHttpResponseListener_;
		}

		/// <summary>
		/// Wraps the request and listener without ownership, then calls the possibly overridden
		/// MakeSingleRequest.
		/// </summary>
		static void n_MakeSingleRequest_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_IHttpResponseListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Net.S2s.RequestProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.IHttpResponseListener p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.IHttpResponseListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MakeSingleRequest (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for makeSingleRequest. Unlike the kind-based methods, its signature takes only
		/// a request and an IHttpResponseListener.
		/// </summary>
		static IntPtr id_makeSingleRequest_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_IHttpResponseListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor']/method[@name='makeSingleRequest' and count(parameter)=2 and parameter[1][@type='com.solletix.net.http.HttpRequest'] and parameter[2][@type='com.solletix.net.http.IHttpResponseListener']]"
		[Register ("makeSingleRequest", "(Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/IHttpResponseListener;)V", "GetMakeSingleRequest_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_IHttpResponseListener_Handler")]
		public virtual unsafe void MakeSingleRequest (global::Com.Solletix.Net.Http.HttpRequest p0, global::Com.Solletix.Net.Http.IHttpResponseListener p1)
		{
			if (id_makeSingleRequest_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_IHttpResponseListener_ == IntPtr.Zero)
				id_makeSingleRequest_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_IHttpResponseListener_ = JNIEnv.GetMethodID (class_ref, "makeSingleRequest", "(Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/IHttpResponseListener;)V");
			// Two arguments, request first, as in the JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_makeSingleRequest_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_IHttpResponseListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeSingleRequest", "(Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/IHttpResponseListener;)V"), __args);
		}

		/// <summary>
		/// Cached ID of the static newProcessor.
		/// </summary>
		static IntPtr id_newProcessor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor']/method[@name='newProcessor' and count(parameter)=0]"
		[Register ("newProcessor", "()Lcom/solletix/net/s2s/RequestProcessor;", "")]
		public static global::Com.Solletix.Net.S2s.RequestProcessor NewProcessor ()
		{
			if (id_newProcessor == IntPtr.Zero)
				id_newProcessor = JNIEnv.GetStaticMethodID (class_ref, "newProcessor", "()Lcom/solletix/net/s2s/RequestProcessor;");
			// As with Get(), the result is wrapped with TransferLocalRef, and there is no override
			// path because the method is static.
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor> (JNIEnv.CallStaticObjectMethod (class_ref, id_newProcessor), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for postHttp.
		/// </summary>
		static Delegate GetPostHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_Handler ()
		{
			if (cb_postHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ == null)
				cb_postHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_);
			return cb_postHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_;
		}

		/// <summary>
		/// Java's entry point into an overriding PostHttp.
		/// </summary>
		static void n_PostHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Net.S2s.RequestProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PostHttp (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for postHttp, which shares its kind, Java class and request signature with
		/// getHttp, putHttp and deleteHttp.
		/// </summary>
		static IntPtr id_postHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor']/method[@name='postHttp' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='com.solletix.net.http.HttpRequest']]"
		[Register ("postHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V", "GetPostHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_Handler")]
		public virtual unsafe void PostHttp (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Java.Lang.Class p1, global::Com.Solletix.Net.Http.HttpRequest p2)
		{
			if (id_postHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ == IntPtr.Zero)
				id_postHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ = JNIEnv.GetMethodID (class_ref, "postHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V");
			// Packed like the other kind-based calls.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_postHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for purgeQueue; its delegate takes nothing besides the environment and
		/// this.
		/// </summary>
		static Delegate GetPurgeQueueHandler ()
		{
			if (cb_purgeQueue == null)
				cb_purgeQueue = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PurgeQueue);
			return cb_purgeQueue;
		}

		/// <summary>
		/// Lets Java reach an overriding PurgeQueue.
		/// </summary>
		static void n_PurgeQueue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.S2s.RequestProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PurgeQueue ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for purgeQueue.
		/// </summary>
		static IntPtr id_purgeQueue;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor']/method[@name='purgeQueue' and count(parameter)=0]"
		[Register ("purgeQueue", "()V", "GetPurgeQueueHandler")]
		public virtual void PurgeQueue ()
		{
			if (id_purgeQueue == IntPtr.Zero)
				id_purgeQueue = JNIEnv.GetMethodID (class_ref, "purgeQueue", "()V");
			// No arguments to pack; only the dispatch split applies.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_purgeQueue);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "purgeQueue", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for putHttp.
		/// </summary>
		static Delegate GetPutHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_Handler ()
		{
			if (cb_putHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ == null)
				cb_putHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PutHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_);
			return cb_putHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_;
		}

		/// <summary>
		/// Java's entry point into an overriding PutHttp.
		/// </summary>
		static void n_PutHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solletix.Net.S2s.RequestProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Net.Http.HttpRequest p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PutHttp (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for putHttp.
		/// </summary>
		static IntPtr id_putHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor']/method[@name='putHttp' and count(parameter)=3 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='com.solletix.net.http.HttpRequest']]"
		[Register ("putHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V", "GetPutHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_Handler")]
		public virtual unsafe void PutHttp (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Java.Lang.Class p1, global::Com.Solletix.Net.Http.HttpRequest p2)
		{
			if (id_putHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ == IntPtr.Zero)
				id_putHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ = JNIEnv.GetMethodID (class_ref, "putHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_putHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "putHttp", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetQueueSizeHandler ()
		{
			if (cb_queueSize == null)
				cb_queueSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_QueueSize);
			return cb_queueSize;
		}

		/// <summary>
		/// Returns the possibly overridden QueueSize to Java as a jint.
		/// </summary>
		static int n_QueueSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Net.S2s.RequestProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QueueSize ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for queueSize.
		/// </summary>
		static IntPtr id_queueSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor']/method[@name='queueSize' and count(parameter)=0]"
		[Register ("queueSize", "()I", "GetQueueSizeHandler")]
		public virtual int QueueSize ()
		{
			if (id_queueSize == IntPtr.Zero)
				id_queueSize = JNIEnv.GetMethodID (class_ref, "queueSize", "()I");
			// CallIntMethod returns the Java int unchanged as a C# int.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_queueSize);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queueSize", "()I"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for registerController.
		/// </summary>
		static Delegate GetRegisterController_Ljava_lang_Class_Lcom_solletix_net_s2s_RequestProcessor_CallbackFromRequestProcess_Handler ()
		{
			if (cb_registerController_Ljava_lang_Class_Lcom_solletix_net_s2s_RequestProcessor_CallbackFromRequestProcess_ == null)
				cb_registerController_Ljava_lang_Class_Lcom_solletix_net_s2s_RequestProcessor_CallbackFromRequestProcess_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterController_Ljava_lang_Class_Lcom_solletix_net_s2s_RequestProcessor_CallbackFromRequestProcess_);
			return cb_registerController_Ljava_lang_Class_Lcom_solletix_net_s2s_RequestProcessor_CallbackFromRequestProcess_;
		}

		/// <summary>
		/// Wraps the Java class and the callback, then calls the possibly overridden
		/// RegisterController.
		/// </summary>
		static void n_RegisterController_Ljava_lang_Class_Lcom_solletix_net_s2s_RequestProcessor_CallbackFromRequestProcess_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Net.S2s.RequestProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Register attribute on ICallbackFromRequestProcess names
			// ICallbackFromRequestProcessInvoker, which wraps a Java callback that has no managed
			// peer.
			global::Com.Solletix.Net.S2s.RequestProcessor.ICallbackFromRequestProcess p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.ICallbackFromRequestProcess> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterController (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for registerController, whose signature pairs a java.lang.Class with the
		/// callback interface.
		/// </summary>
		static IntPtr id_registerController_Ljava_lang_Class_Lcom_solletix_net_s2s_RequestProcessor_CallbackFromRequestProcess_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor']/method[@name='registerController' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='com.solletix.net.s2s.RequestProcessor.CallbackFromRequestProcess']]"
		[Register ("registerController", "(Ljava/lang/Class;Lcom/solletix/net/s2s/RequestProcessor$CallbackFromRequestProcess;)V", "GetRegisterController_Ljava_lang_Class_Lcom_solletix_net_s2s_RequestProcessor_CallbackFromRequestProcess_Handler")]
		public virtual unsafe void RegisterController (global::Java.Lang.Class p0, global::Com.Solletix.Net.S2s.RequestProcessor.ICallbackFromRequestProcess p1)
		{
			if (id_registerController_Ljava_lang_Class_Lcom_solletix_net_s2s_RequestProcessor_CallbackFromRequestProcess_ == IntPtr.Zero)
				id_registerController_Ljava_lang_Class_Lcom_solletix_net_s2s_RequestProcessor_CallbackFromRequestProcess_ = JNIEnv.GetMethodID (class_ref, "registerController", "(Ljava/lang/Class;Lcom/solletix/net/s2s/RequestProcessor$CallbackFromRequestProcess;)V");
			// Java class first and callback second, as in the signature; each JValue carries its
			// wrapper's Java handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerController_Ljava_lang_Class_Lcom_solletix_net_s2s_RequestProcessor_CallbackFromRequestProcess_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerController", "(Ljava/lang/Class;Lcom/solletix/net/s2s/RequestProcessor$CallbackFromRequestProcess;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setHttpClient.
		/// </summary>
		static Delegate GetSetHttpClient_Lcom_solletix_net_http_HttpClient_Handler ()
		{
			if (cb_setHttpClient_Lcom_solletix_net_http_HttpClient_ == null)
				cb_setHttpClient_Lcom_solletix_net_http_HttpClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHttpClient_Lcom_solletix_net_http_HttpClient_);
			return cb_setHttpClient_Lcom_solletix_net_http_HttpClient_;
		}

		/// <summary>
		/// Java's entry point into an overriding SetHttpClient.
		/// </summary>
		static void n_SetHttpClient_Lcom_solletix_net_http_HttpClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Net.S2s.RequestProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java parameter type is the HttpClient class, wrapped here as the IHttpClient
			// interface.
			global::Com.Solletix.Net.Http.IHttpClient p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.IHttpClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHttpClient (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setHttpClient; the JNI signature names com/solletix/net/http/HttpClient
		/// even though the C# parameter is IHttpClient.
		/// </summary>
		static IntPtr id_setHttpClient_Lcom_solletix_net_http_HttpClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor']/method[@name='setHttpClient' and count(parameter)=1 and parameter[1][@type='com.solletix.net.http.HttpClient']]"
		[Register ("setHttpClient", "(Lcom/solletix/net/http/HttpClient;)V", "GetSetHttpClient_Lcom_solletix_net_http_HttpClient_Handler")]
		public virtual unsafe void SetHttpClient (global::Com.Solletix.Net.Http.IHttpClient p0)
		{
			if (id_setHttpClient_Lcom_solletix_net_http_HttpClient_ == IntPtr.Zero)
				id_setHttpClient_Lcom_solletix_net_http_HttpClient_ = JNIEnv.GetMethodID (class_ref, "setHttpClient", "(Lcom/solletix/net/http/HttpClient;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setHttpClient_Lcom_solletix_net_http_HttpClient_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHttpClient", "(Lcom/solletix/net/http/HttpClient;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setTimeoutTries; its delegate carries a long and an int as plain
		/// values, not references.
		/// </summary>
		static Delegate GetSetTimeoutTries_JIHandler ()
		{
			if (cb_setTimeoutTries_JI == null)
				cb_setTimeoutTries_JI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int>) n_SetTimeoutTries_JI);
			return cb_setTimeoutTries_JI;
		}

		/// <summary>
		/// Primitive arguments need no wrapping, so they go straight to the possibly overridden
		/// SetTimeoutTries.
		/// </summary>
		static void n_SetTimeoutTries_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Solletix.Net.S2s.RequestProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTimeoutTries (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setTimeoutTries with signature (JI)V: one long, one int, no result.
		/// </summary>
		static IntPtr id_setTimeoutTries_JI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor']/method[@name='setTimeoutTries' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("setTimeoutTries", "(JI)V", "GetSetTimeoutTries_JIHandler")]
		public virtual unsafe void SetTimeoutTries (long p0, int p1)
		{
			if (id_setTimeoutTries_JI == IntPtr.Zero)
				id_setTimeoutTries_JI = JNIEnv.GetMethodID (class_ref, "setTimeoutTries", "(JI)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTimeoutTries_JI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeoutTries", "(JI)V"), __args);
		}

		/// <summary>
		/// Delegates made by the handler getters, one per overridable method, null until first
		/// requested.
		/// </summary>
		static Delegate cb_isNetworkUp;
		static Delegate cb_deleteHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_;
		static Delegate cb_getHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_;
		static Delegate cb_makeSingleRequest_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_IHttpResponseListener_;
		static Delegate cb_postHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_;
		static Delegate cb_purgeQueue;
		static Delegate cb_putHttp_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_;
		static Delegate cb_queueSize;
		static Delegate cb_registerController_Ljava_lang_Class_Lcom_solletix_net_s2s_RequestProcessor_CallbackFromRequestProcess_;
		static Delegate cb_setHttpClient_Lcom_solletix_net_http_HttpClient_;
		static Delegate cb_setTimeoutTries_JI;

		/// <summary>
		/// Wraps a Java object that implements CallbackFromRequestProcess when no managed
		/// implementation is bound to it, and forwards each interface method to Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/solletix/net/s2s/RequestProcessor$CallbackFromRequestProcess", DoNotGenerateAcw=true)]
		internal class ICallbackFromRequestProcessInvoker : global::Java.Lang.Object, global::Com.Solletix.Net.S2s.RequestProcessor.ICallbackFromRequestProcess {

			/// <summary>
			/// Class reference for the interface, used by Validate to check objects before they are
			/// wrapped.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/net/s2s/RequestProcessor$CallbackFromRequestProcess");

			/// <summary>
			/// Per-instance global reference to the wrapped object's runtime class, so method IDs
			/// are looked up on the actual implementing class.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICallbackFromRequestProcessInvoker); }
			}

			/// <summary>
			/// Returns the managed wrapper for handle as the interface type, with ownership set by
			/// transfer.
			/// </summary>
			public static global::Com.Solletix.Net.S2s.RequestProcessor.ICallbackFromRequestProcess GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.ICallbackFromRequestProcess> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle; an object that is not a
			/// CallbackFromRequestProcess raises InvalidCastException naming its own class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.solletix.net.s2s.RequestProcessor.CallbackFromRequestProcess"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference and zeroes it, so a repeated Dispose deletes
			/// nothing twice, then lets the base class release the object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackFromRequestProcessInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is promoted to a global one so
				// it outlives the constructor; the local one is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached handler delegate for baseURL, used when a C# type that implements the
			/// interface is called from Java.
			/// </summary>
			static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler ()
			{
				if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
					cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_);
				return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
			}

			/// <summary>
			/// Java's entry point when baseURL is called on a managed implementation; the Java Map
			/// is wrapped as an IDictionary without taking ownership.
			/// </summary>
			static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solletix.Net.S2s.RequestProcessor.ICallbackFromRequestProcess __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.ICallbackFromRequestProcess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Net.S2s.URLBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.URLBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.BaseURL (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is kept per instance rather than statically, because each invoker's
			/// class_ref can be a different implementing class.
			/// </summary>
			IntPtr id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
			public unsafe void BaseURL (global::Com.Solletix.Net.S2s.URLBuilder p0, global::System.Collections.IDictionary p1)
			{
				if (id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == IntPtr.Zero)
					id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V");
				// The IDictionary is turned into a local java.util.Map reference before the call.
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The call is always a direct virtual call, since the invoker only forwards to the
				// Java object and has no managed override to guard against.
				JNIEnv.CallVoidMethod  (Handle, id_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_, __args);
				// The map reference created above is freed after the call; the URLBuilder is
				// passed through its existing wrapper and needs no release here.
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Cached handler delegate for onComplete.
			/// </summary>
			static Delegate cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
#pragma warning disable 0169
			static Delegate GetOnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_Handler ()
			{
				if (cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == null)
					cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_);
				return cb_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
			}

			/// <summary>
			/// Wraps the kind, request and response without ownership and forwards them to the
			/// managed OnComplete.
			/// </summary>
			static void n_OnComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Solletix.Net.S2s.RequestProcessor.ICallbackFromRequestProcess __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.ICallbackFromRequestProcess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Net.Http.HttpRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Net.Http.HttpResponse p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onComplete, for the same reason as baseURL's.
			/// </summary>
			IntPtr id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_;
			public unsafe void OnComplete (global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p0, global::Com.Solletix.Net.Http.HttpRequest p1, global::Com.Solletix.Net.Http.HttpResponse p2)
			{
				if (id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ == IntPtr.Zero)
					id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/solletix/net/s2s/RequestProcessor$KINDS;Lcom/solletix/net/http/HttpRequest;Lcom/solletix/net/http/HttpResponse;)V");
				// Kind, request and response are packed in signature order; no conversion or
				// cleanup is needed, since all three are already Java wrappers.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_net_http_HttpResponse_, __args);
			}

			/// <summary>
			/// Cached handler delegate for onRequestFailed.
			/// </summary>
			static Delegate cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
			static Delegate GetOnRequestFailed_Lcom_solletix_api_SolleTixError_Handler ()
			{
				if (cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ == null)
					cb_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFailed_Lcom_solletix_api_SolleTixError_);
				return cb_onRequestFailed_Lcom_solletix_api_SolleTixError_;
			}

			/// <summary>
			/// Wraps the error without ownership and forwards it to the managed OnRequestFailed.
			/// </summary>
			static void n_OnRequestFailed_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solletix.Net.S2s.RequestProcessor.ICallbackFromRequestProcess __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.ICallbackFromRequestProcess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRequestFailed (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onRequestFailed, looked up on this invoker's class_ref.
			/// </summary>
			IntPtr id_onRequestFailed_Lcom_solletix_api_SolleTixError_;
			public unsafe void OnRequestFailed (global::Com.Solletix.Api.SolleTixError p0)
			{
				if (id_onRequestFailed_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
					id_onRequestFailed_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "(Lcom/solletix/api/SolleTixError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Passes the error to the Java implementation's onRequestFailed through a direct
				// virtual call.
				JNIEnv.CallVoidMethod  (Handle, id_onRequestFailed_Lcom_solletix_api_SolleTixError_, __args);
			}

		}
	}
}
