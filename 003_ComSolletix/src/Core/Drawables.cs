/*
 * Binds the Java enum com/solletix/core/Drawables so C# can read its constants, list them, find
 * one by name and turn one into a BitmapDrawable. Every member calls into Java against class_ref:
 * each property or method resolves its field or method ID on first use, caches it in a static
 * IntPtr, then makes the JNI call and wraps the returned local reference in a managed peer.
 * Constants are read-only here and come back as Drawables instances. A caller picks one through a
 * property, ValueOf or Values, and then calls DecodeImage on it with an Android Context.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']"
	[global::Android.Runtime.Register ("com/solletix/core/Drawables", DoNotGenerateAcw=true)]
	public sealed class Drawables : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI IDs of the enum's static fields, one per constant property below, all
		/// starting at zero; each is written only by its own getter, on the first read, and reused
		/// after that.
		/// </summary>
		static IntPtr CLOSE_BUTTON_BASE64_STRING_jfieldId;

		static IntPtr LOGO10_BASE64_STRING_jfieldId;

		static IntPtr LOGO11_BASE64_STRING_jfieldId;

		static IntPtr LOGO12_BASE64_STRING_jfieldId;

		static IntPtr LOGO13_BASE64_STRING_jfieldId;

		static IntPtr LOGO14_BASE64_STRING_jfieldId;

		static IntPtr LOGO15_BASE64_STRING_jfieldId;

		static IntPtr LOGO16_BASE64_STRING_jfieldId;

		static IntPtr LOGO17_BASE64_STRING_jfieldId;

		static IntPtr LOGO18_BASE64_STRING_jfieldId;

		static IntPtr LOGO19_BASE64_STRING_jfieldId;

		static IntPtr LOGO1_BASE64_STRING_jfieldId;

		static IntPtr LOGO20_BASE64_STRING_jfieldId;

		static IntPtr LOGO21_BASE64_STRING_jfieldId;

		static IntPtr LOGO22_BASE64_STRING_jfieldId;

		static IntPtr LOGO2_BASE64_STRING_jfieldId;

		static IntPtr LOGO3_BASE64_STRING_jfieldId;

		static IntPtr LOGO4_BASE64_STRING_jfieldId;

		static IntPtr LOGO5_BASE64_STRING_jfieldId;

		static IntPtr LOGO6_BASE64_STRING_jfieldId;

		static IntPtr LOGO7_BASE64_STRING_jfieldId;

		static IntPtr LOGO8_BASE64_STRING_jfieldId;

		static IntPtr LOGO9_BASE64_STRING_jfieldId;

		static IntPtr PORTAL_BUTTON_STRING_jfieldId;

		static IntPtr RECEIPT_FAILED_BASE64_STRING_jfieldId;

		static IntPtr RECEIPT_SUCCESS_BASE64_STRING_jfieldId;

		static IntPtr RECEIPT_WELCOME_BASE64_STRING_jfieldId;

		static IntPtr TROUBLE_BASE64_STRING_jfieldId;
		/// <summary>
		/// Global class handle shared by every member; FindClass fills it the first time class_ref
		/// is read, so every field and method lookup in this file depends on that class being
		/// loadable.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/Drawables", ref java_class_handle);
			}
		}

		/// <summary>
		/// Report to the Java.Lang.Object base the Java class and the managed type that this
		/// wrapper binds.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Drawables); }
		}

		/// <summary>
		/// Internal only: managed code never creates enum values itself, but gets wrappers around
		/// references returned by Java, as the getters and methods below do.
		/// </summary>
		internal Drawables (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_decodeImage_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/method[@name='decodeImage' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("decodeImage", "(Landroid/content/Context;)Landroid/graphics/drawable/BitmapDrawable;", "")]
		public unsafe global::Android.Graphics.Drawables.BitmapDrawable DecodeImage (global::Android.Content.Context p0)
		{
			// Looked up by name plus the full JNI signature, so on the Java side the method must
			// take exactly one android.content.Context and return
			// android.graphics.drawable.BitmapDrawable; the lookup runs only while the cached ID
			// is still zero.
			if (id_decodeImage_Landroid_content_Context_ == IntPtr.Zero)
				id_decodeImage_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "decodeImage", "(Landroid/content/Context;)Landroid/graphics/drawable/BitmapDrawable;");
			// One JValue slot on the stack carries the single argument, and stackalloc is why the
			// method is marked unsafe; the buffer only has to live for the duration of the call.
			JValue* __args = stackalloc JValue [1];
			// Built from the Context peer, so the call receives the Java handle behind the managed
			// Context.
			__args [0] = new JValue (p0);
			// An instance call on this constant's own handle; ownership of the returned local
			// reference passes to GetObject, which wraps it as a BitmapDrawable peer.
			var __rsval = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.BitmapDrawable> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_decodeImage_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/Drawables;", "")]
		public static unsafe global::Com.Solletix.Core.Drawables ValueOf (string p0)
		{
			// valueOf resolves a constant by its exact Java name, such as "LOGO1_BASE64_STRING",
			// the same strings the field getters use, not the C# property names like
			// Logo1Base64String; a name that matches no constant makes the Java call throw.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/Drawables;");
			// The Java string is a local reference owned by this method, and the finally deletes
			// it both on a normal return and when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument buffer is filled inside the try, so the string's local reference is
				// already covered by the finally.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Static call on the class itself; the result is wrapped as a Drawables peer,
				// which takes over its local reference, and is returned before the finally runs
				// its cleanup.
				var __rsval = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/solletix/core/Drawables;", "")]
		public static unsafe global::Com.Solletix.Core.Drawables[] Values ()
		{
			// values() takes no arguments, so it needs no JValue buffer; its ID is cached in the
			// same way as the other methods.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/Drawables;");
			// GetArray converts the Java array into a managed array, wrapping each element as a
			// Drawables and taking over the array's local reference; the cast is needed because
			// GetArray returns a plain Array. Java's values() returns constants in declaration
			// order, which need not match the name-sorted order of the properties in this class,
			// so a property's position here says nothing about its index.
			return (global::Com.Solletix.Core.Drawables[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Core.Drawables));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='CLOSE_BUTTON_BASE64_STRING']"
		[Register ("CLOSE_BUTTON_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables CloseButtonBase64String {
			// Constant properties have getters only, matching the static final constants of a Java
			// enum. Each read fetches the field again, and only the field ID is cached, not the
			// peer.
			get {
				if (CLOSE_BUTTON_BASE64_STRING_jfieldId == IntPtr.Zero)
					CLOSE_BUTTON_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSE_BUTTON_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				// The field's JNI type is the enum class itself, so the getter returns a Drawables
				// constant rather than a string; call DecodeImage on it to get a drawable.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, CLOSE_BUTTON_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO10_BASE64_STRING']"
		[Register ("LOGO10_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo10Base64String {
			// The two-digit logos come before LOGO1 because members here follow plain string order
			// of the Java names, in which "LOGO10" sorts ahead of "LOGO1_".
			get {
				if (LOGO10_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO10_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO10_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO10_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO11_BASE64_STRING']"
		[Register ("LOGO11_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo11Base64String {
			get {
				if (LOGO11_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO11_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO11_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO11_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO12_BASE64_STRING']"
		[Register ("LOGO12_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo12Base64String {
			get {
				if (LOGO12_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO12_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO12_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO12_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO13_BASE64_STRING']"
		[Register ("LOGO13_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo13Base64String {
			get {
				// If a constant were renamed or removed in Java, this lookup would fail on first
				// access rather than earlier, because each ID is resolved lazily.
				if (LOGO13_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO13_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO13_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO13_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO14_BASE64_STRING']"
		[Register ("LOGO14_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo14Base64String {
			get {
				// A field ID belongs to the class, not to one constant, so the cached value stays
				// valid for every later read; class_ref is evaluated again on each access, but
				// FindClass reuses the stored handle.
				if (LOGO14_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO14_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO14_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO14_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO15_BASE64_STRING']"
		[Register ("LOGO15_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo15Base64String {
			get {
				if (LOGO15_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO15_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO15_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO15_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO16_BASE64_STRING']"
		[Register ("LOGO16_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo16Base64String {
			get {
				if (LOGO16_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO16_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO16_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO16_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO17_BASE64_STRING']"
		[Register ("LOGO17_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo17Base64String {
			get {
				if (LOGO17_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO17_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO17_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO17_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO18_BASE64_STRING']"
		[Register ("LOGO18_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo18Base64String {
			get {
				if (LOGO18_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO18_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO18_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO18_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO19_BASE64_STRING']"
		[Register ("LOGO19_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo19Base64String {
			get {
				if (LOGO19_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO19_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO19_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO19_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO1_BASE64_STRING']"
		[Register ("LOGO1_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo1Base64String {
			get {
				if (LOGO1_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO1_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO1_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				// LOGO1 comes after LOGO19 for the same sorting reason; its name has no zero
				// padding, so a name built for ValueOf must be "LOGO1_BASE64_STRING", not
				// "LOGO01_BASE64_STRING".
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO1_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO20_BASE64_STRING']"
		[Register ("LOGO20_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo20Base64String {
			get {
				if (LOGO20_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO20_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO20_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO20_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO21_BASE64_STRING']"
		[Register ("LOGO21_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo21Base64String {
			get {
				if (LOGO21_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO21_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO21_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO21_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO22_BASE64_STRING']"
		[Register ("LOGO22_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo22Base64String {
			get {
				if (LOGO22_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO22_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO22_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				// LOGO22 is the highest-numbered logo constant here; after it the two-digit group
				// ends and LOGO2 through LOGO9 follow.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO22_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO2_BASE64_STRING']"
		[Register ("LOGO2_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo2Base64String {
			get {
				if (LOGO2_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO2_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO2_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO2_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO3_BASE64_STRING']"
		[Register ("LOGO3_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo3Base64String {
			get {
				if (LOGO3_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO3_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO3_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO3_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO4_BASE64_STRING']"
		[Register ("LOGO4_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo4Base64String {
			get {
				if (LOGO4_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO4_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO4_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO4_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO5_BASE64_STRING']"
		[Register ("LOGO5_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo5Base64String {
			get {
				if (LOGO5_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO5_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO5_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				// Reading a static field through JNI initializes the Java enum class if it has not
				// been initialized yet, so the first access to any constant can run the enum's
				// static setup.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO5_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO6_BASE64_STRING']"
		[Register ("LOGO6_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo6Base64String {
			get {
				if (LOGO6_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO6_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO6_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO6_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO7_BASE64_STRING']"
		[Register ("LOGO7_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo7Base64String {
			get {
				if (LOGO7_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO7_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO7_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO7_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO8_BASE64_STRING']"
		[Register ("LOGO8_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo8Base64String {
			get {
				if (LOGO8_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO8_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO8_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO8_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='LOGO9_BASE64_STRING']"
		[Register ("LOGO9_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables Logo9Base64String {
			get {
				if (LOGO9_BASE64_STRING_jfieldId == IntPtr.Zero)
					LOGO9_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGO9_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, LOGO9_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='PORTAL_BUTTON_STRING']"
		[Register ("PORTAL_BUTTON_STRING")]
		public static global::Com.Solletix.Core.Drawables PortalButtonString {
			// Looked up by the exact name PORTAL_BUTTON_STRING, which lacks the BASE64 part the
			// other constants carry, so a name built from that pattern for ValueOf would miss it.
			get {
				if (PORTAL_BUTTON_STRING_jfieldId == IntPtr.Zero)
					PORTAL_BUTTON_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORTAL_BUTTON_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, PORTAL_BUTTON_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='RECEIPT_FAILED_BASE64_STRING']"
		[Register ("RECEIPT_FAILED_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables ReceiptFailedBase64String {
			// The three RECEIPT constants differ only in their middle word and each has its own
			// cached ID, so a getter copied to add another must change both the ID field and the
			// name string.
			get {
				if (RECEIPT_FAILED_BASE64_STRING_jfieldId == IntPtr.Zero)
					RECEIPT_FAILED_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECEIPT_FAILED_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, RECEIPT_FAILED_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='RECEIPT_SUCCESS_BASE64_STRING']"
		[Register ("RECEIPT_SUCCESS_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables ReceiptSuccessBase64String {
			get {
				if (RECEIPT_SUCCESS_BASE64_STRING_jfieldId == IntPtr.Zero)
					RECEIPT_SUCCESS_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECEIPT_SUCCESS_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, RECEIPT_SUCCESS_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='RECEIPT_WELCOME_BASE64_STRING']"
		[Register ("RECEIPT_WELCOME_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables ReceiptWelcomeBase64String {
			get {
				if (RECEIPT_WELCOME_BASE64_STRING_jfieldId == IntPtr.Zero)
					RECEIPT_WELCOME_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECEIPT_WELCOME_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, RECEIPT_WELCOME_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core']/class[@name='Drawables']/field[@name='TROUBLE_BASE64_STRING']"
		[Register ("TROUBLE_BASE64_STRING")]
		public static global::Com.Solletix.Core.Drawables TroubleBase64String {
			// To add a Java constant here, add a new static ID field and a getter registered with
			// the exact Java name; ValueOf and Values need no change because they resolve
			// constants at run time.
			get {
				if (TROUBLE_BASE64_STRING_jfieldId == IntPtr.Zero)
					TROUBLE_BASE64_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TROUBLE_BASE64_STRING", "Lcom/solletix/core/Drawables;");
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Drawables> (JNIEnv.GetStaticObjectField (class_ref, TROUBLE_BASE64_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
