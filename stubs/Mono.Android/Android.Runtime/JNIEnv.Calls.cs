// Stands in for the Android runtime: the JNIEnv call and field accessors, dispatched by the in-process VM.
using System;

namespace Android.Runtime
{
	public static unsafe partial class JNIEnv
	{
		/// <summary>
		/// Unlike Mono.Android, whose accessors call through JNI into a Java VM, each Call*Method
		/// overload here passes its handles to Vm.Call, along with the arguments that Vm.Args
		/// builds from the pointer or array and from Sig(jmethod), and then reads the member of the
		/// returned value that fits its return type.
		/// </summary>
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false); }

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).z; }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).z; }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).z; }

		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).b; }
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).b; }
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).b; }

		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).c; }
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).c; }
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).c; }

		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).s; }
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).s; }
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).s; }

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).i; }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).i; }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).i; }

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).j; }
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).j; }
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).j; }

		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).f; }
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).f; }
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).f; }

		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).d; }
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).d; }
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).d; }

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).l; }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).l; }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, IntPtr.Zero, jmethod, Vm.Args (parms, Sig (jmethod)), false).l; }

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { Vm.Call (jobject, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), true); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true); }

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Vm.Call (jobject, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), true).z; }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).z; }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).z; }

		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Vm.Call (jobject, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), true).b; }
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).b; }
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).b; }

		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Vm.Call (jobject, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), true).c; }
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).c; }
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).c; }

		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Vm.Call (jobject, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), true).s; }
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).s; }
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).s; }

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Vm.Call (jobject, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), true).i; }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).i; }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).i; }

		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Vm.Call (jobject, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), true).j; }
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).j; }
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).j; }

		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Vm.Call (jobject, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), true).f; }
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).f; }
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).f; }

		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Vm.Call (jobject, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), true).d; }
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).d; }
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).d; }

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Vm.Call (jobject, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), true).l; }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).l; }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (jobject, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), true).l; }

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) { Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false); }

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).z; }
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).z; }
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).z; }

		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).b; }
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).b; }
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).b; }

		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).c; }
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).c; }
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).c; }

		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).s; }
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).s; }
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).s; }

		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).i; }
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).i; }
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).i; }

		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).j; }
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).j; }
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).j; }

		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).f; }
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).f; }
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).f; }

		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).d; }
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).d; }
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).d; }

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args ((JValue*) null, Sig (jmethod)), false).l; }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).l; }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.Call (IntPtr.Zero, jclass, jmethod, Vm.Args (parms, Sig (jmethod)), false).l; }

		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) { return Vm.GetField (jobject, jfieldID).z; }
		/// <summary>
		/// Unlike Mono.Android, which hands the class handle to JNI, every GetStatic*Field and
		/// SetStaticField overload here ignores jclass and passes IntPtr.Zero in place of an
		/// object, so Vm gets only jfieldID to tell static fields apart.
		/// </summary>
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) { return Vm.GetField (IntPtr.Zero, jfieldID).z; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { Vm.SetField (jobject, jfieldID, new JValue (val)); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) { Vm.SetField (IntPtr.Zero, jfieldID, new JValue (val)); }
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) { return Vm.GetField (jobject, jfieldID).b; }
		public static sbyte GetStaticByteField (IntPtr jclass, IntPtr jfieldID) { return Vm.GetField (IntPtr.Zero, jfieldID).b; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val) { Vm.SetField (jobject, jfieldID, new JValue (val)); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, sbyte val) { Vm.SetField (IntPtr.Zero, jfieldID, new JValue (val)); }
		public static char GetCharField (IntPtr jobject, IntPtr jfieldID) { return Vm.GetField (jobject, jfieldID).c; }
		public static char GetStaticCharField (IntPtr jclass, IntPtr jfieldID) { return Vm.GetField (IntPtr.Zero, jfieldID).c; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, char val) { Vm.SetField (jobject, jfieldID, new JValue (val)); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, char val) { Vm.SetField (IntPtr.Zero, jfieldID, new JValue (val)); }
		public static short GetShortField (IntPtr jobject, IntPtr jfieldID) { return Vm.GetField (jobject, jfieldID).s; }
		public static short GetStaticShortField (IntPtr jclass, IntPtr jfieldID) { return Vm.GetField (IntPtr.Zero, jfieldID).s; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short val) { Vm.SetField (jobject, jfieldID, new JValue (val)); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, short val) { Vm.SetField (IntPtr.Zero, jfieldID, new JValue (val)); }
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) { return Vm.GetField (jobject, jfieldID).i; }
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) { return Vm.GetField (IntPtr.Zero, jfieldID).i; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { Vm.SetField (jobject, jfieldID, new JValue (val)); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) { Vm.SetField (IntPtr.Zero, jfieldID, new JValue (val)); }
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) { return Vm.GetField (jobject, jfieldID).j; }
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) { return Vm.GetField (IntPtr.Zero, jfieldID).j; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { Vm.SetField (jobject, jfieldID, new JValue (val)); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) { Vm.SetField (IntPtr.Zero, jfieldID, new JValue (val)); }
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) { return Vm.GetField (jobject, jfieldID).f; }
		public static float GetStaticFloatField (IntPtr jclass, IntPtr jfieldID) { return Vm.GetField (IntPtr.Zero, jfieldID).f; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) { Vm.SetField (jobject, jfieldID, new JValue (val)); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float val) { Vm.SetField (IntPtr.Zero, jfieldID, new JValue (val)); }
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) { return Vm.GetField (jobject, jfieldID).d; }
		public static double GetStaticDoubleField (IntPtr jclass, IntPtr jfieldID) { return Vm.GetField (IntPtr.Zero, jfieldID).d; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) { Vm.SetField (jobject, jfieldID, new JValue (val)); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double val) { Vm.SetField (IntPtr.Zero, jfieldID, new JValue (val)); }
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) { return Vm.GetField (jobject, jfieldID).l; }
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) { return Vm.GetField (IntPtr.Zero, jfieldID).l; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { Vm.SetField (jobject, jfieldID, new JValue (val)); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) { Vm.SetField (IntPtr.Zero, jfieldID, new JValue (val)); }
	}
}
