/*
 * Lets managed Android code use a Java loader view class, its status enum and its listener
 * interface through JNI. Each member looks up its Java class, field or method ID on first use and
 * keeps it in a field: a static one for most members, a per-instance one for the listener invoker.
 * After that it reads, writes or invokes through JNIEnv. Calls go in two directions: managed
 * callers reach Java through the public wrappers, and Java reaches managed overrides through the
 * n_ callbacks, whose delegates the Get...Handler methods give to the runtime. Listeners cross
 * either as an invoker around an existing Java object or as an implementor that raises managed
 * event handlers.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']"
	[global::Android.Runtime.Register("com/solletix/ui/LoaderView", DoNotGenerateAcw=true)]
	[global::System.Obsolete("This class is obsoleted in this android platform")]
	public class LoaderView : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/field[@name='activity']"
		[Register ("activity")]
		protected global::Android.App.Activity Activity {
			// The field ID is looked up only while activity_jfieldId is still zero and then kept
			// for every later access. The class_ref lookup it needs is also kept after the first
			// call, so later reads cost a single JNI field read.
			get {
				if (activity_jfieldId == System.IntPtr.Zero)
					activity_jfieldId = JNIEnv.GetFieldID (class_ref, "activity", "Landroid/app/Activity;");
				// GetObjectField returns a new local reference. TransferLocalRef hands that
				// reference to the wrapper lookup, which releases it, so this getter deletes
				// nothing itself.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, activity_jfieldId);
				// If the Java field holds null, the handle is zero and the property returns null
				// instead of a wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (activity_jfieldId == IntPtr.Zero)
					activity_jfieldId = JNIEnv.GetFieldID (class_ref, "activity", "Landroid/app/Activity;");
				// ToLocalJniHandle creates a local reference that this setter owns. The finally
				// block deletes it even if SetField throws, so repeated sets do not build up local
				// references in the current JNI frame.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, activity_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Shared by all instances and by both accessors of Activity. Zero means the ID has not
		/// been looked up yet.
		/// </summary>
		static IntPtr activity_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/field[@name='containerLayout']"
		[Register ("containerLayout")]
		protected global::Android.Widget.ScrollView ContainerLayout {
			// Same lookup-then-read pattern as Activity, but the signature names
			// android.widget.ScrollView. If that signature does not match the Java field's
			// declared type, GetFieldID fails instead of returning an ID.
			get {
				if (containerLayout_jfieldId == System.IntPtr.Zero)
					containerLayout_jfieldId = JNIEnv.GetFieldID (class_ref, "containerLayout", "Landroid/widget/ScrollView;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, containerLayout_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ScrollView> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (containerLayout_jfieldId == IntPtr.Zero)
					containerLayout_jfieldId = JNIEnv.GetFieldID (class_ref, "containerLayout", "Landroid/widget/ScrollView;");
				// The setter owns the local reference made from value and always frees it in the
				// finally block, whatever SetField does.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, containerLayout_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr containerLayout_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/field[@name='listener']"
		[Register ("listener")]
		protected global::Com.Solletix.UI.LoaderView.IListener Listener {
			// The signature uses $ because Listener is a Java type nested in LoaderView. When the
			// stored Java object has no managed peer, IListener's Register attribute points the
			// lookup to IListenerInvoker as the wrapper.
			get {
				if (listener_jfieldId == System.IntPtr.Zero)
					listener_jfieldId = JNIEnv.GetFieldID (class_ref, "listener", "Lcom/solletix/ui/LoaderView$Listener;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, listener_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView.IListener> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (listener_jfieldId == IntPtr.Zero)
					listener_jfieldId = JNIEnv.GetFieldID (class_ref, "listener", "Lcom/solletix/ui/LoaderView$Listener;");
				// When value is an IListenerImplementor, the handle passed is that of its Java
				// peer, so Java then holds the object whose managed event handlers fire on
				// callbacks.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, listener_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr listener_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/field[@name='showCloseButton']"
		[Register ("showCloseButton")]
		protected bool ShowCloseButton {
			// showCloseButton has the JNI boolean signature Z, so the value crosses JNI directly
			// and no object reference has to be created or freed.
			get {
				if (showCloseButton_jfieldId == System.IntPtr.Zero)
					showCloseButton_jfieldId = JNIEnv.GetFieldID (class_ref, "showCloseButton", "Z");
				return JNIEnv.GetBooleanField (Handle, showCloseButton_jfieldId);
			} set {
				if (showCloseButton_jfieldId == System.IntPtr.Zero)
					showCloseButton_jfieldId = JNIEnv.GetFieldID (class_ref, "showCloseButton", "Z");
				// The field ID is shared with the getter, so whichever accessor runs first does
				// the single lookup.
				JNIEnv.SetField (Handle, showCloseButton_jfieldId, value);
			}
		}
		static IntPtr showCloseButton_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/field[@name='viewParent']"
		[Register ("viewParent")]
		protected global::Android.Views.ViewGroup ViewParent {
			// Reads the Java viewParent field with the same cached-ID, transfer-ownership pattern
			// as the other object fields. A null field gives null.
			get {
				if (viewParent_jfieldId == System.IntPtr.Zero)
					viewParent_jfieldId = JNIEnv.GetFieldID (class_ref, "viewParent", "Landroid/view/ViewGroup;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, viewParent_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (viewParent_jfieldId == IntPtr.Zero)
					viewParent_jfieldId = JNIEnv.GetFieldID (class_ref, "viewParent", "Landroid/view/ViewGroup;");
				// The local handle for value is freed in the finally block below, so a failed
				// SetField does not leave it behind.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, viewParent_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr viewParent_jfieldId;

		/// <summary>
		/// FindClass resolves the Java class on the first call and stores the handle in
		/// java_class_handle through the ref argument; later calls return that stored handle. Every
		/// field and method ID lookup on LoaderView goes through here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/ui/LoaderView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells each virtual wrapper below whether this instance is
		/// exactly LoaderView or a managed subclass. That choice decides between a virtual and a
		/// non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoaderView); }
		}

		/// <summary>
		/// Written only by FindClass through class_ref, and zero until the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. It takes the handle with
		/// the ownership given by transfer and runs no Java constructor.
		/// </summary>
		protected LoaderView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/constructor[@name='LoaderView' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public LoaderView () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists, for example when Java created
			// the object and the runtime built this managed side. Creating a second Java object
			// here would leave one managed object with two peers.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java-callable class rather
				// than plain LoaderView, so that Java calls to overridden methods reach managed
				// code. StartCreateInstance finds that class from GetType() and the ()V signature.
				if (GetType () != typeof (LoaderView)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation has two steps: SetHandle binds the allocated handle to this object
					// before FinishCreateInstance runs the Java constructor. As a result, the
					// managed object is already bound when that constructor executes.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact LoaderView path: the no-argument constructor ID is looked up on the first
				// construction and reused afterwards.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		/// <summary>
		/// Shared across all constructions of exactly LoaderView. Subclass construction never reads
		/// it.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/method[@name='getInstance' and count(parameter)=0]"
		public static global::Com.Solletix.UI.LoaderView Instance {
			// Calls the Java static getInstance on every read, so each access crosses JNI and
			// returns whatever object Java returns at that moment. The wrapper takes ownership of
			// the returned local reference, and a null from Java gives null.
			[Register ("getInstance", "()Lcom/solletix/ui/LoaderView;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/ui/LoaderView;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr id_getInstance;

		/// <summary>
		/// cb_isLoadFailed holds the delegate given to the runtime, built once per process.
		/// id_isLoadFailed caches the method ID, but only the exact-type call path uses it.
		/// </summary>
		static Delegate cb_isLoadFailed;
		static IntPtr id_isLoadFailed;

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsLoadFailed names this method. The runtime calls it when it
		/// registers native methods for a managed subclass, and it returns the same delegate every
		/// time.
		/// </summary>
		static Delegate GetIsLoadFailedHandler ()
		{
			if (cb_isLoadFailed == null)
				cb_isLoadFailed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoadFailed);
			return cb_isLoadFailed;
		}

		/// <summary>
		/// Java calling isLoadFailed on an object with a managed peer arrives here. The incoming
		/// this-reference belongs to Java's call frame, so DoNotTransfer borrows it, and reading
		/// the virtual property lets a managed override answer.
		/// </summary>
		static bool n_IsLoadFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.UI.LoaderView __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoadFailed;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/method[@name='isLoadFailed' and count(parameter)=0]"
		public virtual bool IsLoadFailed {
			[Register ("isLoadFailed", "()Z", "GetIsLoadFailedHandler")]
			get {
				// An instance that is exactly LoaderView uses a normal virtual call with the
				// cached ID. A managed subclass instead calls LoaderView's Java code
				// non-virtually, because a virtual call would come back into the managed override
				// and recurse forever if that override reads base.IsLoadFailed. The non-virtual
				// branch looks up the method ID on every call.
				if (id_isLoadFailed == IntPtr.Zero)
					id_isLoadFailed = JNIEnv.GetMethodID (class_ref, "isLoadFailed", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isLoadFailed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLoadFailed", "()Z"));
			}
		}

		/// <summary>
		/// Delegate and method ID for isPresented, used the same way as the isLoadFailed pair
		/// above.
		/// </summary>
		static Delegate cb_isPresented;
		static IntPtr id_isPresented;

#pragma warning disable 0169
		/// <summary>
		/// Builds the isPresented callback delegate on first request and returns that same delegate
		/// afterwards.
		/// </summary>
		static Delegate GetIsPresentedHandler ()
		{
			if (cb_isPresented == null)
				cb_isPresented = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPresented);
			return cb_isPresented;
		}

		/// <summary>
		/// Borrows the Java this-reference and reads the virtual property, so a managed override of
		/// IsPresented gives the answer Java sees.
		/// </summary>
		static bool n_IsPresented (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.UI.LoaderView __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPresented;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/method[@name='isPresented' and count(parameter)=0]"
		public virtual bool IsPresented {
			[Register ("isPresented", "()Z", "GetIsPresentedHandler")]
			get {
				// Same dispatch rule as IsLoadFailed: a virtual call when the type is exactly
				// LoaderView, otherwise a non-virtual call to LoaderView's own Java
				// implementation.
				if (id_isPresented == IntPtr.Zero)
					id_isPresented = JNIEnv.GetMethodID (class_ref, "isPresented", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isPresented);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPresented", "()Z"));
			}
		}

		/// <summary>
		/// Delegate and cached method ID for dismiss, filled in lazily by the members below.
		/// </summary>
		static Delegate cb_dismiss;
		static IntPtr id_dismiss;

#pragma warning disable 0169
		/// <summary>
		/// Wraps n_Dismiss once so the runtime can bind it as the Java-side dismiss of a managed
		/// subclass.
		/// </summary>
		static Delegate GetDismissHandler ()
		{
			if (cb_dismiss == null)
				cb_dismiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dismiss);
			return cb_dismiss;
		}

		/// <summary>
		/// Java calling dismiss on such an instance arrives here and goes on to the virtual
		/// Dismiss, so a managed override runs.
		/// </summary>
		static void n_Dismiss (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.UI.LoaderView __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dismiss ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/method[@name='dismiss' and count(parameter)=0]"
		[Register ("dismiss", "()V", "GetDismissHandler")]
		public virtual void Dismiss ()
		{
			// Void methods follow the same rule as the properties. CallVoidMethod is used when the
			// object is exactly LoaderView, and CallNonvirtualVoidMethod on ThresholdClass for a
			// subclass, so an override that calls base.Dismiss() runs the Java code once without
			// looping.
			if (id_dismiss == IntPtr.Zero)
				id_dismiss = JNIEnv.GetMethodID (class_ref, "dismiss", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dismiss);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismiss", "()V"));
		}

		/// <summary>
		/// Delegate and cached method ID for dismissPortal, each created on first use.
		/// </summary>
		static Delegate cb_dismissPortal;
		static IntPtr id_dismissPortal;

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that routes Java dismissPortal calls to managed code, building it
		/// only the first time.
		/// </summary>
		static Delegate GetDismissPortalHandler ()
		{
			if (cb_dismissPortal == null)
				cb_dismissPortal = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissPortal);
			return cb_dismissPortal;
		}

		/// <summary>
		/// Borrows the Java this-reference and calls the virtual DismissPortal.
		/// </summary>
		static void n_DismissPortal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.UI.LoaderView __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DismissPortal ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/method[@name='dismissPortal' and count(parameter)=0]"
		[Register ("dismissPortal", "()V", "GetDismissPortalHandler")]
		public virtual void DismissPortal ()
		{
			// Uses the cached ID for an exact LoaderView, and a non-virtual call looked up on each
			// call for subclasses.
			if (id_dismissPortal == IntPtr.Zero)
				id_dismissPortal = JNIEnv.GetMethodID (class_ref, "dismissPortal", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dismissPortal);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismissPortal", "()V"));
		}

		/// <summary>
		/// The long names spell out the JNI parameter types, so the two Init overloads keep
		/// separate delegates and method IDs.
		/// </summary>
		static Delegate cb_init_Landroid_app_Activity_Landroid_view_ViewGroup_Lcom_solletix_ui_LoaderView_Listener_Z;
		static IntPtr id_init_Landroid_app_Activity_Landroid_view_ViewGroup_Lcom_solletix_ui_LoaderView_Listener_Z;

#pragma warning disable 0169
		/// <summary>
		/// Builds a delegate matching Java's four-argument init: two framework pointers, three
		/// object handles and a boolean.
		/// </summary>
		static Delegate GetInit_Landroid_app_Activity_Landroid_view_ViewGroup_Lcom_solletix_ui_LoaderView_Listener_ZHandler ()
		{
			if (cb_init_Landroid_app_Activity_Landroid_view_ViewGroup_Lcom_solletix_ui_LoaderView_Listener_Z == null)
				cb_init_Landroid_app_Activity_Landroid_view_ViewGroup_Lcom_solletix_ui_LoaderView_Listener_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Init_Landroid_app_Activity_Landroid_view_ViewGroup_Lcom_solletix_ui_LoaderView_Listener_Z);
			return cb_init_Landroid_app_Activity_Landroid_view_ViewGroup_Lcom_solletix_ui_LoaderView_Listener_Z;
		}

		/// <summary>
		/// Each object argument is a reference borrowed from the Java caller, wrapped with
		/// DoNotTransfer. The boolean arrives as a plain value.
		/// </summary>
		static void n_Init_Landroid_app_Activity_Landroid_view_ViewGroup_Lcom_solletix_ui_LoaderView_Listener_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			global::Com.Solletix.UI.LoaderView __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p1 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.UI.LoaderView.IListener p2 = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView.IListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/method[@name='init' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='com.solletix.ui.LoaderView.Listener'] and parameter[4][@type='boolean']]"
		[Register ("init", "(Landroid/app/Activity;Landroid/view/ViewGroup;Lcom/solletix/ui/LoaderView$Listener;Z)V", "GetInit_Landroid_app_Activity_Landroid_view_ViewGroup_Lcom_solletix_ui_LoaderView_Listener_ZHandler")]
		public virtual unsafe void Init (global::Android.App.Activity p0, global::Android.Views.ViewGroup p1, global::Com.Solletix.UI.LoaderView.IListener p2, bool p3)
		{
			if (id_init_Landroid_app_Activity_Landroid_view_ViewGroup_Lcom_solletix_ui_LoaderView_Listener_Z == IntPtr.Zero)
				id_init_Landroid_app_Activity_Landroid_view_ViewGroup_Lcom_solletix_ui_LoaderView_Listener_Z = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/app/Activity;Landroid/view/ViewGroup;Lcom/solletix/ui/LoaderView$Listener;Z)V");
			// Arguments go into a stack buffer of JValue in the order of the JNI signature:
			// Activity, ViewGroup, Listener, boolean. Changing that order would pass values of the
			// wrong type to Java. The buffer only has to live for this call.
			JValue* __args = stackalloc JValue [4];
			// Each object argument adds its existing handle, so no new references are created here
			// and nothing has to be deleted afterwards.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Same virtual or non-virtual choice as the other wrappers; the argument buffer is
			// passed to either call unchanged.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_init_Landroid_app_Activity_Landroid_view_ViewGroup_Lcom_solletix_ui_LoaderView_Listener_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/app/Activity;Landroid/view/ViewGroup;Lcom/solletix/ui/LoaderView$Listener;Z)V"), __args);
		}

		/// <summary>
		/// Delegate and method ID for the two-argument init overload, kept apart from the
		/// four-argument pair.
		/// </summary>
		static Delegate cb_init_Landroid_app_Activity_Lcom_solletix_ui_LoaderView_Listener_;
		static IntPtr id_init_Landroid_app_Activity_Lcom_solletix_ui_LoaderView_Listener_;

#pragma warning disable 0169
		/// <summary>
		/// Wraps the two-argument Java init callback once and returns the same delegate afterwards.
		/// </summary>
		static Delegate GetInit_Landroid_app_Activity_Lcom_solletix_ui_LoaderView_Listener_Handler ()
		{
			if (cb_init_Landroid_app_Activity_Lcom_solletix_ui_LoaderView_Listener_ == null)
				cb_init_Landroid_app_Activity_Lcom_solletix_ui_LoaderView_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_app_Activity_Lcom_solletix_ui_LoaderView_Listener_);
			return cb_init_Landroid_app_Activity_Lcom_solletix_ui_LoaderView_Listener_;
		}

		/// <summary>
		/// Borrows the Activity and listener references from Java, then calls the managed
		/// two-argument Init.
		/// </summary>
		static void n_Init_Landroid_app_Activity_Lcom_solletix_ui_LoaderView_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.UI.LoaderView __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.UI.LoaderView.IListener p1 = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView.IListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.solletix.ui.LoaderView.Listener']]"
		[Register ("init", "(Landroid/app/Activity;Lcom/solletix/ui/LoaderView$Listener;)V", "GetInit_Landroid_app_Activity_Lcom_solletix_ui_LoaderView_Listener_Handler")]
		public virtual unsafe void Init (global::Android.App.Activity p0, global::Com.Solletix.UI.LoaderView.IListener p1)
		{
			if (id_init_Landroid_app_Activity_Lcom_solletix_ui_LoaderView_Listener_ == IntPtr.Zero)
				id_init_Landroid_app_Activity_Lcom_solletix_ui_LoaderView_Listener_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/app/Activity;Lcom/solletix/ui/LoaderView$Listener;)V");
			// A two-slot buffer, Activity first and listener second, matching the
			// (Landroid/app/Activity;...Listener;)V signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_init_Landroid_app_Activity_Lcom_solletix_ui_LoaderView_Listener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/app/Activity;Lcom/solletix/ui/LoaderView$Listener;)V"), __args);
		}

		/// <summary>
		/// Delegate and method ID for present; the name encodes its single LoaderViewStatus
		/// parameter.
		/// </summary>
		static Delegate cb_present_Lcom_solletix_ui_LoaderView_LoaderViewStatus_;
		static IntPtr id_present_Lcom_solletix_ui_LoaderView_LoaderViewStatus_;

#pragma warning disable 0169
		/// <summary>
		/// Builds the present callback delegate on first request.
		/// </summary>
		static Delegate GetPresent_Lcom_solletix_ui_LoaderView_LoaderViewStatus_Handler ()
		{
			if (cb_present_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ == null)
				cb_present_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Present_Lcom_solletix_ui_LoaderView_LoaderViewStatus_);
			return cb_present_Lcom_solletix_ui_LoaderView_LoaderViewStatus_;
		}

		/// <summary>
		/// The status handle from Java becomes a LoaderViewStatus wrapper through the borrowed
		/// reference before the virtual Present runs.
		/// </summary>
		static void n_Present_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.UI.LoaderView __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.UI.LoaderView.LoaderViewStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView.LoaderViewStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Present (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/method[@name='present' and count(parameter)=1 and parameter[1][@type='com.solletix.ui.LoaderView.LoaderViewStatus']]"
		[Register ("present", "(Lcom/solletix/ui/LoaderView$LoaderViewStatus;)V", "GetPresent_Lcom_solletix_ui_LoaderView_LoaderViewStatus_Handler")]
		public virtual unsafe void Present (global::Com.Solletix.UI.LoaderView.LoaderViewStatus p0)
		{
			if (id_present_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ == IntPtr.Zero)
				id_present_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ = JNIEnv.GetMethodID (class_ref, "present", "(Lcom/solletix/ui/LoaderView$LoaderViewStatus;)V");
			// A one-slot buffer that carries the handle of the status wrapper.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_present_Lcom_solletix_ui_LoaderView_LoaderViewStatus_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "present", "(Lcom/solletix/ui/LoaderView$LoaderViewStatus;)V"), __args);
		}

		/// <summary>
		/// Delegate and cached method ID for reloadPortalContent.
		/// </summary>
		static Delegate cb_reloadPortalContent;
		static IntPtr id_reloadPortalContent;

#pragma warning disable 0169
		/// <summary>
		/// Returns the reloadPortalContent delegate, creating it the first time.
		/// </summary>
		static Delegate GetReloadPortalContentHandler ()
		{
			if (cb_reloadPortalContent == null)
				cb_reloadPortalContent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReloadPortalContent);
			return cb_reloadPortalContent;
		}

		/// <summary>
		/// Routes a Java reloadPortalContent call to the managed virtual method.
		/// </summary>
		static void n_ReloadPortalContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.UI.LoaderView __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReloadPortalContent ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/method[@name='reloadPortalContent' and count(parameter)=0]"
		[Register ("reloadPortalContent", "()V", "GetReloadPortalContentHandler")]
		public virtual void ReloadPortalContent ()
		{
			// Cached ID for an exact LoaderView, and a non-virtual call looked up on each call for
			// subclasses.
			if (id_reloadPortalContent == IntPtr.Zero)
				id_reloadPortalContent = JNIEnv.GetMethodID (class_ref, "reloadPortalContent", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reloadPortalContent);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reloadPortalContent", "()V"));
		}

		/// <summary>
		/// Delegate and cached method ID for removeCustomLoader.
		/// </summary>
		static Delegate cb_removeCustomLoader;
		static IntPtr id_removeCustomLoader;

#pragma warning disable 0169
		/// <summary>
		/// Returns the removeCustomLoader delegate, building it once.
		/// </summary>
		static Delegate GetRemoveCustomLoaderHandler ()
		{
			if (cb_removeCustomLoader == null)
				cb_removeCustomLoader = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveCustomLoader);
			return cb_removeCustomLoader;
		}

		/// <summary>
		/// Routes a Java removeCustomLoader call to the managed virtual method through a borrowed
		/// this-reference.
		/// </summary>
		static void n_RemoveCustomLoader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.UI.LoaderView __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCustomLoader ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/method[@name='removeCustomLoader' and count(parameter)=0]"
		[Register ("removeCustomLoader", "()V", "GetRemoveCustomLoaderHandler")]
		public virtual void RemoveCustomLoader ()
		{
			// Same two-branch dispatch as the other no-argument void wrappers.
			if (id_removeCustomLoader == IntPtr.Zero)
				id_removeCustomLoader = JNIEnv.GetMethodID (class_ref, "removeCustomLoader", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeCustomLoader);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeCustomLoader", "()V"));
		}

		/// <summary>
		/// Delegate and cached method ID for the instance method removeInstance. This is separate
		/// from the static getInstance used by Instance.
		/// </summary>
		static Delegate cb_removeInstance;
		static IntPtr id_removeInstance;

#pragma warning disable 0169
		/// <summary>
		/// Returns the removeInstance delegate, building it once.
		/// </summary>
		static Delegate GetRemoveInstanceHandler ()
		{
			if (cb_removeInstance == null)
				cb_removeInstance = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveInstance);
			return cb_removeInstance;
		}

		/// <summary>
		/// Routes a Java removeInstance call to the managed virtual method.
		/// </summary>
		static void n_RemoveInstance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.UI.LoaderView __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveInstance ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/method[@name='removeInstance' and count(parameter)=0]"
		[Register ("removeInstance", "()V", "GetRemoveInstanceHandler")]
		public virtual void RemoveInstance ()
		{
			// Calls removeInstance on this object's handle, using the cached ID for an exact
			// LoaderView and a per-call lookup for subclasses.
			if (id_removeInstance == IntPtr.Zero)
				id_removeInstance = JNIEnv.GetMethodID (class_ref, "removeInstance", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeInstance);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeInstance", "()V"));
		}

		/// <summary>
		/// Delegate and method ID for setLoaderViewStatus with its one status parameter.
		/// </summary>
		static Delegate cb_setLoaderViewStatus_Lcom_solletix_ui_LoaderView_LoaderViewStatus_;
		static IntPtr id_setLoaderViewStatus_Lcom_solletix_ui_LoaderView_LoaderViewStatus_;

#pragma warning disable 0169
		/// <summary>
		/// Builds the setLoaderViewStatus callback delegate on first request.
		/// </summary>
		static Delegate GetSetLoaderViewStatus_Lcom_solletix_ui_LoaderView_LoaderViewStatus_Handler ()
		{
			if (cb_setLoaderViewStatus_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ == null)
				cb_setLoaderViewStatus_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoaderViewStatus_Lcom_solletix_ui_LoaderView_LoaderViewStatus_);
			return cb_setLoaderViewStatus_Lcom_solletix_ui_LoaderView_LoaderViewStatus_;
		}

		/// <summary>
		/// Wraps the borrowed status reference and forwards it to the managed virtual
		/// SetLoaderViewStatus.
		/// </summary>
		static void n_SetLoaderViewStatus_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.UI.LoaderView __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.UI.LoaderView.LoaderViewStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView.LoaderViewStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoaderViewStatus (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/method[@name='setLoaderViewStatus' and count(parameter)=1 and parameter[1][@type='com.solletix.ui.LoaderView.LoaderViewStatus']]"
		[Register ("setLoaderViewStatus", "(Lcom/solletix/ui/LoaderView$LoaderViewStatus;)V", "GetSetLoaderViewStatus_Lcom_solletix_ui_LoaderView_LoaderViewStatus_Handler")]
		public virtual unsafe void SetLoaderViewStatus (global::Com.Solletix.UI.LoaderView.LoaderViewStatus p0)
		{
			if (id_setLoaderViewStatus_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ == IntPtr.Zero)
				id_setLoaderViewStatus_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ = JNIEnv.GetMethodID (class_ref, "setLoaderViewStatus", "(Lcom/solletix/ui/LoaderView$LoaderViewStatus;)V");
			// One JValue holds the status handle for the call below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLoaderViewStatus_Lcom_solletix_ui_LoaderView_LoaderViewStatus_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoaderViewStatus", "(Lcom/solletix/ui/LoaderView$LoaderViewStatus;)V"), __args);
		}

		/// <summary>
		/// Delegate and method ID for updateLoaderViewOnStatusChanged.
		/// </summary>
		static Delegate cb_updateLoaderViewOnStatusChanged_Lcom_solletix_ui_LoaderView_LoaderViewStatus_;
		static IntPtr id_updateLoaderViewOnStatusChanged_Lcom_solletix_ui_LoaderView_LoaderViewStatus_;

#pragma warning disable 0169
		/// <summary>
		/// Returns the updateLoaderViewOnStatusChanged delegate, creating it once.
		/// </summary>
		static Delegate GetUpdateLoaderViewOnStatusChanged_Lcom_solletix_ui_LoaderView_LoaderViewStatus_Handler ()
		{
			if (cb_updateLoaderViewOnStatusChanged_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ == null)
				cb_updateLoaderViewOnStatusChanged_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateLoaderViewOnStatusChanged_Lcom_solletix_ui_LoaderView_LoaderViewStatus_);
			return cb_updateLoaderViewOnStatusChanged_Lcom_solletix_ui_LoaderView_LoaderViewStatus_;
		}

		/// <summary>
		/// Wraps the borrowed status reference and forwards it to the managed virtual method.
		/// </summary>
		static void n_UpdateLoaderViewOnStatusChanged_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.UI.LoaderView __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.UI.LoaderView.LoaderViewStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView.LoaderViewStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateLoaderViewOnStatusChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView']/method[@name='updateLoaderViewOnStatusChanged' and count(parameter)=1 and parameter[1][@type='com.solletix.ui.LoaderView.LoaderViewStatus']]"
		[Register ("updateLoaderViewOnStatusChanged", "(Lcom/solletix/ui/LoaderView$LoaderViewStatus;)V", "GetUpdateLoaderViewOnStatusChanged_Lcom_solletix_ui_LoaderView_LoaderViewStatus_Handler")]
		public virtual unsafe void UpdateLoaderViewOnStatusChanged (global::Com.Solletix.UI.LoaderView.LoaderViewStatus p0)
		{
			if (id_updateLoaderViewOnStatusChanged_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ == IntPtr.Zero)
				id_updateLoaderViewOnStatusChanged_Lcom_solletix_ui_LoaderView_LoaderViewStatus_ = JNIEnv.GetMethodID (class_ref, "updateLoaderViewOnStatusChanged", "(Lcom/solletix/ui/LoaderView$LoaderViewStatus;)V");
			// One JValue holds the status handle, passed to either the virtual or the non-virtual
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateLoaderViewOnStatusChanged_Lcom_solletix_ui_LoaderView_LoaderViewStatus_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateLoaderViewOnStatusChanged", "(Lcom/solletix/ui/LoaderView$LoaderViewStatus;)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView.LoaderViewStatus']"
		[global::Android.Runtime.Register ("com/solletix/ui/LoaderView$LoaderViewStatus", DoNotGenerateAcw=true)]
		public sealed class LoaderViewStatus : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView.LoaderViewStatus']/field[@name='FAILED']"
			[Register ("FAILED")]
			public static global::Com.Solletix.UI.LoaderView.LoaderViewStatus Failed {
				// Reads the Java static enum field on every access; only the field ID is cached,
				// not the value. Java enum constants are single objects, so repeated reads refer
				// to the same Java instance.
				get {
					if (FAILED_jfieldId == System.IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lcom/solletix/ui/LoaderView$LoaderViewStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAILED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView.LoaderViewStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Static field ID for FAILED, zero until the first read of Failed.
			/// </summary>
			static IntPtr FAILED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView.LoaderViewStatus']/field[@name='LOADING']"
			[Register ("LOADING")]
			public static global::Com.Solletix.UI.LoaderView.LoaderViewStatus Loading {
				// LOADING is read the same way as FAILED: a cached field ID, and a fresh read of
				// the static field on each access.
				get {
					if (LOADING_jfieldId == System.IntPtr.Zero)
						LOADING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOADING", "Lcom/solletix/ui/LoaderView$LoaderViewStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOADING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView.LoaderViewStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr LOADING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView.LoaderViewStatus']/field[@name='UNAVAILABLE']"
			[Register ("UNAVAILABLE")]
			public static global::Com.Solletix.UI.LoaderView.LoaderViewStatus Unavailable {
				// UNAVAILABLE follows the same pattern, using its own cached field ID.
				get {
					if (UNAVAILABLE_jfieldId == System.IntPtr.Zero)
						UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNAVAILABLE", "Lcom/solletix/ui/LoaderView$LoaderViewStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNAVAILABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView.LoaderViewStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr UNAVAILABLE_jfieldId;

			/// <summary>
			/// In JNI class names, $ separates the nested class. This handle is stored apart from
			/// LoaderView's own java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/ui/LoaderView$LoaderViewStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the runtime for this enum type, just as the outer class uses its own pair.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LoaderViewStatus); }
			}

			internal static IntPtr java_class_handle;

			/// <summary>
			/// Internal, so wrappers for status values are created only inside this assembly or by
			/// the runtime.
			/// </summary>
			internal LoaderViewStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView.LoaderViewStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/ui/LoaderView$LoaderViewStatus;", "")]
			public static unsafe global::Com.Solletix.UI.LoaderView.LoaderViewStatus ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/ui/LoaderView$LoaderViewStatus;");

				// NewString creates a Java string local reference from p0, and the finally block
				// deletes it after the call. The returned enum reference is owned separately by
				// its wrapper through TransferLocalRef.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's valueOf matches the exact constant name, such as "LOADING". Any other
					// name makes it throw on the Java side instead of returning a value.
					global::Com.Solletix.UI.LoaderView.LoaderViewStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView.LoaderViewStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/class[@name='LoaderView.LoaderViewStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/ui/LoaderView$LoaderViewStatus;", "")]
			public static global::Com.Solletix.UI.LoaderView.LoaderViewStatus[] Values ()
			{
				// The static method ID is looked up once and then reused.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/ui/LoaderView$LoaderViewStatus;");
				// Java's values() returns a new array on each call. GetArray copies its elements
				// into a managed array of wrappers, and TransferLocalRef lets it release the
				// array's local reference. The length equals the number of constants Java
				// declares.
				return (global::Com.Solletix.UI.LoaderView.LoaderViewStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.UI.LoaderView.LoaderViewStatus));
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.ui']/interface[@name='LoaderView.Listener']"
		[Register ("com/solletix/ui/LoaderView$Listener", "", "Com.Solletix.UI.LoaderView/IListenerInvoker")]
		public interface IListener : IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/interface[@name='LoaderView.Listener']/method[@name='onCancel' and count(parameter)=0]"
			[Register ("onCancel", "()V", "GetOnCancelHandler:Com.Solletix.UI.LoaderView/IListenerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnCancel ();
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.ui']/interface[@name='LoaderView.Listener']/method[@name='onReloadStarted' and count(parameter)=0]"
			[Register ("onReloadStarted", "()V", "GetOnReloadStartedHandler:Com.Solletix.UI.LoaderView/IListenerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnReloadStarted ();
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.ui']/interface[@name='LoaderView.Listener']"
		[global::Android.Runtime.Register ("com/solletix/ui/LoaderView$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Global reference to the real Java class of the wrapped object. This invoker owns it
			/// and releases it in Dispose, and the method IDs below are looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Gives a typed way to obtain an IListener for a handle, with ownership given by
			/// transfer.
			/// </summary>
			public static IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a handle of the wrong Java
			/// type is rejected with an InvalidCastException naming its real class instead of being
			/// wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solletix.ui.LoaderView.Listener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and sets the field to zero, so a second
			/// Dispose skips the delete. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. Turning it into a global reference
				// lets it outlive the current JNI frame, and the local copy is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the wrapped object's own class rather than the Listener interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IListenerInvoker); }
			}

			/// <summary>
			/// Looked up once when the type initializes; Validate checks every wrapped handle
			/// against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/ui/LoaderView$Listener");

			/// <summary>
			/// The method IDs are per instance because each invoker may wrap a different Java
			/// class, and IDs are looked up on that class.
			/// </summary>
			IntPtr id_onCancel;
			static Delegate cb_onCancel;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onCancel callback delegate once; the interface's Register attribute names
			/// this method as the handler.
			/// </summary>
			static Delegate GetOnCancelHandler ()
			{
				if (cb_onCancel == null)
					cb_onCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancel);
				return cb_onCancel;
			}

			/// <summary>
			/// Java calling onCancel on an object that implements IListener in managed code arrives
			/// here, with the this-reference borrowed from Java.
			/// </summary>
			static void n_OnCancel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.UI.LoaderView.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnCancel ();
			}
#pragma warning restore 0169

			public void OnCancel ()
			{
				// A plain virtual call: the wrapped object is a Java implementation, so no
				// non-virtual branch is needed.
				if (id_onCancel == IntPtr.Zero)
					id_onCancel = JNIEnv.GetMethodID (class_ref, "onCancel", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onCancel);
			}

			IntPtr id_onReloadStarted;
			static Delegate cb_onReloadStarted;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onReloadStarted callback delegate once and reuses it.
			/// </summary>
			static Delegate GetOnReloadStartedHandler ()
			{
				if (cb_onReloadStarted == null)
					cb_onReloadStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReloadStarted);
				return cb_onReloadStarted;
			}

			/// <summary>
			/// Routes a Java onReloadStarted call to the managed implementation through a borrowed
			/// reference.
			/// </summary>
			static void n_OnReloadStarted (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.UI.LoaderView.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.UI.LoaderView.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnReloadStarted ();
			}
#pragma warning restore 0169

			public void OnReloadStarted ()
			{
				// The ID is looked up on this instance's class the first time, then the Java
				// method is called virtually.
				if (id_onReloadStarted == IntPtr.Zero)
					id_onReloadStarted = JNIEnv.GetMethodID (class_ref, "onReloadStarted", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onReloadStarted);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.ui']/interface[@name='LoaderView.Listener']"
		[global::Android.Runtime.Register ("mono/com/solletix/ui/LoaderView_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Passed unchanged as the sender argument of every handler call.
			/// </summary>
			object sender;

			/// <summary>
			/// Allocates the Java peer from the class registered for this implementor, and binds it
			/// before its Java constructor runs. sender may be any object, including null.
			/// </summary>
			public IListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solletix/ui/LoaderView_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// A public field rather than an event, so code holding the implementor combines or
			/// removes delegates on it directly; null means no handler.
			/// </summary>
			public EventHandler OnCancelHandler;
			public void OnCancel ()
			{
				// Copying the field to a local first means that if another thread sets the field
				// to null between the check and the call, no null delegate is invoked. Each call
				// passes a new EventArgs that carries no data.
				var __h = OnCancelHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public EventHandler OnReloadStartedHandler;
			public void OnReloadStarted ()
			{
				// Same copy-then-check pattern as OnCancel, for the reload-started handler.
				var __h = OnReloadStartedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Returns true only when neither handler field holds a delegate, so the object would
			/// forward nothing. Because it reads the fields directly, value must not be null.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.OnCancelHandler == null && value.OnReloadStartedHandler == null;
			}
		}
	}
}
