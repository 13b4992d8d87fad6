// Stands in for the Android runtime: java.lang.Object, the managed peer of every Java object.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		public Object ()
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object"); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Vm.SetPeer (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			Vm.ClearPeer (handle, this);
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) Vm.GetObject (handle, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) Vm.GetObject (handle, typeof (T));
		}

		public static implicit operator Object (string value)
		{
			return value == null ? null : new Object (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);
		}

		public override bool Equals (object obj)
		{
			if (ReferenceEquals (this, obj))
				return true;
			var other = obj as IJavaObject;
			return other != null && Vm.Equals (Handle, other.Handle);
		}

		public override int GetHashCode ()
		{
			if (Handle == IntPtr.Zero)
				return base.GetHashCode ();
			return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "hashCode", "()I"));
		}

		public override string ToString ()
		{
			if (Handle == IntPtr.Zero)
				return base.ToString ();
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}
