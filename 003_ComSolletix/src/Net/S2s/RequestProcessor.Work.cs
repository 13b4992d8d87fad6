/*
 * Wraps the Java inner class Work, whose objects expose a request, an HTTP method, a header
 * builder, two maps and a body through getters. Each C# getter calls the matching Java getter
 * through JNI. Each also has a static n_ entry point and a handler getter, so Java can reach a C#
 * subclass that overrides the property. The public constructor takes an outer RequestProcessor, a
 * kind, a Java class and a request, and builds the Java object in two JNI steps. Method IDs and
 * callback delegates are cached in static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Net.S2s {

	public partial class RequestProcessor {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.Work']"
		[global::Android.Runtime.Register ("com/solletix/net/s2s/RequestProcessor$Work", DoNotGenerateAcw=true)]
		public partial class Work : global::Java.Lang.Object {
			/// <summary>
			/// Holds Work's Java class handle once class_ref has resolved it; the new modifier
			/// hides the base class field of the same name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// FindClass looks up com/solletix/net/s2s/RequestProcessor$Work on the first read and
			/// returns the stored handle after that.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/net/s2s/RequestProcessor$Work", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for the non-virtual calls that each getter makes when the runtime type
			/// is a C# subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Each getter compares GetType() with this value to choose between a virtual and a
			/// non-virtual JNI call.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Work); }
			}

			/// <summary>
			/// Only wraps an existing Java reference; transfer says whether this wrapper takes it
			/// over.
			/// </summary>
			protected Work (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Body; creates the JNI-callable delegate for
			/// n_GetBody once and keeps it in cb_getBody, so repeated lookups return the same
			/// delegate.
			/// </summary>
			static Delegate GetGetBodyHandler ()
			{
				if (cb_getBody == null)
					cb_getBody = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBody);
				return cb_getBody;
			}

			/// <summary>
			/// Runs when Java calls getBody on the Java object of a C# subclass: it finds the
			/// managed peer, reads its possibly overridden Body and hands Java a new local
			/// reference.
			/// </summary>
			static IntPtr n_GetBody (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the this-reference belongs to the JNI caller and
				// must not be released here.
				global::Com.Solletix.Net.S2s.RequestProcessor.Work __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Body);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached getBody method ID; zero until the first read.
			/// </summary>
			static IntPtr id_getBody;
			public virtual global::Java.Lang.Object Body {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.Work']/method[@name='getBody' and count(parameter)=0]"
				[Register ("getBody", "()Ljava/lang/Object;", "GetGetBodyHandler")]
				get {
					if (id_getBody == IntPtr.Zero)
						id_getBody = JNIEnv.GetMethodID (class_ref, "getBody", "()Ljava/lang/Object;");
					// An exact Work uses a virtual call. For a C# subclass the call is non-virtual
					// on Work's Java class, so an override of Body that calls base.Body reaches
					// the Java getter instead of being dispatched back into the override and
					// recursing. That branch looks up its method ID on every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getBody), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBody", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for getHeaders, built and cached the same way as GetGetBodyHandler.
			/// </summary>
			static Delegate GetGetHeadersHandler ()
			{
				if (cb_getHeaders == null)
					cb_getHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaders);
				return cb_getHeaders;
			}

			/// <summary>
			/// Java's entry point into an overriding Headers getter.
			/// </summary>
			static IntPtr n_GetHeaders (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Net.S2s.RequestProcessor.Work __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Headers);
			}
#pragma warning restore 0169

			static IntPtr id_getHeaders;
			/// <summary>
			/// Same lookup and dispatch as Body, typed as the okhttp3 Headers.Builder.
			/// </summary>
			public virtual global::Square.OkHttp3.Headers.Builder Headers {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.Work']/method[@name='getHeaders' and count(parameter)=0]"
				[Register ("getHeaders", "()Lokhttp3/Headers$Builder;", "GetGetHeadersHandler")]
				get {
					if (id_getHeaders == IntPtr.Zero)
						id_getHeaders = JNIEnv.GetMethodID (class_ref, "getHeaders", "()Lokhttp3/Headers$Builder;");
					// The returned local reference is handed to the wrapper with TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Headers.Builder> (JNIEnv.CallObjectMethod  (Handle, id_getHeaders), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Headers.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaders", "()Lokhttp3/Headers$Builder;")), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for getKeepAround.
			/// </summary>
			static Delegate GetGetKeepAroundHandler ()
			{
				if (cb_getKeepAround == null)
					cb_getKeepAround = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeepAround);
				return cb_getKeepAround;
			}

			static IntPtr n_GetKeepAround (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Net.S2s.RequestProcessor.Work __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// An IDictionary goes back to Java through JavaDictionary.ToLocalJniHandle, which
				// yields a local java.util.Map reference.
				return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (__this.KeepAround);
			}
#pragma warning restore 0169

			static IntPtr id_getKeepAround;
			/// <summary>
			/// Typed as a non-generic IDictionary because the Java getter returns a raw
			/// java.util.Map.
			/// </summary>
			public virtual global::System.Collections.IDictionary KeepAround {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.Work']/method[@name='getKeepAround' and count(parameter)=0]"
				[Register ("getKeepAround", "()Ljava/util/Map;", "GetGetKeepAroundHandler")]
				get {
					if (id_getKeepAround == IntPtr.Zero)
						id_getKeepAround = JNIEnv.GetMethodID (class_ref, "getKeepAround", "()Ljava/util/Map;");
					// FromJniHandle wraps the returned Map and, because of TransferLocalRef, takes
					// over its local reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getKeepAround), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeepAround", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for getMethod.
			/// </summary>
			static Delegate GetGetMethodHandler ()
			{
				if (cb_getMethod == null)
					cb_getMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethod);
				return cb_getMethod;
			}

			static IntPtr n_GetMethod (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Net.S2s.RequestProcessor.Work __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Method);
			}
#pragma warning restore 0169

			static IntPtr id_getMethod;
			/// <summary>
			/// Returns the binding of Java's nested HttpClient.Method, as named in the JNI
			/// signature.
			/// </summary>
			public virtual global::Com.Solletix.Net.Http.HttpClientMethod Method {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.Work']/method[@name='getMethod' and count(parameter)=0]"
				[Register ("getMethod", "()Lcom/solletix/net/http/HttpClient$Method;", "GetGetMethodHandler")]
				get {
					if (id_getMethod == IntPtr.Zero)
						id_getMethod = JNIEnv.GetMethodID (class_ref, "getMethod", "()Lcom/solletix/net/http/HttpClient$Method;");
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpClientMethod> (JNIEnv.CallObjectMethod  (Handle, id_getMethod), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpClientMethod> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMethod", "()Lcom/solletix/net/http/HttpClient$Method;")), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for getParams.
			/// </summary>
			static Delegate GetGetParamsHandler ()
			{
				if (cb_getParams == null)
					cb_getParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParams);
				return cb_getParams;
			}

			static IntPtr n_GetParams (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Net.S2s.RequestProcessor.Work __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (__this.Params);
			}
#pragma warning restore 0169

			static IntPtr id_getParams;
			/// <summary>
			/// Read, and returned to Java, the same way as KeepAround.
			/// </summary>
			public virtual global::System.Collections.IDictionary Params {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.Work']/method[@name='getParams' and count(parameter)=0]"
				[Register ("getParams", "()Ljava/util/Map;", "GetGetParamsHandler")]
				get {
					if (id_getParams == IntPtr.Zero)
						id_getParams = JNIEnv.GetMethodID (class_ref, "getParams", "()Ljava/util/Map;");
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getParams), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParams", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for getRequest.
			/// </summary>
			static Delegate GetGetRequestHandler ()
			{
				if (cb_getRequest == null)
					cb_getRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequest);
				return cb_getRequest;
			}

			static IntPtr n_GetRequest (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Net.S2s.RequestProcessor.Work __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Request);
			}
#pragma warning restore 0169

			static IntPtr id_getRequest;
			/// <summary>
			/// Returns the Java object's HttpRequest through the same virtual or non-virtual split
			/// as the other getters.
			/// </summary>
			public virtual global::Com.Solletix.Net.Http.HttpRequest Request {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.Work']/method[@name='getRequest' and count(parameter)=0]"
				[Register ("getRequest", "()Lcom/solletix/net/http/HttpRequest;", "GetGetRequestHandler")]
				get {
					if (id_getRequest == IntPtr.Zero)
						id_getRequest = JNIEnv.GetMethodID (class_ref, "getRequest", "()Lcom/solletix/net/http/HttpRequest;");
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (JNIEnv.CallObjectMethod  (Handle, id_getRequest), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.Http.HttpRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequest", "()Lcom/solletix/net/http/HttpRequest;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached ID of the Java constructor, used only when the instance is exactly Work.
			/// __self is the outer RequestProcessor, which the Java inner class takes as its first
			/// constructor argument.
			/// </summary>
			static IntPtr id_ctor_Lcom_solletix_net_s2s_RequestProcessor_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.Work']/constructor[@name='RequestProcessor.Work' and count(parameter)=4 and parameter[1][@type='com.solletix.net.s2s.RequestProcessor'] and parameter[2][@type='com.solletix.net.s2s.RequestProcessor.KINDS'] and parameter[3][@type='java.lang.Class'] and parameter[4][@type='com.solletix.net.http.HttpRequest']]"
			[Register (".ctor", "(Lcom/solletix/net/s2s/RequestProcessor;Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V", "")]
			public unsafe Work (global::Com.Solletix.Net.S2s.RequestProcessor __self, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS p1, global::Java.Lang.Class p2, global::Com.Solletix.Net.Http.HttpRequest p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already bound to this peer, so no new
				// one is created.
				if (Handle != IntPtr.Zero)
					return;

				// Four arguments in JNI order: outer processor, kind, Java class, request; the
				// array lives on the stack for this call only.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// A C# subclass needs an object of its own Java class, so its constructor is found
				// by type and by a signature built at run time. The first parameter type in that
				// signature is the JNI name of the type that declares the runtime type.
				if (GetType () != typeof (Work)) {
					// SetHandle binds the new object and takes over its local reference before
					// FinishCreateInstance runs the Java constructor. The peer is therefore
					// already known if that constructor calls back into managed code.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V", __args);
					return;
				}

				// For an exact Work, the constructor ID is looked up once and then reused.
				if (id_ctor_Lcom_solletix_net_s2s_RequestProcessor_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ == IntPtr.Zero)
					id_ctor_Lcom_solletix_net_s2s_RequestProcessor_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/net/s2s/RequestProcessor;Lcom/solletix/net/s2s/RequestProcessor$KINDS;Ljava/lang/Class;Lcom/solletix/net/http/HttpRequest;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_net_s2s_RequestProcessor_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just bound, with the same arguments.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_net_s2s_RequestProcessor_Lcom_solletix_net_s2s_RequestProcessor_KINDS_Ljava_lang_Class_Lcom_solletix_net_http_HttpRequest_, __args);
			}

			/// <summary>
			/// One delegate per getter, set by the handler getters and null until first requested.
			/// </summary>
			static Delegate cb_getBody;
			static Delegate cb_getHeaders;
			static Delegate cb_getKeepAround;
			static Delegate cb_getMethod;
			static Delegate cb_getParams;
			static Delegate cb_getRequest;
		}
	}
}
