// Stands in for the Android runtime: the in-process Java VM (handle table, classes, dispatch, managed peers) behind JNIEnv.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	sealed class JClass
	{
		public JClass (string name)
		{
			Name = name;
		}

		public readonly string Name;
		public IntPtr Handle;
		public JClass Super;
		public readonly List<JClass> Interfaces = new List<JClass> ();
		public Type JavaType;
		public Type AcwType;
		public readonly Dictionary<string, MethodBase> Methods = new Dictionary<string, MethodBase> ();
		public readonly Dictionary<string, MemberInfo> Fields = new Dictionary<string, MemberInfo> ();
		public readonly Dictionary<string, Connector> Connectors = new Dictionary<string, Connector> ();

		public override string ToString ()
		{
			return Name;
		}
	}

	sealed class Connector
	{
		public string Name;
		public MethodInfo Member;
		public Delegate Handler;
		public bool Resolved;
	}

	sealed class JObj
	{
		public IntPtr Handle;
		public JClass Class;
		public object Native;
		public IJavaObject Peer;
	}

	sealed class JMember
	{
		public JClass Class;
		public string Name;
		public string Signature;
		public bool IsStatic;
	}

	sealed class Sig
	{
		public string[] Params;
		public string Return;

		static readonly Dictionary<string, Sig> cache = new Dictionary<string, Sig> ();

		public static Sig Parse (string sig)
		{
			lock (cache) {
				Sig s;
				if (cache.TryGetValue (sig, out s))
					return s;
				var ps = new List<string> ();
				int i = sig.IndexOf ('(') + 1;
				while (i > 0 && i < sig.Length && sig [i] != ')')
					ps.Add (Next (sig, ref i));
				i++;
				s = new Sig { Params = ps.ToArray (), Return = i > 0 && i < sig.Length ? sig.Substring (i) : "V" };
				cache [sig] = s;
				return s;
			}
		}

		static string Next (string sig, ref int i)
		{
			int start = i;
			while (sig [i] == '[')
				i++;
			if (sig [i] == 'L')
				i = sig.IndexOf (';', i);
			i++;
			return sig.Substring (start, i - start);
		}
	}

	sealed class IdentityComparer : IEqualityComparer<object>
	{
		public new bool Equals (object x, object y)
		{
			return ReferenceEquals (x, y);
		}

		public int GetHashCode (object obj)
		{
			return RuntimeHelpers.GetHashCode (obj);
		}
	}

	static unsafe class Vm
	{
		static readonly object sync = new object ();
		static readonly List<JObj> objects = new List<JObj> { null };
		static readonly Dictionary<object, JObj> natives = new Dictionary<object, JObj> (new IdentityComparer ());
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly List<JMember> members = new List<JMember> { null };
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, List<Type>> bound = new Dictionary<string, List<Type>> ();
		static readonly Dictionary<Type, JClass> acws = new Dictionary<Type, JClass> ();
		static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		internal static readonly List<KeyValuePair<string, Converter<string, Type>>> packageLookups = new List<KeyValuePair<string, Converter<string, Type>>> ();

		static Vm ()
		{
			JClass cls = new JClass ("java/lang/Class");
			classes [cls.Name] = cls;
			cls.Handle = NewObject (cls, cls);
			JClass obj = Class ("java/lang/Object");
			cls.Super = obj;
			Class ("java/lang/String").Interfaces.Add (Class ("java/lang/CharSequence"));
			Class ("java/lang/Throwable");
			Collection ("java/util/ArrayList", "java/util/List");
			Collection ("java/util/HashSet", "java/util/Set");
			Class ("java/util/HashMap").Interfaces.Add (Class ("java/util/Map"));
			foreach (var box in new [] { "Integer", "Long", "Double", "Float", "Short", "Byte" })
				Class ("java/lang/" + box).Super = Class ("java/lang/Number");
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => Scan (e.LoadedAssembly);
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				Scan (a);
		}

		static void Collection (string name, string iface)
		{
			JClass c = Class (name);
			c.Interfaces.Add (Class (iface));
			c.Interfaces.Add (Class ("java/util/Collection"));
			c.Interfaces.Add (Class ("java/lang/Iterable"));
		}

		// Handle table

		static IntPtr NewObject (JClass cls, object native)
		{
			lock (sync) {
				var o = new JObj { Handle = (IntPtr) objects.Count, Class = cls, Native = native };
				objects.Add (o);
				if (o.Native == null)
					o.Native = o;
				else
					natives [o.Native] = o;
				return o.Handle;
			}
		}

		internal static JObj Obj (IntPtr handle)
		{
			lock (sync) {
				long h = (long) handle;
				if (h <= 0 || h >= objects.Count)
					throw new Java.Lang.NullPointerException ("Invalid or null JNI handle 0x" + h.ToString ("x"));
				return objects [(int) h];
			}
		}

		internal static IntPtr ToHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is IntPtr)
				return (IntPtr) value;
			if (value is JObj)
				return ((JObj) value).Handle;
			if (value is JClass)
				return ((JClass) value).Handle;
			if (value is IJavaObject)
				return ((IJavaObject) value).Handle;
			lock (sync) {
				JObj o;
				if (natives.TryGetValue (value, out o))
					return o.Handle;
			}
			return NewObject (ClassOfNative (value), value);
		}

		internal static object FromHandle (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			return Obj (handle).Native;
		}

		internal static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			if (handle == IntPtr.Zero)
				return;
			JObj o = Obj (handle);
			if (o.Peer == null)
				o.Peer = peer;
		}

		internal static void ClearPeer (IntPtr handle, IJavaObject peer)
		{
			if (handle == IntPtr.Zero)
				return;
			JObj o = Obj (handle);
			if (o.Peer == peer)
				o.Peer = null;
		}

		internal static IntPtr NewString (string value)
		{
			return value == null ? IntPtr.Zero : NewObject (Class ("java/lang/String"), value);
		}

		// Classes

		internal static JClass Class (string name)
		{
			lock (sync) {
				JClass c;
				if (classes.TryGetValue (name, out c))
					return c;
				c = new JClass (name);
				classes [name] = c;
				if (name != "java/lang/Object")
					c.Super = Class ("java/lang/Object");
				c.Handle = NewObject (classes ["java/lang/Class"], c);
				return c;
			}
		}

		internal static JClass ClassOf (IntPtr handle)
		{
			object n = FromHandle (handle);
			if (n is JClass)
				return (JClass) n;
			throw new Java.Lang.IllegalArgumentException ("Not a class handle: 0x" + ((long) handle).ToString ("x"));
		}

		static JClass ClassOfNative (object v)
		{
			if (v is string)
				return Class ("java/lang/String");
			if (v is bool)
				return Class ("java/lang/Boolean");
			if (v is int)
				return Class ("java/lang/Integer");
			if (v is long)
				return Class ("java/lang/Long");
			if (v is double)
				return Class ("java/lang/Double");
			if (v is float)
				return Class ("java/lang/Float");
			if (v is short)
				return Class ("java/lang/Short");
			if (v is sbyte || v is byte)
				return Class ("java/lang/Byte");
			if (v is char)
				return Class ("java/lang/Character");
			if (v is Array)
				return Class ("[" + Descriptor (v.GetType ().GetElementType ()));
			for (Type t = v.GetType (); t != null; t = t.BaseType) {
				var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
				if (jc != null) {
					if (Class (jc.Name).JavaType == null)
						Register (t.Assembly);
					return Class (jc.Name);
				}
			}
			if (v is IDictionary || Generic (v.GetType (), typeof (IDictionary<,>)) != null)
				return Class ("java/util/HashMap");
			if (!(v is IList) && Generic (v.GetType (), typeof (ISet<>)) != null)
				return Class ("java/util/HashSet");
			if (v is IEnumerable)
				return Class ("java/util/ArrayList");
			if (v is Exception)
				return Class ("java/lang/Throwable");
			return Class ("java/lang/Object");
		}

		internal static string Descriptor (Type t)
		{
			if (t == typeof (bool)) return "Z";
			if (t == typeof (sbyte) || t == typeof (byte)) return "B";
			if (t == typeof (char)) return "C";
			if (t == typeof (short)) return "S";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t.IsArray) return "[" + Descriptor (t.GetElementType ());
			return "L" + JniName (t) + ";";
		}

		internal static string JniName (Type t)
		{
			if (t == typeof (string))
				return "java/lang/String";
			if (t == typeof (object))
				return "java/lang/Object";
			var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
			if (jc != null)
				return jc.Name;
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			if (r != null)
				return r.Name;
			return "managed/" + t.FullName.Replace ('.', '/').Replace ('+', '_');
		}

		static Type Generic (Type t, Type definition)
		{
			if (t.IsGenericType && t.GetGenericTypeDefinition () == definition)
				return t;
			return t.GetInterfaces ().FirstOrDefault (i => i.IsGenericType && i.GetGenericTypeDefinition () == definition);
		}

		// Registration of the Java side and of the bindings

		internal static void Register (Assembly assembly)
		{
			Type[] types;
			try {
				types = assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				types = e.Types.Where (t => t != null).ToArray ();
			}
			foreach (Type t in types) {
				var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
				if (jc == null)
					continue;
				JClass c = Class (jc.Name);
				if (c.JavaType == t)
					continue;
				c.JavaType = t;
				string super = jc.Super;
				for (Type b = t.BaseType; super == null && b != null; b = b.BaseType)
					super = b.GetCustomAttribute<JavaClassAttribute> (false)?.Name;
				c.Super = Class (super ?? "java/lang/Object");
				foreach (string i in jc.Interfaces ?? new string[0])
					c.Interfaces.Add (Class (i));
				const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
				// Members of plain C# base classes belong to this Java class; a base with its own [JavaClass] is its superclass.
				for (Type b = t; b != null && (b == t || !b.IsDefined (typeof (JavaClassAttribute), false)); b = b.BaseType) {
					foreach (MethodBase m in b.GetMethods (all).Cast<MethodBase> ().Concat (b == t ? t.GetConstructors (all) : new ConstructorInfo [0]))
						foreach (var jm in m.GetCustomAttributes<JavaMethodAttribute> ())
							if (!c.Methods.ContainsKey (jm.Name + jm.Signature))
								c.Methods [jm.Name + jm.Signature] = m;
					foreach (MemberInfo m in b.GetFields (all).Cast<MemberInfo> ().Concat (b.GetProperties (all))) {
						var jf = m.GetCustomAttribute<JavaFieldAttribute> ();
						if (jf != null && !c.Fields.ContainsKey (jf.Name))
							c.Fields [jf.Name] = m;
					}
				}
			}
		}

		static void Scan (Assembly assembly)
		{
			if (assembly.IsDynamic)
				return;
			string name = assembly.GetName ().Name;
			if (name != "Mono.Android" && !assembly.GetReferencedAssemblies ().Any (a => a.Name == "Mono.Android"))
				return;
			lock (sync) {
				if (!scanned.Add (assembly))
					return;
			}
			Type[] types;
			try {
				types = assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				types = e.Types.Where (t => t != null).ToArray ();
			}
			lock (sync) {
				foreach (Type t in types) {
					var r = t.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null)
						continue;
					List<Type> list;
					if (!bound.TryGetValue (r.Name, out list))
						bound [r.Name] = list = new List<Type> ();
					list.Add (t);
				}
			}
			if (types.Any (t => t.IsDefined (typeof (JavaClassAttribute), false)))
				Register (assembly);
		}

		internal static Type FindType (string name)
		{
			int comma = name.IndexOf (',');
			if (comma >= 0)
				name = name.Substring (0, comma);
			name = name.Trim ().Replace ('/', '+');
			lock (sync) {
				Type t;
				if (typesByName.TryGetValue (name, out t))
					return t;
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (a.IsDynamic)
						continue;
					t = a.GetType (name, false);
					if (t != null)
						break;
				}
				typesByName [name] = t;
				return t;
			}
		}

		static List<Type> BoundTypes (string javaName)
		{
			lock (sync) {
				List<Type> list;
				if (bound.TryGetValue (javaName, out list))
					return list.ToList ();
			}
			var found = new List<Type> ();
			foreach (var p in packageLookups.ToArray ()) {
				if (!javaName.StartsWith (p.Key + "/", StringComparison.Ordinal))
					continue;
				Type t = p.Value (javaName);
				if (t != null)
					found.Add (t);
			}
			return found;
		}

		// Managed peers (ACWs)

		static Type BoundBase (Type t)
		{
			for (; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && r.DoNotGenerateAcw)
					return t;
			}
			return typeof (Java.Lang.Object);
		}

		static bool IsBound (Type t)
		{
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			return r != null && r.DoNotGenerateAcw;
		}

		internal static JClass AcwClass (Type t)
		{
			lock (sync) {
				JClass c;
				if (acws.TryGetValue (t, out c))
					return c;
			}
			if (IsBound (t)) {
				JClass b = Class (t.GetCustomAttribute<RegisterAttribute> (false).Name);
				lock (sync)
					acws [t] = b;
				return b;
			}
			JClass acw = Class (JniName (t));
			acw.AcwType = t;
			acw.Super = Class (JniName (BoundBase (t)));
			foreach (Type i in t.GetInterfaces ()) {
				var ir = i.GetCustomAttribute<RegisterAttribute> (false);
				if (ir == null)
					continue;
				acw.Interfaces.Add (Class (ir.Name));
				foreach (MethodInfo m in i.GetMethods ())
					AddConnector (acw, m, m.GetCustomAttribute<RegisterAttribute> (false));
				foreach (PropertyInfo p in i.GetProperties ()) {
					var pr = p.GetCustomAttribute<RegisterAttribute> (false);
					if (pr != null && p.GetMethod != null)
						AddConnector (acw, p.GetMethod, pr);
				}
			}
			foreach (MethodInfo m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)) {
				MethodInfo b = m.GetBaseDefinition ();
				if (b == m || IsBound (m.DeclaringType))
					continue;
				AddConnector (acw, b, b.GetCustomAttribute<RegisterAttribute> (false));
			}
			lock (sync)
				acws [t] = acw;
			return acw;
		}

		static void AddConnector (JClass acw, MethodInfo m, RegisterAttribute r)
		{
			if (r == null || string.IsNullOrEmpty (r.Connector) || r.Signature == null)
				return;
			acw.Connectors [r.Name + r.Signature] = new Connector { Name = r.Connector, Member = m };
		}

		static Delegate Handler (Connector c)
		{
			if (c.Resolved)
				return c.Handler;
			string name = c.Name;
			Type type = c.Member.DeclaringType;
			int colon = name.IndexOf (':');
			if (colon >= 0) {
				type = FindType (name.Substring (colon + 1));
				name = name.Substring (0, colon);
			}
			MethodInfo get = type?.GetMethod (name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			c.Handler = get == null ? null : (Delegate) get.Invoke (null, null);
			c.Resolved = true;
			return c.Handler;
		}

		// Java to managed: the [Register] connector's handler, or the member itself when the invoker type is missing.
		static JValue CallManaged (JObj self, Connector c, Sig sig, JValue[] args)
		{
			Delegate handler = Handler (c);
			if (handler != null) {
				ParameterInfo[] ps = handler.Method.GetParameters ();
				var values = new object [ps.Length];
				values [0] = IntPtr.Zero;
				values [1] = self.Handle;
				for (int i = 2; i < ps.Length; i++)
					values [i] = FromJValue (args [i - 2], ps [i].ParameterType);
				return ToJValue (Invoke (() => handler.DynamicInvoke (values)), handler.Method.ReturnType);
			}
			if (self.Peer == null)
				throw new Java.Lang.NullPointerException ("No managed peer for " + self.Class.Name);
			ParameterInfo[] mps = c.Member.GetParameters ();
			var margs = new object [mps.Length];
			for (int i = 0; i < mps.Length; i++)
				margs [i] = sig.Params [i].Length == 1
					? FromJValue (args [i], mps [i].ParameterType)
					: ToManaged (args [i].l, mps [i].ParameterType);
			object r = Invoke (() => c.Member.Invoke (self.Peer, margs));
			if (sig.Return == "V")
				return new JValue ();
			if (sig.Return.Length == 1)
				return ToJValue (r, r == null ? typeof (object) : r.GetType ());
			return new JValue (FromManaged (r));
		}

		static object Invoke (Func<object> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static object FromJValue (JValue v, Type t)
		{
			if (t == typeof (IntPtr)) return v.l;
			if (t == typeof (bool)) return v.z;
			if (t == typeof (sbyte)) return v.b;
			if (t == typeof (byte)) return (byte) v.b;
			if (t == typeof (char)) return v.c;
			if (t == typeof (short)) return v.s;
			if (t == typeof (int)) return v.i;
			if (t == typeof (long)) return v.j;
			if (t == typeof (float)) return v.f;
			if (t == typeof (double)) return v.d;
			return ToManaged (v.l, t);
		}

		static JValue ToJValue (object r, Type t)
		{
			if (r == null || t == typeof (void)) return new JValue ();
			if (r is IntPtr) return new JValue ((IntPtr) r);
			if (r is bool) return new JValue ((bool) r);
			if (r is sbyte) return new JValue ((sbyte) r);
			if (r is byte) return new JValue ((sbyte) (byte) r);
			if (r is char) return new JValue ((char) r);
			if (r is short) return new JValue ((short) r);
			if (r is int) return new JValue ((int) r);
			if (r is long) return new JValue ((long) r);
			if (r is float) return new JValue ((float) r);
			if (r is double) return new JValue ((double) r);
			return new JValue (FromManaged (r));
		}

		// Object creation

		internal static IntPtr NewAcw (Type type, string sig, JValue[] args)
		{
			JClass c = AcwClass (type);
			MethodBase ctor = null;
			for (JClass k = c; k != null && ctor == null; k = k.Super)
				k.Methods.TryGetValue ("<init>" + sig, out ctor);
			if (ctor == null && c.JavaType != null && sig == "()V")
				return NewJava (c, sig, args);
			if (ctor != null)
				return NewObject (c, CallJava (null, ctor, Sig.Parse (sig), args));
			return NewObject (c, null);
		}

		internal static IntPtr NewAcw (string jniName, string sig, JValue[] args)
		{
			Type t = BoundTypes (jniName).FirstOrDefault (x => !x.IsInterface && !x.IsAbstract);
			if (t != null)
				return NewAcw (t, sig, args);
			return NewJava (Class (jniName), sig, args);
		}

		internal static IntPtr NewThrowable (Java.Lang.Throwable t)
		{
			return NewObject (AcwClass (t.GetType ()), t);
		}

		internal static IntPtr NewJava (JClass c, string sig, JValue[] args)
		{
			MethodBase ctor;
			if (c.Methods.TryGetValue ("<init>" + sig, out ctor))
				return NewObject (c, CallJava (null, ctor, Sig.Parse (sig), args));
			if (sig == "()V" && c.JavaType != null && !c.JavaType.IsAbstract && c.JavaType.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
				return NewObject (c, Invoke (() => Activator.CreateInstance (c.JavaType, true)));
			if (c.Name == "java/lang/Object" && sig == "()V")
				return NewObject (c, null);
			throw NoSuchMethod (c, "<init>", sig);
		}

		// Member ids

		internal static IntPtr MemberId (IntPtr jclass, string name, string sig, bool isStatic, bool field)
		{
			JClass c = ClassOf (jclass);
			string key = (field ? "F:" : "M:") + (isStatic ? "S:" : "I:") + c.Name + "." + name + sig;
			lock (sync) {
				IntPtr id;
				if (memberIds.TryGetValue (key, out id))
					return id;
				id = (IntPtr) members.Count;
				members.Add (new JMember { Class = c, Name = name, Signature = sig, IsStatic = isStatic });
				memberIds [key] = id;
				return id;
			}
		}

		internal static JMember Member (IntPtr id)
		{
			lock (sync) {
				long i = (long) id;
				if (i <= 0 || i >= members.Count)
					throw new Java.Lang.NoSuchMethodError ("Invalid method or field id 0x" + i.ToString ("x"));
				return members [(int) i];
			}
		}

		internal static JValue[] Args (JValue* args, string sig)
		{
			int n = Sig.Parse (sig).Params.Length;
			var a = new JValue [n];
			for (int i = 0; i < n && args != null; i++)
				a [i] = args [i];
			return a;
		}

		internal static JValue[] Args (JValue[] args, string sig)
		{
			var a = new JValue [Sig.Parse (sig).Params.Length];
			if (args != null)
				Array.Copy (args, a, Math.Min (a.Length, args.Length));
			return a;
		}

		// Calls

		internal static JValue Call (IntPtr self, IntPtr jclass, IntPtr id, JValue[] args, bool nonvirtual)
		{
			JMember m = Member (id);
			Sig sig = Sig.Parse (m.Signature);
			string key = m.Name + m.Signature;
			if (m.IsStatic) {
				for (JClass c = m.Class; c != null; c = c.Super) {
					MethodBase mb;
					if (c.Methods.TryGetValue (key, out mb) && mb.IsStatic)
						return ToJValue (CallJava (null, mb, sig, args), sig);
				}
				JValue r;
				if (EnumStatic (m.Class, m.Name, m.Signature, args, out r))
					return r;
				throw NoSuchMethod (m.Class, m.Name, m.Signature);
			}
			if (self == IntPtr.Zero)
				throw new Java.Lang.NullPointerException ("Attempt to invoke " + m.Class.Name + "." + m.Name + m.Signature + " on a null object reference");
			JObj o = Obj (self);
			for (JClass c = nonvirtual ? ClassOf (jclass) : o.Class; c != null; c = c.Super) {
				Connector con;
				if (c.Connectors.TryGetValue (key, out con))
					return CallManaged (o, con, sig, args);
				MethodBase mb;
				if (c.Methods.TryGetValue (key, out mb) && (mb.IsStatic || mb.DeclaringType.IsInstanceOfType (o.Native)))
					return ToJValue (CallJava (mb.IsStatic ? null : o.Native, mb, sig, args), sig);
			}
			object result;
			if (Builtin (o, m.Name, m.Signature, args, out result))
				return ToJValue (result, sig);
			throw NoSuchMethod (o.Class, m.Name, m.Signature);
		}

		static Java.Lang.Throwable NoSuchMethod (JClass c, string name, string sig)
		{
			return new Java.Lang.NoSuchMethodError ("No Java implementation of " + c.Name.Replace ('/', '.') + "." + name + sig);
		}

		// Java side: a C# method marked [JavaMethod], with JNI arguments bound to its parameters.
		static object CallJava (object target, MethodBase m, Sig sig, JValue[] args)
		{
			ParameterInfo[] ps = m.GetParameters ();
			var values = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++) {
				if (i >= sig.Params.Length)
					break;
				string d = sig.Params [i];
				values [i] = d.Length == 1 ? Convert.ChangeType (FromJValue (args [i], Primitive (d [0])), ps [i].ParameterType) : ForJava (args [i].l, ps [i].ParameterType);
			}
			if (m is ConstructorInfo)
				return Invoke (() => ((ConstructorInfo) m).Invoke (values));
			return Invoke (() => m.Invoke (target, values));
		}

		static Type Primitive (char d)
		{
			switch (d) {
			case 'Z': return typeof (bool);
			case 'B': return typeof (sbyte);
			case 'C': return typeof (char);
			case 'S': return typeof (short);
			case 'I': return typeof (int);
			case 'J': return typeof (long);
			case 'F': return typeof (float);
			case 'D': return typeof (double);
			}
			return typeof (void);
		}

		internal static JValue ToJValue (object r, Sig sig)
		{
			if (sig.Return.Length == 1)
				return sig.Return == "V" || r == null ? new JValue () : ToJValue (Convert.ChangeType (r, Primitive (sig.Return [0])), Primitive (sig.Return [0]));
			return new JValue (ToHandle (r));
		}

		static object ForJava (IntPtr handle, Type p)
		{
			if (p == typeof (IntPtr))
				return handle;
			return ForJava (FromHandle (handle), p);
		}

		// A Java value (string, box, Java-side object, collection, array or JObj) bound to a Java-side parameter type.
		internal static object ForJava (object v, Type p)
		{
			if (p == typeof (IntPtr))
				return ToHandle (v);
			if (v == null)
				return p.IsValueType ? Activator.CreateInstance (p) : null;
			if (p.IsInstanceOfType (v))
				return v;
			if (p.IsArray && v is Array) {
				var src = (Array) v;
				Array dst = Array.CreateInstance (p.GetElementType (), src.Length);
				for (int i = 0; i < src.Length; i++)
					dst.SetValue (ForJava (src.GetValue (i), p.GetElementType ()), i);
				return dst;
			}
			if (p.IsGenericType && !(v is string) && v is IEnumerable) {
				Type def = p.GetGenericTypeDefinition ();
				Type[] a = p.GetGenericArguments ();
				if (a.Length == 2 && (def == typeof (IDictionary<,>) || def == typeof (Dictionary<,>) || def == typeof (IReadOnlyDictionary<,>))) {
					var d = (IDictionary) Activator.CreateInstance (typeof (Dictionary<,>).MakeGenericType (a));
					foreach (var kv in Entries (v))
						d [ForJava (kv.Key, a [0])] = ForJava (kv.Value, a [1]);
					return d;
				}
				if (a.Length == 1 && (def == typeof (ISet<>) || def == typeof (HashSet<>))) {
					object set = Activator.CreateInstance (typeof (HashSet<>).MakeGenericType (a));
					MethodInfo add = set.GetType ().GetMethod ("Add");
					foreach (object e in (IEnumerable) v)
						add.Invoke (set, new [] { ForJava (e, a [0]) });
					return set;
				}
				if (a.Length == 1 && p.IsAssignableFrom (typeof (List<>).MakeGenericType (a))) {
					var list = (IList) Activator.CreateInstance (typeof (List<>).MakeGenericType (a));
					foreach (object e in (IEnumerable) v)
						list.Add (ForJava (e, a [0]));
					return list;
				}
			}
			if (v is IConvertible && (p.IsPrimitive || p == typeof (decimal)))
				return Convert.ChangeType (v, p);
			if (p == typeof (string))
				return JavaToString (Obj (ToHandle (v)));
			throw new InvalidCastException ("Cannot pass Java " + ClassOfNative (v).Name + " as " + p.FullName);
		}

		static IEnumerable<KeyValuePair<object, object>> Entries (object v)
		{
			if (v is IDictionary) {
				foreach (DictionaryEntry e in (IDictionary) v)
					yield return new KeyValuePair<object, object> (e.Key, e.Value);
				yield break;
			}
			foreach (object e in (IEnumerable) v) {
				Type t = e.GetType ();
				yield return new KeyValuePair<object, object> (t.GetProperty ("Key").GetValue (e), t.GetProperty ("Value").GetValue (e));
			}
		}

		// Managed values to and from Java objects (the binding's side)

		internal static IntPtr FromManaged (object v)
		{
			if (v == null)
				return IntPtr.Zero;
			if (v is IntPtr)
				return (IntPtr) v;
			if (v is IJavaObject)
				return ((IJavaObject) v).Handle;
			if (v is string || v.GetType ().IsPrimitive)
				return ToHandle (v);
			if (v is Array) {
				var src = (Array) v;
				Type et = src.GetType ().GetElementType ();
				if (et.IsPrimitive || et == typeof (string))
					return NewObject (Class ("[" + Descriptor (et)), src.Clone ());
				var dst = new object [src.Length];
				for (int i = 0; i < dst.Length; i++)
					dst [i] = FromHandle (FromManaged (src.GetValue (i)));
				return NewObject (Class ("[" + Descriptor (et)), dst);
			}
			if (v is IDictionary || Generic (v.GetType (), typeof (IDictionary<,>)) != null) {
				var d = new Dictionary<object, object> ();
				foreach (var kv in Entries (v))
					d [FromHandle (FromManaged (kv.Key))] = FromHandle (FromManaged (kv.Value));
				return NewObject (Class ("java/util/HashMap"), d);
			}
			if (!(v is IList) && Generic (v.GetType (), typeof (ISet<>)) != null) {
				var s = new HashSet<object> ();
				foreach (object e in (IEnumerable) v)
					s.Add (FromHandle (FromManaged (e)));
				return NewObject (Class ("java/util/HashSet"), s);
			}
			if (v is IEnumerable) {
				var l = new List<object> ();
				foreach (object e in (IEnumerable) v)
					l.Add (FromHandle (FromManaged (e)));
				return NewObject (Class ("java/util/ArrayList"), l);
			}
			return ToHandle (v);
		}

		internal static object ToManaged (IntPtr handle, Type t)
		{
			if (t == typeof (IntPtr))
				return handle;
			if (handle == IntPtr.Zero)
				return t.IsValueType ? Activator.CreateInstance (t) : null;
			JObj o = Obj (handle);
			object v = o.Native;
			if (t == typeof (string))
				return v as string ?? JavaToString (o);
			if (typeof (IJavaObject).IsAssignableFrom (t))
				return GetObject (handle, t);
			if (t.IsPrimitive)
				return Convert.ChangeType (v, t);
			if (t.IsArray)
				return GetArray (handle, t.GetElementType ());
			if (t == typeof (object)) {
				if (v is string || v.GetType ().IsPrimitive)
					return v;
				if (v is IDictionary)
					return ToManaged (handle, typeof (IDictionary));
				if (v is IList)
					return ToManaged (handle, typeof (IList));
				return GetObject (handle, typeof (Java.Lang.Object));
			}
			if (t == typeof (IDictionary)) {
				var d = new Dictionary<object, object> ();
				foreach (var kv in Entries (v))
					d [ToManaged (ToHandle (kv.Key), typeof (object))] = ToManaged (ToHandle (kv.Value), typeof (object));
				return d;
			}
			if (t == typeof (IList) || t == typeof (ICollection) || t == typeof (IEnumerable)) {
				var l = new List<object> ();
				foreach (object e in (IEnumerable) v)
					l.Add (ToManaged (ToHandle (e), typeof (object)));
				return l;
			}
			if (t.IsGenericType) {
				Type def = t.GetGenericTypeDefinition ();
				Type[] a = t.GetGenericArguments ();
				if (a.Length == 2) {
					var d = (IDictionary) Activator.CreateInstance (typeof (Dictionary<,>).MakeGenericType (a));
					foreach (var kv in Entries (v))
						d [ToManaged (ToHandle (kv.Key), a [0])] = ToManaged (ToHandle (kv.Value), a [1]);
					return d;
				}
				if (a.Length == 1 && (def == typeof (ICollection<>) || def == typeof (ISet<>)) && !(v is IList)) {
					object set = Activator.CreateInstance (typeof (HashSet<>).MakeGenericType (a));
					MethodInfo add = set.GetType ().GetMethod ("Add");
					foreach (object e in (IEnumerable) v)
						add.Invoke (set, new [] { ToManaged (ToHandle (e), a [0]) });
					return set;
				}
				if (a.Length == 1) {
					var l = (IList) Activator.CreateInstance (typeof (List<>).MakeGenericType (a));
					foreach (object e in (IEnumerable) v)
						l.Add (ToManaged (ToHandle (e), a [0]));
					return l;
				}
			}
			if (t.IsInstanceOfType (v))
				return v;
			throw new InvalidCastException ("Cannot convert Java " + o.Class.Name + " to " + t.FullName);
		}

		// GetObject: the existing peer, or a bound type for the object's class, or T's invoker, or T.
		internal static IJavaObject GetObject (IntPtr handle, Type t)
		{
			if (handle == IntPtr.Zero)
				return null;
			JObj o = Obj (handle);
			if (o.Peer != null && t.IsInstanceOfType (o.Peer))
				return o.Peer;
			Type type = null;
			for (JClass c = o.Class; c != null && type == null && c.Name != "java/lang/Object"; c = c.Super)
				type = BoundTypes (c.Name).FirstOrDefault (x => t.IsAssignableFrom (x) && Wraps (x));
			if (type == null && (t.IsInterface || t.IsAbstract)) {
				string invoker = t.IsInterface ? t.GetCustomAttribute<RegisterAttribute> (false)?.Connector : null;
				type = FindType (string.IsNullOrEmpty (invoker) ? t.FullName + "Invoker" : invoker);
				if (type != null && !t.IsAssignableFrom (type))
					type = null;
			}
			if (type == null && Wraps (t))
				type = t;
			if (type == null)
				throw new InvalidCastException ("No managed type to wrap Java " + o.Class.Name + " as " + t.FullName);
			return (IJavaObject) Invoke (() => Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null));
		}

		static bool Wraps (Type t)
		{
			return t.IsClass && !t.IsAbstract && !t.Name.EndsWith ("Consts", StringComparison.Ordinal)
				&& t.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null) != null;
		}

		internal static bool IsInstanceOf (IntPtr handle, IntPtr jclass)
		{
			if (handle == IntPtr.Zero)
				return false;
			return IsAssignable (Obj (handle).Class, ClassOf (jclass));
		}

		static bool IsAssignable (JClass c, JClass target)
		{
			for (; c != null; c = c.Super) {
				if (c == target || c.Interfaces.Any (i => IsAssignable (i, target)))
					return true;
			}
			return false;
		}

		// Arrays

		internal static Array GetArray (IntPtr handle, Type elementType)
		{
			if (handle == IntPtr.Zero)
				return null;
			var src = (Array) FromHandle (handle);
			Array dst = Array.CreateInstance (elementType, src.Length);
			for (int i = 0; i < src.Length; i++)
				dst.SetValue (ToManaged (ToHandle (src.GetValue (i)), elementType), i);
			return dst;
		}

		internal static void CopyArray (IntPtr handle, Array dest)
		{
			Array src = GetArray (handle, dest.GetType ().GetElementType ());
			Array.Copy (src, dest, Math.Min (src.Length, dest.Length));
		}

		internal static void CopyArray (Array src, IntPtr handle)
		{
			var dst = (Array) FromHandle (handle);
			Type et = dst.GetType ().GetElementType ();
			for (int i = 0; i < Math.Min (src.Length, dst.Length); i++) {
				object v = FromHandle (FromManaged (src.GetValue (i)));
				dst.SetValue (et == typeof (object) ? v : Convert.ChangeType (v, et), i);
			}
		}

		// Fields

		internal static MemberInfo Field (JClass c, string name, object native, out object target)
		{
			for (; c != null; c = c.Super) {
				MemberInfo f;
				if (c.Fields.TryGetValue (name, out f)) {
					bool isStatic = f is FieldInfo ? ((FieldInfo) f).IsStatic : ((PropertyInfo) f).GetMethod.IsStatic;
					target = isStatic ? null : native;
					return f;
				}
			}
			throw new Java.Lang.NoSuchFieldError ("No Java implementation of field " + c?.Name + "." + name);
		}

		internal static JValue GetField (IntPtr self, IntPtr id)
		{
			JMember m = Member (id);
			object native = m.IsStatic ? null : Obj (self).Native;
			JClass c = m.IsStatic ? m.Class : Obj (self).Class;
			object target;
			MemberInfo f = FieldOf (c, m, native, out target);
			object v = f is FieldInfo ? ((FieldInfo) f).GetValue (target) : ((PropertyInfo) f).GetValue (target);
			return ToJValue (v, Sig.Parse ("()" + m.Signature));
		}

		internal static void SetField (IntPtr self, IntPtr id, JValue value)
		{
			JMember m = Member (id);
			object native = m.IsStatic ? null : Obj (self).Native;
			JClass c = m.IsStatic ? m.Class : Obj (self).Class;
			object target;
			MemberInfo f = FieldOf (c, m, native, out target);
			Type ft = f is FieldInfo ? ((FieldInfo) f).FieldType : ((PropertyInfo) f).PropertyType;
			object v = m.Signature.Length == 1 ? Convert.ChangeType (FromJValue (value, Primitive (m.Signature [0])), ft) : ForJava (value.l, ft);
			if (f is FieldInfo)
				((FieldInfo) f).SetValue (target, v);
			else
				((PropertyInfo) f).SetValue (target, v);
		}

		static MemberInfo FieldOf (JClass c, JMember m, object native, out object target)
		{
			try {
				return Field (c, m.Name, native, out target);
			} catch (Java.Lang.NoSuchFieldError) {
				throw new Java.Lang.NoSuchFieldError ("No Java implementation of field " + c.Name.Replace ('/', '.') + "." + m.Name + " " + m.Signature);
			}
		}

		// java/lang/Object, java/lang/Enum, the boxes and Throwable, for every object

		static bool Builtin (JObj o, string name, string sig, JValue[] args, out object result)
		{
			object v = o.Native;
			result = null;
			switch (name + sig) {
			case "toString()Ljava/lang/String;":
				result = JavaToString (o);
				return true;
			case "equals(Ljava/lang/Object;)Z":
				result = JavaEquals (o, args [0].l);
				return true;
			case "hashCode()I":
				result = v is JObj || v is JEnum ? RuntimeHelpers.GetHashCode (v) : v.GetHashCode ();
				return true;
			case "getClass()Ljava/lang/Class;":
				result = o.Class;
				return true;
			case "name()Ljava/lang/String;":
				if (!(v is JEnum))
					return false;
				result = ((JEnum) v).Name;
				return true;
			case "ordinal()I":
				if (!(v is JEnum))
					return false;
				result = ((JEnum) v).Ordinal;
				return true;
			case "getMessage()Ljava/lang/String;":
				if (!(v is Exception))
					return false;
				result = ((Exception) v).Message;
				return true;
			case "intValue()I":
			case "longValue()J":
			case "doubleValue()D":
			case "floatValue()F":
			case "booleanValue()Z":
				if (!(v is IConvertible) || v is string)
					return false;
				result = v;
				return true;
			}
			return false;
		}

		internal static string JavaToString (JObj o)
		{
			object v = o.Native;
			if (v is bool)
				return (bool) v ? "true" : "false";
			if (v is JObj)
				return o.Class.Name.Replace ('/', '.') + "@" + ((long) o.Handle).ToString ("x");
			if (v is JClass)
				return "class " + ((JClass) v).Name.Replace ('/', '.');
			return Convert.ToString (v, System.Globalization.CultureInfo.InvariantCulture);
		}

		internal static bool JavaEquals (JObj o, IntPtr other)
		{
			if (other == IntPtr.Zero)
				return false;
			object a = o.Native, b = Obj (other).Native;
			if (ReferenceEquals (a, b))
				return true;
			if (a is JObj || a is JEnum || a is JClass)
				return false;
			return a.Equals (b);
		}

		internal static bool Equals (IntPtr a, IntPtr b)
		{
			if (a == b)
				return true;
			if (a == IntPtr.Zero || b == IntPtr.Zero)
				return false;
			JObj o = Obj (a);
			IntPtr id = MemberId (o.Class.Handle, "equals", "(Ljava/lang/Object;)Z", false, false);
			return Call (a, IntPtr.Zero, id, new [] { new JValue (b) }, false).z;
		}

		static bool EnumStatic (JClass c, string name, string sig, JValue[] args, out JValue result)
		{
			result = new JValue ();
			if (c.JavaType == null || !typeof (JEnum).IsAssignableFrom (c.JavaType))
				return false;
			var constants = c.Fields.Values
				.Select (f => f is FieldInfo ? ((FieldInfo) f).GetValue (null) : ((PropertyInfo) f).GetValue (null))
				.OfType<JEnum> ().Distinct ().OrderBy (e => e.Ordinal).ToArray ();
			if (name == "values" && sig == "()[L" + c.Name + ";") {
				result = new JValue (NewObject (Class ("[L" + c.Name + ";"), constants.Cast<object> ().ToArray ()));
				return true;
			}
			if (name == "valueOf" && sig == "(Ljava/lang/String;)L" + c.Name + ";") {
				string n = FromHandle (args [0].l) as string;
				JEnum e = constants.FirstOrDefault (x => x.Name == n);
				if (e == null)
					throw new Java.Lang.IllegalArgumentException ("No enum constant " + c.Name.Replace ('/', '.') + "." + n);
				result = new JValue (ToHandle (e));
				return true;
			}
			return false;
		}

		// JavaVm.Call: the Java side calling any object, Java-side or managed peer.
		internal static object Call (IntPtr target, string name, string sig, object[] args)
		{
			Sig s = Sig.Parse (sig);
			if (args == null)
				args = new object [s.Params.Length];
			var a = new JValue [s.Params.Length];
			for (int i = 0; i < a.Length; i++) {
				string d = s.Params [i];
				a [i] = d.Length == 1 ? ToJValue (Convert.ChangeType (args [i], Primitive (d [0])), Primitive (d [0])) : new JValue (ToHandle (args [i]));
			}
			object native = FromHandle (target);
			JValue r;
			if (native is JClass)
				r = Call (IntPtr.Zero, IntPtr.Zero, MemberId (target, name, sig, true, false), a, false);
			else
				r = Call (target, IntPtr.Zero, MemberId (Obj (target).Class.Handle, name, sig, false, false), a, false);
			if (s.Return == "V")
				return null;
			if (s.Return.Length == 1)
				return FromJValue (r, Primitive (s.Return [0]));
			return FromHandle (r.l);
		}
	}
}
