/*
 * Binds a Java item builder that has only a no-argument constructor and derives from the managed
 * EventItemBuilder, following the same create-or-wrap construction path as its base.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Events.Data.Builders.Activity
{
	[Register("com/solletix/api/events/data/builders/activity/ActivityItemBuilder", DoNotGenerateAcw = true)]
	public class ActivityItemBuilder : Com.Solletix.Api.Events.Data.Builders.Base.EventItemBuilder
	{
		/// <summary>
		/// Declared with new to hide the base class field, so this type keeps its own class
		/// reference, separate from EventItemBuilder's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal static new IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/solletix/api/events/data/builders/activity/ActivityItemBuilder", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(ActivityItemBuilder); }
		}

		protected ActivityItemBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public ActivityItemBuilder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, GetType() selects the Java type to instantiate, so that
			// subclass's own Java constructor runs instead.
			if (GetType() != typeof(ActivityItemBuilder))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
				return;
			}

			// The constructor method ID is looked up once and then reused for later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
		}
	}
}
