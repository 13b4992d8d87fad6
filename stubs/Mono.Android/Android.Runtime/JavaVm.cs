// Stands in for the Android runtime: the contract by which C# classes play the Java side of the in-process VM.
using System;
using System.Reflection;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
		public string Super { get; set; }
		public string[] Interfaces { get; set; }
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = true, Inherited = false)]
	public sealed class JavaMethodAttribute : Attribute
	{
		public JavaMethodAttribute (string name, string signature)
		{
			Name = name;
			Signature = signature;
		}

		public string Name { get; }
		public string Signature { get; }
	}

	[AttributeUsage (AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public sealed class JavaFieldAttribute : Attribute
	{
		public JavaFieldAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	/// <summary>
	/// Base of the Java-side enums: name(), ordinal(), toString(), equals() and the static values()/valueOf() come from it.
	/// </summary>
	public abstract class JEnum
	{
		protected JEnum (string name, int ordinal)
		{
			Name = name;
			Ordinal = ordinal;
		}

		public string Name { get; }
		public int Ordinal { get; }

		public override string ToString ()
		{
			return Name;
		}
	}

	public static class JavaVm
	{
		public static void Register (Assembly assembly)
		{
			Vm.Register (assembly);
		}

		public static IntPtr ToHandle (object value)
		{
			return Vm.ToHandle (value);
		}

		public static object FromHandle (IntPtr handle)
		{
			return Vm.FromHandle (handle);
		}

		public static object Call (IntPtr target, string name, string signature, params object[] args)
		{
			return Vm.Call (target, name, signature, args);
		}
	}
}
