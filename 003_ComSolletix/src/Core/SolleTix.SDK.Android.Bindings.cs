/*
 * Bridges a Java listener interface and a Java class into .NET over JNI, in both directions.
 * IFileCacheListenerInvoker wraps a Java object implementing the listener, so .NET calls reach it
 * through cached JNI method IDs, while its static n_ methods take calls from Java, find the
 * managed peer and dispatch to it. IFileCacheListenerImplementor raises the listener callbacks
 * through .NET EventHandler fields, packing arguments into the three EventArgs classes.
 * RequestBacklogProcessor wraps a Java class whose virtual methods call Java virtually, or
 * nonvirtually for .NET subclasses. Method IDs and callback delegates are filled lazily on first
 * use, without locking.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core {

	/// <summary>
	/// Wraps a Java object known only through the listener interface; each interface call is
	/// forwarded to that object's own Java implementation through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/solletix/core/FileCacheListener", DoNotGenerateAcw=true)]
	internal class IFileCacheListenerInvoker : global::Java.Lang.Object, global::Com.Solletix.Core.IFileCacheListener {
		/// <summary>
		/// Resolved once when the type initializes; used only by Validate to check that an incoming
		/// handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/core/FileCacheListener");

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class rather than the interface,
		/// owned by this instance; method IDs are looked up against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the concrete class stored by the constructor, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFileCacheListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed peer already registered for the handle, or wraps it anew, taking or
		/// leaving ownership of the reference as transfer says.
		/// </summary>
		public static new global::Com.Solletix.Core.IFileCacheListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.IFileCacheListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose Java class does not implement
		/// the interface throws InvalidCastException naming the actual class before any wrapper
		/// state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solletix.core.FileCacheListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference at most once: zeroing it makes a second Dispose skip the
		/// delete, and the base call then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFileCacheListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Uses the Handle set by the base constructor; the class comes back as a local
			// reference, which is promoted to a global one so it outlives the current JNI frame,
			// and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built only on first request and reused afterwards; there is no lock, so two threads may
		/// each build one, and whichever is stored last is kept.
		/// </summary>
		static Delegate cb_onAchievementsReady_Lcom_solletix_core_FileCache_;
		static Delegate GetOnAchievementsReady_Lcom_solletix_core_FileCache_Handler ()
		{
			if (cb_onAchievementsReady_Lcom_solletix_core_FileCache_ == null)
				cb_onAchievementsReady_Lcom_solletix_core_FileCache_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAchievementsReady_Lcom_solletix_core_FileCache_);
			return cb_onAchievementsReady_Lcom_solletix_core_FileCache_;
		}

		/// <summary>
		/// Entry point for Java: both references belong to the JNI call, so DoNotTransfer finds or
		/// wraps the peers without taking ownership, then the interface method runs on the managed
		/// object.
		/// </summary>
		static void n_OnAchievementsReady_Lcom_solletix_core_FileCache_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.IFileCacheListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.IFileCacheListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Core.FileCache p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAchievementsReady (p0);
		}

		/// <summary>
		/// Per instance rather than static, because it is resolved against this instance's own
		/// concrete class; zero means not yet looked up.
		/// </summary>
		IntPtr id_onAchievementsReady_Lcom_solletix_core_FileCache_;
		public unsafe void OnAchievementsReady (global::Com.Solletix.Core.FileCache p0)
		{
			if (id_onAchievementsReady_Lcom_solletix_core_FileCache_ == IntPtr.Zero)
				id_onAchievementsReady_Lcom_solletix_core_FileCache_ = JNIEnv.GetMethodID (class_ref, "onAchievementsReady", "(Lcom/solletix/core/FileCache;)V");
			// One JValue slot on the stack per Java parameter, in signature order; the slot holds
			// the FileCache peer's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onAchievementsReady_Lcom_solletix_core_FileCache_, __args);
		}

		static Delegate cb_onFileCacheStartedDownload_Lcom_solletix_core_FileCache_Ljava_lang_String_;
		static Delegate GetOnFileCacheStartedDownload_Lcom_solletix_core_FileCache_Ljava_lang_String_Handler ()
		{
			if (cb_onFileCacheStartedDownload_Lcom_solletix_core_FileCache_Ljava_lang_String_ == null)
				cb_onFileCacheStartedDownload_Lcom_solletix_core_FileCache_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFileCacheStartedDownload_Lcom_solletix_core_FileCache_Ljava_lang_String_);
			return cb_onFileCacheStartedDownload_Lcom_solletix_core_FileCache_Ljava_lang_String_;
		}

		/// <summary>
		/// Same dispatch as the achievements callback, plus the Java string is copied into a .NET
		/// string; its local reference stays with the caller.
		/// </summary>
		static void n_OnFileCacheStartedDownload_Lcom_solletix_core_FileCache_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.IFileCacheListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.IFileCacheListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Core.FileCache p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFileCacheStartedDownload (p0, p1);
		}

		IntPtr id_onFileCacheStartedDownload_Lcom_solletix_core_FileCache_Ljava_lang_String_;
		public unsafe void OnFileCacheStartedDownload (global::Com.Solletix.Core.FileCache p0, string p1)
		{
			if (id_onFileCacheStartedDownload_Lcom_solletix_core_FileCache_Ljava_lang_String_ == IntPtr.Zero)
				id_onFileCacheStartedDownload_Lcom_solletix_core_FileCache_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFileCacheStartedDownload", "(Lcom/solletix/core/FileCache;Ljava/lang/String;)V");
			// The Java string is a new local reference made for this call and deleted right after
			// it, so repeated calls on a long-running thread do not pile up references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onFileCacheStartedDownload_Lcom_solletix_core_FileCache_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onFileCacheUpdated_Lcom_solletix_core_FileCache_;
		static Delegate GetOnFileCacheUpdated_Lcom_solletix_core_FileCache_Handler ()
		{
			if (cb_onFileCacheUpdated_Lcom_solletix_core_FileCache_ == null)
				cb_onFileCacheUpdated_Lcom_solletix_core_FileCache_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFileCacheUpdated_Lcom_solletix_core_FileCache_);
			return cb_onFileCacheUpdated_Lcom_solletix_core_FileCache_;
		}

		/// <summary>
		/// Java-to-.NET entry for the update callback; resolves this and the cache argument without
		/// taking ownership.
		/// </summary>
		static void n_OnFileCacheUpdated_Lcom_solletix_core_FileCache_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.IFileCacheListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.IFileCacheListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Core.FileCache p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.FileCache> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFileCacheUpdated (p0);
		}

		IntPtr id_onFileCacheUpdated_Lcom_solletix_core_FileCache_;
		public unsafe void OnFileCacheUpdated (global::Com.Solletix.Core.FileCache p0)
		{
			// Keyed by name and JNI signature; a mismatch in either makes the lookup fail on the
			// first call rather than at load time.
			if (id_onFileCacheUpdated_Lcom_solletix_core_FileCache_ == IntPtr.Zero)
				id_onFileCacheUpdated_Lcom_solletix_core_FileCache_ = JNIEnv.GetMethodID (class_ref, "onFileCacheUpdated", "(Lcom/solletix/core/FileCache;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onFileCacheUpdated_Lcom_solletix_core_FileCache_, __args);
		}

	}

	/// <summary>
	/// Carries the FileCache passed to the achievements callback; it is set once and only read
	/// afterwards.
	/// </summary>
	public class AchievementsReadyEventArgs : global::System.EventArgs {

		public AchievementsReadyEventArgs (global::Com.Solletix.Core.FileCache p0)
		{
			this.p0 = p0;
		}

		global::Com.Solletix.Core.FileCache p0;

		public global::Com.Solletix.Core.FileCache P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the FileCache and the string from the download-start callback, in the same order as
	/// the Java parameters.
	/// </summary>
	public class FileCacheStartedDownloadEventArgs : global::System.EventArgs {

		public FileCacheStartedDownloadEventArgs (global::Com.Solletix.Core.FileCache p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Solletix.Core.FileCache p0;

		public global::Com.Solletix.Core.FileCache P0 {
			get { return p0; }
		}

		string p1;

		public string P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the FileCache passed to the update callback.
	/// </summary>
	public class FileCacheUpdatedEventArgs : global::System.EventArgs {

		public FileCacheUpdatedEventArgs (global::Com.Solletix.Core.FileCache p0)
		{
			this.p0 = p0;
		}

		global::Com.Solletix.Core.FileCache p0;

		public global::Com.Solletix.Core.FileCache P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// The Java-side class mono/com/solletix/core/FileCacheListenerImplementor forwards each
	/// listener callback here, and each one is raised as a .NET event carrying sender.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/solletix/core/FileCacheListenerImplementor")]
	internal sealed class IFileCacheListenerImplementor : global::Java.Lang.Object, global::Com.Solletix.Core.IFileCacheListener {

		/// <summary>
		/// The Java object is created first through its no-argument constructor; the base keeps its
		/// own reference and, with TransferLocalRef, releases the local one, and
		/// FinishCreateInstance completes construction once the managed peer exists.
		/// </summary>
		public IFileCacheListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solletix/core/FileCacheListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Passed as the first argument of every handler, so subscribers see the object they
		/// registered with rather than this implementor; set once in the constructor.
		/// </summary>
		object sender;
		
		
		#pragma warning disable 0169
		/// <summary>
		/// Plain delegate field read by OnAchievementsReady; null means nobody is subscribed and
		/// the callback does nothing.
		/// </summary>
		public EventHandler<AchievementsReadyEventArgs> OnAchievementsReadyHandler;
		#pragma warning restore 0169
		
		public void OnAchievementsReady (global::Com.Solletix.Core.FileCache p0)
		{
			// Copied to a local first, so removing the last handler on another thread between the
			// null check and the call cannot cause a NullReferenceException.
			EventHandler<AchievementsReadyEventArgs> handler = this.OnAchievementsReadyHandler;
			if (handler != null)
				handler (this.sender, new AchievementsReadyEventArgs (p0));
		}
		
		#pragma warning disable 0169
		public EventHandler<FileCacheStartedDownloadEventArgs> OnFileCacheStartedDownloadHandler;
		#pragma warning restore 0169
		
		public void OnFileCacheStartedDownload (global::Com.Solletix.Core.FileCache p0, string p1)
		{
			// Same copy-then-check pattern; the string argument passes through unchanged.
			EventHandler<FileCacheStartedDownloadEventArgs> handler = this.OnFileCacheStartedDownloadHandler;
			if (handler != null)
				handler (this.sender, new FileCacheStartedDownloadEventArgs (p0, p1));
		}
		
		#pragma warning disable 0169
		public EventHandler<FileCacheUpdatedEventArgs> OnFileCacheUpdatedHandler;
		#pragma warning restore 0169
		
		public void OnFileCacheUpdated (global::Com.Solletix.Core.FileCache p0)
		{
			// Same pattern; a new EventArgs is built on each call, and only when a handler exists.
			EventHandler<FileCacheUpdatedEventArgs> handler = this.OnFileCacheUpdatedHandler;
			if (handler != null)
				handler (this.sender, new FileCacheUpdatedEventArgs (p0));
		}

		/// <summary>
		/// True only when all three handler fields are null, meaning no subscriber remains; value
		/// must not be null.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Solletix.Core.IFileCacheListenerImplementor value)
		{
			return value.OnAchievementsReadyHandler == null && value.OnFileCacheStartedDownloadHandler == null && value.OnFileCacheUpdatedHandler == null;
		}
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core']/class[@name='RequestBacklogProcessor']"
	[Register ("com/solletix/core/RequestBacklogProcessor", DoNotGenerateAcw=true)]
	public class RequestBacklogProcessor : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class handle once found; the class_ref getter passes it by ref so FindClass
		/// looks the class up on first access and returns the stored handle afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/RequestBacklogProcessor", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this bound class; the instance methods compare
		/// ThresholdType with GetType() to choose the call path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RequestBacklogProcessor); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; ownership follows
		/// transfer.
		/// </summary>
		protected RequestBacklogProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core']/class[@name='RequestBacklogProcessor']/constructor[@name='RequestBacklogProcessor' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RequestBacklogProcessor (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java instance is already attached to this peer, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;
			
			// The slot holds the context's handle and serves both creation paths below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a .NET subclass, the Java class registered for the runtime type is instantiated
			// by type and signature, so Java calls to overridden methods come back into the
			// subclass.
			if (GetType () != typeof (RequestBacklogProcessor)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// For the exact type, the constructor ID is looked up once against the bound class and
			// cached in a static field shared by all instances.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		static Delegate cb_notifySessionID_Ljava_lang_String_;
		/// <summary>
		/// Looked up through the handler name in the Register attribute of NotifySessionID, to
		/// connect Java's notifySessionID to n_NotifySessionID; built once and cached.
		/// </summary>
		static Delegate GetNotifySessionID_Ljava_lang_String_Handler ()
		{
			if (cb_notifySessionID_Ljava_lang_String_ == null)
				cb_notifySessionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifySessionID_Ljava_lang_String_);
			return cb_notifySessionID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET entry: converts the Java string to a .NET string and invokes the virtual
		/// method, so a .NET override runs.
		/// </summary>
		static void n_NotifySessionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Core.RequestBacklogProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.RequestBacklogProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifySessionID (p0);
		}

		static IntPtr id_notifySessionID_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='RequestBacklogProcessor']/method[@name='notifySessionID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("notifySessionID", "(Ljava/lang/String;)V", "GetNotifySessionID_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifySessionID (string p0)
		{
			// Static, unlike the invoker's IDs, because it is resolved against the bound class,
			// which is the same for every instance.
			if (id_notifySessionID_Ljava_lang_String_ == IntPtr.Zero)
				id_notifySessionID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifySessionID", "(Ljava/lang/String;)V");
			// The try/finally deletes the Java string's local reference even when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Worked case: on a plain RequestBacklogProcessor GetType() equals ThresholdType,
				// so a normal virtual call runs; on a .NET subclass they differ, and a nonvirtual
				// call runs this class's Java implementation, so base.NotifySessionID inside an
				// override does not re-enter the override endlessly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifySessionID_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifySessionID", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_notifySessionStarted;
		static Delegate GetNotifySessionStartedHandler ()
		{
			if (cb_notifySessionStarted == null)
				cb_notifySessionStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifySessionStarted);
			return cb_notifySessionStarted;
		}

		/// <summary>
		/// Entry for Java calls that carry no argument besides the object itself.
		/// </summary>
		static void n_NotifySessionStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.RequestBacklogProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.RequestBacklogProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifySessionStarted ();
		}

		static IntPtr id_notifySessionStarted;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='RequestBacklogProcessor']/method[@name='notifySessionStarted' and count(parameter)=0]"
		[Register ("notifySessionStarted", "()V", "GetNotifySessionStartedHandler")]
		public virtual void NotifySessionStarted ()
		{
			if (id_notifySessionStarted == IntPtr.Zero)
				id_notifySessionStarted = JNIEnv.GetMethodID (class_ref, "notifySessionStarted", "()V");
			// Same dispatch rule as NotifySessionID; on the nonvirtual path the method ID is
			// looked up anew on every call rather than cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifySessionStarted);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifySessionStarted", "()V"));
		}

		static Delegate cb_notifySessionStopped;
		static Delegate GetNotifySessionStoppedHandler ()
		{
			if (cb_notifySessionStopped == null)
				cb_notifySessionStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifySessionStopped);
			return cb_notifySessionStopped;
		}

		/// <summary>
		/// Entry for Java calls on the session-stop method; resolves the peer and runs the virtual
		/// method.
		/// </summary>
		static void n_NotifySessionStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Core.RequestBacklogProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.RequestBacklogProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifySessionStopped ();
		}

		static IntPtr id_notifySessionStopped;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='RequestBacklogProcessor']/method[@name='notifySessionStopped' and count(parameter)=0]"
		[Register ("notifySessionStopped", "()V", "GetNotifySessionStoppedHandler")]
		public virtual void NotifySessionStopped ()
		{
			if (id_notifySessionStopped == IntPtr.Zero)
				id_notifySessionStopped = JNIEnv.GetMethodID (class_ref, "notifySessionStopped", "()V");
			// Same choice between virtual and nonvirtual call as the other instance methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifySessionStopped);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifySessionStopped", "()V"));
		}

		static Delegate cb_processBackLog_Lcom_solletix_store_RequestStore_Lcom_solletix_store_RequestStore_;
		static Delegate GetProcessBackLog_Lcom_solletix_store_RequestStore_Lcom_solletix_store_RequestStore_Handler ()
		{
			if (cb_processBackLog_Lcom_solletix_store_RequestStore_Lcom_solletix_store_RequestStore_ == null)
				cb_processBackLog_Lcom_solletix_store_RequestStore_Lcom_solletix_store_RequestStore_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessBackLog_Lcom_solletix_store_RequestStore_Lcom_solletix_store_RequestStore_);
			return cb_processBackLog_Lcom_solletix_store_RequestStore_Lcom_solletix_store_RequestStore_;
		}

		/// <summary>
		/// Java-to-.NET entry that returns a value: both store arguments are wrapped as interface
		/// peers, and the managed JSONArray result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ProcessBackLog_Lcom_solletix_store_RequestStore_Lcom_solletix_store_RequestStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Core.RequestBacklogProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.RequestBacklogProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Store.IRequestStore p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Store.IRequestStore> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Store.IRequestStore p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Store.IRequestStore> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProcessBackLog (p0, p1));
		}

		static IntPtr id_processBackLog_Lcom_solletix_store_RequestStore_Lcom_solletix_store_RequestStore_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='RequestBacklogProcessor']/method[@name='processBackLog' and count(parameter)=2 and parameter[1][@type='com.solletix.store.RequestStore'] and parameter[2][@type='com.solletix.store.RequestStore']]"
		[Register ("processBackLog", "(Lcom/solletix/store/RequestStore;Lcom/solletix/store/RequestStore;)Lorg/json/JSONArray;", "GetProcessBackLog_Lcom_solletix_store_RequestStore_Lcom_solletix_store_RequestStore_Handler")]
		public virtual unsafe global::Org.Json.JSONArray ProcessBackLog (global::Com.Solletix.Store.IRequestStore p0, global::Com.Solletix.Store.IRequestStore p1)
		{
			if (id_processBackLog_Lcom_solletix_store_RequestStore_Lcom_solletix_store_RequestStore_ == IntPtr.Zero)
				id_processBackLog_Lcom_solletix_store_RequestStore_Lcom_solletix_store_RequestStore_ = JNIEnv.GetMethodID (class_ref, "processBackLog", "(Lcom/solletix/store/RequestStore;Lcom/solletix/store/RequestStore;)Lorg/json/JSONArray;");
			// Both store handles go into two stack slots in parameter order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Org.Json.JSONArray __ret;
			// The returned local reference is wrapped with TransferLocalRef, so the JSONArray
			// wrapper takes ownership and the local reference is released.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallObjectMethod  (Handle, id_processBackLog_Lcom_solletix_store_RequestStore_Lcom_solletix_store_RequestStore_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processBackLog", "(Lcom/solletix/store/RequestStore;Lcom/solletix/store/RequestStore;)Lorg/json/JSONArray;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_setDefaultConfiguration;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='RequestBacklogProcessor']/method[@name='setDefaultConfiguration' and count(parameter)=0]"
		[Register ("setDefaultConfiguration", "()V", "")]
		public static unsafe void SetDefaultConfiguration ()
		{
			// Static method: looked up with GetStaticMethodID and called on the class itself, so
			// there is no instance, no override check and no Java-to-.NET callback.
			if (id_setDefaultConfiguration == IntPtr.Zero)
				id_setDefaultConfiguration = JNIEnv.GetStaticMethodID (class_ref, "setDefaultConfiguration", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setDefaultConfiguration);
		}

		static Delegate cb_setMaxSessionAge_J;
		static Delegate GetSetMaxSessionAge_JHandler ()
		{
			if (cb_setMaxSessionAge_J == null)
				cb_setMaxSessionAge_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMaxSessionAge_J);
			return cb_setMaxSessionAge_J;
		}

		/// <summary>
		/// Java-to-.NET entry; the Java long arrives as a .NET long with no conversion.
		/// </summary>
		static void n_SetMaxSessionAge_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Solletix.Core.RequestBacklogProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.RequestBacklogProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxSessionAge (p0);
		}

		static IntPtr id_setMaxSessionAge_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='RequestBacklogProcessor']/method[@name='setMaxSessionAge' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setMaxSessionAge", "(J)V", "GetSetMaxSessionAge_JHandler")]
		public virtual unsafe void SetMaxSessionAge (long p0)
		{
			if (id_setMaxSessionAge_J == IntPtr.Zero)
				id_setMaxSessionAge_J = JNIEnv.GetMethodID (class_ref, "setMaxSessionAge", "(J)V");
			// Passed as a Java long to match the J signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMaxSessionAge_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxSessionAge", "(J)V"), __args);
		}

		static Delegate cb_setMaxSyncBatchSize_I;
		static Delegate GetSetMaxSyncBatchSize_IHandler ()
		{
			if (cb_setMaxSyncBatchSize_I == null)
				cb_setMaxSyncBatchSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxSyncBatchSize_I);
			return cb_setMaxSyncBatchSize_I;
		}

		/// <summary>
		/// Java-to-.NET entry; the Java int arrives as a .NET int unchanged.
		/// </summary>
		static void n_SetMaxSyncBatchSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solletix.Core.RequestBacklogProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.RequestBacklogProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxSyncBatchSize (p0);
		}

		static IntPtr id_setMaxSyncBatchSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='RequestBacklogProcessor']/method[@name='setMaxSyncBatchSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxSyncBatchSize", "(I)V", "GetSetMaxSyncBatchSize_IHandler")]
		public virtual unsafe void SetMaxSyncBatchSize (int p0)
		{
			if (id_setMaxSyncBatchSize_I == IntPtr.Zero)
				id_setMaxSyncBatchSize_I = JNIEnv.GetMethodID (class_ref, "setMaxSyncBatchSize", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMaxSyncBatchSize_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxSyncBatchSize", "(I)V"), __args);
		}

	}
}
