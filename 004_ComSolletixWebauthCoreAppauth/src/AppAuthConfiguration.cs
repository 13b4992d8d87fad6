/*
 * Exposes the Java class AppAuthConfiguration and its nested Builder to C# through JNI. Each
 * member looks up and caches a JNI class reference or method ID on first use, calls into the Java
 * object behind Handle, and wraps the returned reference as a managed object. The configuration
 * side reads a static DEFAULT field and two getters. Builder creates a Java builder, passes it a
 * browser matcher and a connection builder, wraps each Java return value as a Builder for
 * chaining, and turns Java's build result into a configuration. The n_ methods and their
 * Get…Handler methods work in the opposite direction, letting Java call into members that managed
 * subclasses override.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
namespace Com.Solletix.Webauth.Core.Appauth {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AppAuthConfiguration']"
	[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/AppAuthConfiguration", DoNotGenerateAcw=true)]
	public class AppAuthConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Field ID of the Java static DEFAULT, cached across calls; it stays zero until Default is
		/// first read.
		/// </summary>
		static IntPtr DEFAULT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AppAuthConfiguration']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration Default {
			get {
				// The lookup goes through class_ref, so the Java class is resolved before the
				// field ID is requested.
				if (DEFAULT_jfieldId == IntPtr.Zero)
					DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lcom/solletix/webauth/core/appauth/AppAuthConfiguration;");
				// GetStaticObjectField returns a fresh local reference, and TransferLocalRef
				// passes that reference to the wrapper so it is not leaked; each read asks Java
				// again rather than caching the object.
				return Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration> (JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Filled in by FindClass through its ref parameter on the first call and returned from
		/// then on; the nested Builder keeps its own copy.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every method ID lookup in this class depends on this reference, so a failure
				// here makes all the members below fail.
				return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/AppAuthConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide below whether a Java method is
		/// dispatched virtually or non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppAuthConfiguration); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected AppAuthConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed getBrowserMatcher callback, created once by
		/// GetGetBrowserMatcherHandler.
		/// </summary>
		static Delegate cb_getBrowserMatcher;
#pragma warning disable 0169
		/// <summary>
		/// The third argument of the Register attribute on BrowserMatcher names this method; it
		/// supplies the delegate Java uses when a managed subclass overrides the getter.
		/// </summary>
		static Delegate GetGetBrowserMatcherHandler ()
		{
			if (cb_getBrowserMatcher == null)
				cb_getBrowserMatcher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBrowserMatcher);
			return cb_getBrowserMatcher;
		}

		/// <summary>
		/// Wraps native__this with DoNotTransfer because the JNI caller still owns that reference,
		/// reads the managed property (which may be overridden), and returns a new local reference
		/// for Java to own.
		/// </summary>
		static IntPtr n_GetBrowserMatcher (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BrowserMatcher);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for virtual calls; the non-virtual branch below looks its ID up again
		/// on every call.
		/// </summary>
		static IntPtr id_getBrowserMatcher;
		public virtual unsafe global::Com.Solletix.Webauth.Core.Appauth.Browser.IBrowserMatcher BrowserMatcher {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AppAuthConfiguration']/method[@name='getBrowserMatcher' and count(parameter)=0]"
			[Register ("getBrowserMatcher", "()Lcom/solletix/webauth/core/appauth/browser/BrowserMatcher;", "GetGetBrowserMatcherHandler")]
			get {
				if (id_getBrowserMatcher == IntPtr.Zero)
					id_getBrowserMatcher = JNIEnv.GetMethodID (class_ref, "getBrowserMatcher", "()Lcom/solletix/webauth/core/appauth/browser/BrowserMatcher;");
				// When the runtime type is exactly this class, a virtual call lets Java-side
				// overrides run. For a managed subclass, a virtual call would come back through
				// n_GetBrowserMatcher into the override, so the Java implementation is called
				// non-virtually on ThresholdClass instead.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.Browser.IBrowserMatcher> (JNIEnv.CallObjectMethod  (Handle, id_getBrowserMatcher), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.Browser.IBrowserMatcher> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBrowserMatcher", "()Lcom/solletix/webauth/core/appauth/browser/BrowserMatcher;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getConnectionBuilder callback, built on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_getConnectionBuilder;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ConnectionBuilder; Java uses the delegate returned
		/// here to reach a managed override of the getter.
		/// </summary>
		static Delegate GetGetConnectionBuilderHandler ()
		{
			if (cb_getConnectionBuilder == null)
				cb_getConnectionBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionBuilder);
			return cb_getConnectionBuilder;
		}

		/// <summary>
		/// Borrows the caller's reference to this object and returns the property's Java handle as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetConnectionBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConnectionBuilder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getConnectionBuilder, resolved against class_ref the first time the getter
		/// runs.
		/// </summary>
		static IntPtr id_getConnectionBuilder;
		public virtual unsafe global::Com.Solletix.Webauth.Core.Appauth.Connectivity.IConnectionBuilder ConnectionBuilder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AppAuthConfiguration']/method[@name='getConnectionBuilder' and count(parameter)=0]"
			[Register ("getConnectionBuilder", "()Lcom/solletix/webauth/core/appauth/connectivity/ConnectionBuilder;", "GetGetConnectionBuilderHandler")]
			get {
				if (id_getConnectionBuilder == IntPtr.Zero)
					id_getConnectionBuilder = JNIEnv.GetMethodID (class_ref, "getConnectionBuilder", "()Lcom/solletix/webauth/core/appauth/connectivity/ConnectionBuilder;");
				// Uses the same exact-type test as BrowserMatcher: a virtual call for this class
				// itself, and a non-virtual call on ThresholdClass for subclasses so they do not
				// recurse into their own override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.Connectivity.IConnectionBuilder> (JNIEnv.CallObjectMethod  (Handle, id_getConnectionBuilder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.Connectivity.IConnectionBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionBuilder", "()Lcom/solletix/webauth/core/appauth/connectivity/ConnectionBuilder;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AppAuthConfiguration.Builder']"
		[global::Android.Runtime.Register ("com/solletix/webauth/core/appauth/AppAuthConfiguration$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// new hides the outer class's handle and class_ref because this type binds a different
			/// Java class, the $Builder nested class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/webauth/core/appauth/AppAuthConfiguration$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Makes the dispatch test in Builder's methods compare against Builder, not against
			/// the enclosing configuration type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AppAuthConfiguration.Builder); }
			}

			/// <summary>
			/// Used by the runtime to wrap Java builder references, such as the ones the setters
			/// return.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the no-argument Java constructor, used only when the instance is
			/// exactly Builder.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AppAuthConfiguration.Builder']/constructor[@name='AppAuthConfiguration.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the base constructor already left a non-zero Handle, no second Java instance
				// is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass is created from its own type with the "()V" signature, so
					// the Java object is of the subclass's Java counterpart and can reach its
					// overrides.
					if (GetType () != typeof (Builder)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The exact Builder type resolves <init> on the $Builder class once and reuses
					// it.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance produces the object and SetHandle binds it to this
					// wrapper before FinishCreateInstance runs the Java constructor with the same
					// class and method ID.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed build callback.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named in Build's Register attribute and consulted when a managed subclass overrides
			/// Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Calls the managed Build (possibly an override) and hands Java a new local reference
			/// to the result.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for build, resolved once against the $Builder class.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AppAuthConfiguration.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/solletix/webauth/core/appauth/AppAuthConfiguration;", "GetBuildHandler")]
			public virtual unsafe global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/solletix/webauth/core/appauth/AppAuthConfiguration;");
				// The exact-type test picks virtual dispatch for Builder itself and non-virtual
				// dispatch for subclasses, so an overriding Build reaches the Java implementation
				// without looping back.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/solletix/webauth/core/appauth/AppAuthConfiguration;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for the setBrowserMatcher callback; the name spells out the Java
			/// parameter type.
			/// </summary>
			static Delegate cb_setBrowserMatcher_Lcom_solletix_webauth_core_appauth_browser_BrowserMatcher_;
#pragma warning disable 0169
			static Delegate GetSetBrowserMatcher_Lcom_solletix_webauth_core_appauth_browser_BrowserMatcher_Handler ()
			{
				// Built on first request, so every later registration receives the same delegate
				// instance.
				if (cb_setBrowserMatcher_Lcom_solletix_webauth_core_appauth_browser_BrowserMatcher_ == null)
					cb_setBrowserMatcher_Lcom_solletix_webauth_core_appauth_browser_BrowserMatcher_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBrowserMatcher_Lcom_solletix_webauth_core_appauth_browser_BrowserMatcher_);
				return cb_setBrowserMatcher_Lcom_solletix_webauth_core_appauth_browser_BrowserMatcher_;
			}

			/// <summary>
			/// Both the receiver and the argument are borrowed from the JNI caller (DoNotTransfer);
			/// only the returned builder becomes a new local reference.
			/// </summary>
			static IntPtr n_SetBrowserMatcher_Lcom_solletix_webauth_core_appauth_browser_BrowserMatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_browserMatcher)
			{
				global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Webauth.Core.Appauth.Browser.IBrowserMatcher browserMatcher = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Browser.IBrowserMatcher> (native_browserMatcher, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetBrowserMatcher (browserMatcher));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for setBrowserMatcher, keyed by its full JNI signature.
			/// </summary>
			static IntPtr id_setBrowserMatcher_Lcom_solletix_webauth_core_appauth_browser_BrowserMatcher_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AppAuthConfiguration.Builder']/method[@name='setBrowserMatcher' and count(parameter)=1 and parameter[1][@type='com.solletix.webauth.core.appauth.browser.BrowserMatcher']]"
			[Register ("setBrowserMatcher", "(Lcom/solletix/webauth/core/appauth/browser/BrowserMatcher;)Lcom/solletix/webauth/core/appauth/AppAuthConfiguration$Builder;", "GetSetBrowserMatcher_Lcom_solletix_webauth_core_appauth_browser_BrowserMatcher_Handler")]
			public virtual unsafe global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration.Builder SetBrowserMatcher (global::Com.Solletix.Webauth.Core.Appauth.Browser.IBrowserMatcher browserMatcher)
			{
				if (id_setBrowserMatcher_Lcom_solletix_webauth_core_appauth_browser_BrowserMatcher_ == IntPtr.Zero)
					id_setBrowserMatcher_Lcom_solletix_webauth_core_appauth_browser_BrowserMatcher_ = JNIEnv.GetMethodID (class_ref, "setBrowserMatcher", "(Lcom/solletix/webauth/core/appauth/browser/BrowserMatcher;)Lcom/solletix/webauth/core/appauth/AppAuthConfiguration$Builder;");
				// A one-slot argument block on the stack, valid only during this call, that
				// carries browserMatcher's Java handle as the single argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (browserMatcher);
				// Whichever Builder Java returns is wrapped and returned, so chained calls
				// continue on that object.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setBrowserMatcher_Lcom_solletix_webauth_core_appauth_browser_BrowserMatcher_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBrowserMatcher", "(Lcom/solletix/webauth/core/appauth/browser/BrowserMatcher;)Lcom/solletix/webauth/core/appauth/AppAuthConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for the setConnectionBuilder callback.
			/// </summary>
			static Delegate cb_setConnectionBuilder_Lcom_solletix_webauth_core_appauth_connectivity_ConnectionBuilder_;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate named in SetConnectionBuilder's Register attribute, creating
			/// it only once.
			/// </summary>
			static Delegate GetSetConnectionBuilder_Lcom_solletix_webauth_core_appauth_connectivity_ConnectionBuilder_Handler ()
			{
				if (cb_setConnectionBuilder_Lcom_solletix_webauth_core_appauth_connectivity_ConnectionBuilder_ == null)
					cb_setConnectionBuilder_Lcom_solletix_webauth_core_appauth_connectivity_ConnectionBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConnectionBuilder_Lcom_solletix_webauth_core_appauth_connectivity_ConnectionBuilder_);
				return cb_setConnectionBuilder_Lcom_solletix_webauth_core_appauth_connectivity_ConnectionBuilder_;
			}

			/// <summary>
			/// Converts the Java receiver and argument to managed wrappers without taking
			/// ownership, then passes on the managed setter's result.
			/// </summary>
			static IntPtr n_SetConnectionBuilder_Lcom_solletix_webauth_core_appauth_connectivity_ConnectionBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connectionBuilder)
			{
				global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solletix.Webauth.Core.Appauth.Connectivity.IConnectionBuilder connectionBuilder = global::Java.Lang.Object.GetObject<global::Com.Solletix.Webauth.Core.Appauth.Connectivity.IConnectionBuilder> (native_connectionBuilder, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetConnectionBuilder (connectionBuilder));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for setConnectionBuilder, looked up on the first call.
			/// </summary>
			static IntPtr id_setConnectionBuilder_Lcom_solletix_webauth_core_appauth_connectivity_ConnectionBuilder_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.webauth.core.appauth']/class[@name='AppAuthConfiguration.Builder']/method[@name='setConnectionBuilder' and count(parameter)=1 and parameter[1][@type='com.solletix.webauth.core.appauth.connectivity.ConnectionBuilder']]"
			[Register ("setConnectionBuilder", "(Lcom/solletix/webauth/core/appauth/connectivity/ConnectionBuilder;)Lcom/solletix/webauth/core/appauth/AppAuthConfiguration$Builder;", "GetSetConnectionBuilder_Lcom_solletix_webauth_core_appauth_connectivity_ConnectionBuilder_Handler")]
			public virtual unsafe global::Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration.Builder SetConnectionBuilder (global::Com.Solletix.Webauth.Core.Appauth.Connectivity.IConnectionBuilder connectionBuilder)
			{
				if (id_setConnectionBuilder_Lcom_solletix_webauth_core_appauth_connectivity_ConnectionBuilder_ == IntPtr.Zero)
					id_setConnectionBuilder_Lcom_solletix_webauth_core_appauth_connectivity_ConnectionBuilder_ = JNIEnv.GetMethodID (class_ref, "setConnectionBuilder", "(Lcom/solletix/webauth/core/appauth/connectivity/ConnectionBuilder;)Lcom/solletix/webauth/core/appauth/AppAuthConfiguration$Builder;");
				// Stack argument block holding connectionBuilder's Java handle for the
				// single-parameter call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (connectionBuilder);
				// Same dispatch rule as the other members: virtual for Builder itself, non-virtual
				// on ThresholdClass for subclasses, with the returned builder wrapped for
				// chaining.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setConnectionBuilder_Lcom_solletix_webauth_core_appauth_connectivity_ConnectionBuilder_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Solletix.Webauth.Core.Appauth.AppAuthConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConnectionBuilder", "(Lcom/solletix/webauth/core/appauth/connectivity/ConnectionBuilder;)Lcom/solletix/webauth/core/appauth/AppAuthConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
