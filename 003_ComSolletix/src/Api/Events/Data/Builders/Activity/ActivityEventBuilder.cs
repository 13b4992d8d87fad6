/*
 * Binds a Java builder class whose only constructor takes a string, so managed code can create new
 * instances or wrap existing ones. The managed type derives from EventBuilder and adds nothing
 * beyond construction and the class lookup that its Java calls rely on.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Events.Data.Builders.Activity
{
	[Register("com/solletix/api/events/data/builders/activity/ActivityEventBuilder", DoNotGenerateAcw = true)]
	public class ActivityEventBuilder : Com.Solletix.Api.Events.Data.Builders.Base.EventBuilder
	{
		/// <summary>
		/// Holds the JNI class reference that FindClass fills in on the first read of class_ref and
		/// reuses afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/solletix/api/events/data/builders/activity/ActivityEventBuilder", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(ActivityEventBuilder); }
		}

		protected ActivityEventBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ActivityEventBuilder(string p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, for example when Java created
			// the object and managed code is only wrapping it, so a second Java instance is not
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java copy of p0 is a local reference, and the finally block deletes it whether
			// construction succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_p0);

				// A managed subclass must build its own Java type, found through GetType(), rather
				// than this exact class.
				if (GetType() != typeof(ActivityEventBuilder))
				{
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;)V", args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}
	}
}
