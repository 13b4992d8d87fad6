// Stands in for the Android runtime: java.lang.Throwable and the Java exceptions the in-process VM raises.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : System.Exception, IJavaObject
	{
		IntPtr handle;
		readonly string message;

		public Throwable (IntPtr javaReference, JniHandleOwnership transfer)
		{
			SetHandle (javaReference, transfer);
		}

		public Throwable (string message) : base (message)
		{
			this.message = message;
			SetHandle (Vm.NewThrowable (this), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable () : this ((string) null)
		{
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Throwable"); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Throwable); }
		}

		public override string Message {
			get {
				object native = handle == IntPtr.Zero ? null : Vm.FromHandle (handle);
				if (message != null || native == null || native == this || native is JObj)
					return message ?? base.Message;
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (handle), "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// As in this stub's Java.Lang.Object, transfer is ignored rather than turned into a global
		/// reference.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Vm.SetPeer (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		/// <summary>
		/// Empty, so Dispose releases nothing; the Mono.Android Throwable releases its Java
		/// reference here.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception : Throwable
	{
		public Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public Exception (string message) : base (message) {}
		public Exception () {}
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw=true)]
	public class RuntimeException : Exception
	{
		public RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public RuntimeException (string message) : base (message) {}
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw=true)]
	public class NullPointerException : RuntimeException
	{
		public NullPointerException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public NullPointerException (string message) : base (message) {}
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw=true)]
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public IllegalArgumentException (string message) : base (message) {}
	}

	[Register ("java/lang/Error", DoNotGenerateAcw=true)]
	public class Error : Throwable
	{
		public Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public Error (string message) : base (message) {}
	}

	[Register ("java/lang/NoSuchMethodError", DoNotGenerateAcw=true)]
	public class NoSuchMethodError : Error
	{
		public NoSuchMethodError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public NoSuchMethodError (string message) : base (message) {}
	}

	[Register ("java/lang/NoSuchFieldError", DoNotGenerateAcw=true)]
	public class NoSuchFieldError : Error
	{
		public NoSuchFieldError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public NoSuchFieldError (string message) : base (message) {}
	}
}
