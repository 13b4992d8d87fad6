/*
 * Wraps a Java loader view class, a subclass of LoaderView, for managed code, and is marked
 * obsolete for this platform. Four protected properties read and write the Java object's instance
 * fields for its animation, text view, logo and retry button over JNI, each caching its field ID
 * in a static on first access. Getters wrap the returned reference in a managed object, while
 * setters pass a temporary local reference and release it afterwards. The constructors either wrap
 * an existing Java object or create a new one through the no-argument Java constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Solletix.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.ui']/class[@name='DefaultLoaderView']"
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.RegisterAttribute ("com/solletix/ui/DefaultLoaderView", DoNotGenerateAcw=true)]
	public class DefaultLoaderView : global::Com.Solletix.UI.LoaderView {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='DefaultLoaderView']/field[@name='BUTTON_PADDING']"
		[Register ("BUTTON_PADDING")]
		protected const int ButtonPadding = (int) 200;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='DefaultLoaderView']/field[@name='BUTTON_PADDING_VERTICAL']"
		[Register ("BUTTON_PADDING_VERTICAL")]
		protected const int ButtonPaddingVertical = (int) 40;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='DefaultLoaderView']/field[@name='DURATION']"
		[Register ("DURATION")]
		protected const int Duration = (int) 100;

		/// <summary>
		/// Field ID of the Java loadingAnimation field; zero until first use, then shared by all
		/// instances because field IDs belong to the class, not the object.
		/// </summary>
		static IntPtr loadingAnimation_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='DefaultLoaderView']/field[@name='loadingAnimation']"
		[Register ("loadingAnimation")]
		protected unsafe global::Android.Graphics.Drawables.AnimationDrawable LoadingAnimation {
			get {
				// The type signature must name android.graphics.drawable.AnimationDrawable
				// exactly, or the field lookup fails.
				if (loadingAnimation_jfieldId == IntPtr.Zero)
					loadingAnimation_jfieldId = JNIEnv.GetFieldID (class_ref, "loadingAnimation", "Landroid/graphics/drawable/AnimationDrawable;");
				// GetObjectField returns a new local reference; TransferLocalRef lets GetObject
				// take it over, so the caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.AnimationDrawable> (JNIEnv.GetObjectField (Handle, loadingAnimation_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (loadingAnimation_jfieldId == IntPtr.Zero)
					loadingAnimation_jfieldId = JNIEnv.GetFieldID (class_ref, "loadingAnimation", "Landroid/graphics/drawable/AnimationDrawable;");
				// A local reference to value is made only for the duration of the SetField call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, loadingAnimation_jfieldId, native_value);
				} finally {
					// Deleted in finally so the local reference is released even when SetField
					// throws; JNI local reference slots are limited.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr loadingTextView_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='DefaultLoaderView']/field[@name='loadingTextView']"
		[Register ("loadingTextView")]
		protected unsafe global::Android.Widget.TextView LoadingTextView {
			get {
				if (loadingTextView_jfieldId == IntPtr.Zero)
					loadingTextView_jfieldId = JNIEnv.GetFieldID (class_ref, "loadingTextView", "Landroid/widget/TextView;");
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (JNIEnv.GetObjectField (Handle, loadingTextView_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (loadingTextView_jfieldId == IntPtr.Zero)
					loadingTextView_jfieldId = JNIEnv.GetFieldID (class_ref, "loadingTextView", "Landroid/widget/TextView;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, loadingTextView_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr logoImageView_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='DefaultLoaderView']/field[@name='logoImageView']"
		[Register ("logoImageView")]
		protected unsafe global::Android.Widget.ImageView LogoImageView {
			get {
				// This field ID is bound to the ImageView signature, so the lookup fails if the
				// Java field is declared with another type.
				if (logoImageView_jfieldId == IntPtr.Zero)
					logoImageView_jfieldId = JNIEnv.GetFieldID (class_ref, "logoImageView", "Landroid/widget/ImageView;");
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (JNIEnv.GetObjectField (Handle, logoImageView_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (logoImageView_jfieldId == IntPtr.Zero)
					logoImageView_jfieldId = JNIEnv.GetFieldID (class_ref, "logoImageView", "Landroid/widget/ImageView;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, logoImageView_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr retryOkayButton_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.ui']/class[@name='DefaultLoaderView']/field[@name='retryOkayButton']"
		[Register ("retryOkayButton")]
		protected unsafe global::Android.Widget.Button RetryOkayButton {
			get {
				if (retryOkayButton_jfieldId == IntPtr.Zero)
					retryOkayButton_jfieldId = JNIEnv.GetFieldID (class_ref, "retryOkayButton", "Landroid/widget/Button;");
				// Each read returns a wrapper for whatever the Java field holds at that moment, so
				// a value set from Java code is seen at once.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.Button> (JNIEnv.GetObjectField (Handle, retryOkayButton_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (retryOkayButton_jfieldId == IntPtr.Zero)
					retryOkayButton_jfieldId = JNIEnv.GetFieldID (class_ref, "retryOkayButton", "Landroid/widget/Button;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, retryOkayButton_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the class handle in java_class_handle on the first call; every
				// field ID and the constructor ID in this class are resolved against it.
				return JNIEnv.FindClass ("com/solletix/ui/DefaultLoaderView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this binding's Java class and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultLoaderView); }
		}

		/// <summary>
		/// Protected so subclasses can wrap an existing Java object; transfer tells whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected DefaultLoaderView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.ui']/class[@name='DefaultLoaderView']/constructor[@name='DefaultLoaderView' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultLoaderView () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, so only one Java object backs the
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets a Java object of its own Java type, so that type's
				// no-argument constructor runs instead of this class's.
				if (GetType () != typeof (DefaultLoaderView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Otherwise the no-argument constructor ID is looked up once, and TransferLocalRef
				// hands the new local reference to the wrapper.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
