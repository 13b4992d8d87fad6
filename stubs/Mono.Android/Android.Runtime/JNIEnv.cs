// Stands in for the Android runtime: JNIEnv, the binding's door into the in-process VM.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static unsafe partial class JNIEnv
	{
		static string Sig (IntPtr jmethod)
		{
			return Vm.Member (jmethod).Signature;
		}

		public static IntPtr FindClass (string classname)
		{
			// Vm.Class makes a new class for any name it has not seen, so an unknown name never
			// fails here, where JNI's FindClass raises a Java exception.
			return Vm.Class (classname.Replace ('.', '/')).Handle;
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			// Any name and signature get an id here, even with no such member; the
			// NoSuchMethodError that JNI's GetMethodID raises at lookup comes only when the id is
			// called.
			return Vm.MemberId (kls, name, signature, false, false);
		}

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig)
		{
			return Vm.MemberId (jclass, name, sig, true, false);
		}

		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig)
		{
			return Vm.MemberId (jclass, name, sig, false, true);
		}

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig)
		{
			return Vm.MemberId (jclass, name, sig, true, true);
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return Vm.Obj (jobject).Class.Handle;
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return Vm.IsInstanceOf (obj, clazz);
		}

		public static bool IsSameObject (IntPtr ref1, IntPtr ref2)
		{
			return ref1 == ref2 || (ref1 != IntPtr.Zero && ref2 != IntPtr.Zero && ReferenceEquals (Vm.FromHandle (ref1), Vm.FromHandle (ref2)));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return Vm.Obj (jobject).Class.Name.Replace ('/', '.');
		}

		public static string GetJniName (Type type)
		{
			return Vm.JniName (type);
		}

		/// <summary>
		/// Returns the same handle, where JNI makes a separate global reference; the empty deletes
		/// below free nothing, since handles here last for the whole process.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return jobject;
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		public static IntPtr NewString (string text)
		{
			return Vm.NewString (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			return (string) Vm.ToManaged (value, typeof (string));
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr NewArray<T> (T[] array)
		{
			return Vm.FromManaged (array);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			return Vm.GetArray (array_ptr, element_type ?? typeof (Java.Lang.Object));
		}

		public static T[] GetArray<T> (IntPtr array_ptr)
		{
			return (T[]) Vm.GetArray (array_ptr, typeof (T));
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			Vm.CopyArray (src, dest);
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			Vm.CopyArray (src, dest);
		}

		public static int GetArrayLength (IntPtr array_ptr)
		{
			return ((Array) Vm.FromHandle (array_ptr)).Length;
		}

		// Managed peers: a managed subclass gets its own Java class built from the [Register] members it implements.
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return Vm.NewAcw (type, jniCtorSignature, Vm.Args (constructorParameters, jniCtorSignature));
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return Vm.NewAcw (type, jniCtorSignature, Vm.Args (constructorParameters, jniCtorSignature));
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters)
		{
			return Vm.NewAcw (jniClassName, jniCtorSignature, Vm.Args (constructorParameters, jniCtorSignature));
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return Vm.NewAcw (jniClassName, jniCtorSignature, Vm.Args (constructorParameters, jniCtorSignature));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return Vm.NewJava (Vm.ClassOf (jclass), Sig (constructorId), Vm.Args (constructorParameters, Sig (constructorId)));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return Vm.NewJava (Vm.ClassOf (jclass), Sig (constructorId), Vm.Args (constructorParameters, Sig (constructorId)));
		}

		// The Java constructor body already ran in StartCreateInstance.
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
		}
	}
}
