// Stands in for the Android runtime: the java.util collection wrappers of Android.Runtime.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	public class JavaList
	{
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			// Gives a detached List copy built by Vm.ToManaged rather than a live wrapper like
			// Mono.Android's JavaList, so edits never reach the Java list.
			return (IList) Vm.ToManaged (handle, typeof (IList));
		}

		public static IntPtr ToLocalJniHandle (IList items)
		{
			return Vm.FromManaged (items);
		}
	}

	public class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return (IList<T>) Vm.ToManaged (handle, typeof (IList<T>));
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return Vm.FromManaged (items);
		}
	}

	public class JavaDictionary
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return (IDictionary) Vm.ToManaged (handle, typeof (IDictionary));
		}

		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			return Vm.FromManaged (dictionary);
		}
	}

	public class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return (IDictionary<K, V>) Vm.ToManaged (handle, typeof (IDictionary<K, V>));
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			return Vm.FromManaged (dictionary);
		}
	}

	public class JavaSet<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return (ICollection<T>) Vm.ToManaged (handle, typeof (ICollection<T>));
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return Vm.FromManaged (items == null || items is ISet<T> ? items : new HashSet<T> (items));
		}
	}
}
