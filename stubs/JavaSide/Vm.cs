// STAND-IN: the Java virtual machine side of the stand-in runtime. Java-side objects are plain C#
// objects (string for java.lang.String, boxed primitives, List<object?> for java.util.List,
// byte[] for byte[], JObject subclasses for library classes); JNI handles index this table.
// Handles are kept for the life of the process. Java classes are found by their JNI names, and
// their members by the "name.signature" keys that the bindings use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace JavaSide
{
	/// <summary>Marks a C# class that stands for a Java class, with the Java names it implements.</summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name, params string[] interfaces) { Name = name; Interfaces = interfaces; }
		public string Name { get; }
		public string[] Interfaces { get; }
	}

	/// <summary>Marks a Java member by its "name.signature" key; "&lt;init&gt;.sig" for constructors (static factories).</summary>
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
	public sealed class JavaMemberAttribute : Attribute
	{
		public JavaMemberAttribute (string key) { Key = key; }
		public string Key { get; }
	}

	/// <summary>Base of Java-side library objects. toString, equals and hashCode are the .NET ones.</summary>
	public abstract class JObject
	{
		public virtual JavaClass Class => PeerClass ?? Vm.FindClass (GetType ().GetCustomAttribute<JavaClassAttribute> (true)!.Name);

		/// <summary>The class of a managed subclass's peer, which stands in for its superclass's object.</summary>
		public JavaClass? PeerClass { get; set; }
	}

	/// <summary>The peer of a managed object whose Java superclass is java.lang.Object.</summary>
	public sealed class JPeer : JObject
	{
	}

	/// <summary>A Java throwable. It is raised on the Java side as a JavaException.</summary>
	public sealed class JThrowable : JObject
	{
		public JThrowable (string className, string? message) { ClassName = className; Message = message; }
		public string ClassName { get; }
		public string? Message { get; }
		public override JavaClass Class => Vm.FindClass (ClassName);
		public override string ToString () => ClassName.Replace ('/', '.') + (Message == null ? "" : ": " + Message);
	}

	/// <summary>Carries a Java throwable through Java-side C# code.</summary>
	public sealed class JavaException : Exception
	{
		public JavaException (string className, string? message) : this (new JThrowable (className, message)) { }
		public JavaException (JThrowable throwable) : base (throwable.Message) { Throwable = throwable; }
		public JThrowable Throwable { get; }
	}

	/// <summary>A Java member: a reflected C# member or a native method bound to a managed handler.</summary>
	public abstract class JavaMethod
	{
		public abstract object? Invoke (object? target, object?[] args);
	}

	sealed class ReflectedMethod : JavaMethod
	{
		readonly MethodInfo method;
		public ReflectedMethod (MethodInfo method) { this.method = method; }
		public override object? Invoke (object? target, object?[] args)
		{
			try {
				return method.Invoke (method.IsStatic ? null : target, args);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}
	}

	/// <summary>A Java class (java.lang.Class): its name, superclass, interfaces and members.</summary>
	public sealed class JavaClass : JObject
	{
		internal readonly Dictionary<string, JavaMethod> Methods = new ();
		public JavaClass (string name, string? super, IEnumerable<string> interfaces)
		{
			Name = name; SuperName = super; Interfaces = interfaces.ToArray ();
		}
		public string Name { get; }
		public string? SuperName { get; }
		public string[] Interfaces { get; }
		public override JavaClass Class => Vm.FindClass ("java/lang/Class");
		public override string ToString () => "class " + Name.Replace ('/', '.');

		/// <summary>This class, then its superclasses, then all interfaces.</summary>
		public IEnumerable<JavaClass> Ancestry ()
		{
			var seen = new List<JavaClass> ();
			for (var c = this; c != null; c = c.SuperName == null ? null : Vm.FindClass (c.SuperName))
				seen.Add (c);
			for (int i = 0; i < seen.Count; i++)
				foreach (var n in seen [i].Interfaces)
					if (!seen.Any (s => s.Name == n))
						seen.Add (Vm.FindClass (n));
			return seen;
		}

		public bool IsAssignableTo (JavaClass other) => Ancestry ().Contains (other);

		public JavaMethod? Find (string key)
		{
			foreach (var c in Ancestry ())
				if (c.Methods.TryGetValue (key, out var m))
					return m;
			return null;
		}
	}

	/// <summary>The handle table and the class table.</summary>
	public static class Vm
	{
		static readonly object gate = new ();
		static readonly List<object?> objects = new () { null };
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, JavaClass> classes = new ();
		static readonly List<string> methodIds = new () { "" };
		static Dictionary<string, Type>? backing;

		// Classes with no C# class of their own: name, superclass.
		static readonly Dictionary<string, string?> plain = new () {
			["java/lang/Object"] = null,
			["java/lang/Class"] = "java/lang/Object",
			["java/lang/String"] = "java/lang/Object",
			["java/lang/Number"] = "java/lang/Object",
			["java/lang/Long"] = "java/lang/Number",
			["java/lang/Integer"] = "java/lang/Number",
			["java/lang/Boolean"] = "java/lang/Object",
			["java/lang/Character"] = "java/lang/Object",
			["java/util/ArrayList"] = "java/lang/Object",
			["java/util/LinkedHashMap"] = "java/lang/Object",
			["[B"] = "java/lang/Object",
			["java/lang/Throwable"] = "java/lang/Object",
			["java/lang/Exception"] = "java/lang/Throwable",
			["java/lang/RuntimeException"] = "java/lang/Exception",
			["java/lang/IllegalArgumentException"] = "java/lang/RuntimeException",
			["java/lang/IllegalStateException"] = "java/lang/RuntimeException",
			["java/lang/IndexOutOfBoundsException"] = "java/lang/RuntimeException",
			["java/lang/NullPointerException"] = "java/lang/RuntimeException",
			["java/lang/UnsupportedOperationException"] = "java/lang/RuntimeException",
			["java/lang/NoSuchMethodError"] = "java/lang/Throwable",
			["java/io/IOException"] = "java/lang/Exception",
			["java/io/FileNotFoundException"] = "java/io/IOException",
			["java/io/EOFException"] = "java/io/IOException",
			["java/lang/ArrayIndexOutOfBoundsException"] = "java/lang/IndexOutOfBoundsException",
			["java/util/NoSuchElementException"] = "java/lang/RuntimeException",
			["java/nio/charset/UnsupportedCharsetException"] = "java/lang/IllegalArgumentException",
		};

		/// <summary>The handle of a Java-side object; the same object always has the same handle.</summary>
		public static IntPtr Handle (object? o)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (gate) {
				if (!handles.TryGetValue (o, out var h)) {
					h = (IntPtr) objects.Count;
					objects.Add (o);
					handles [o] = h;
				}
				return h;
			}
		}

		public static object? Resolve (IntPtr handle)
		{
			lock (gate) {
				if (handle == IntPtr.Zero)
					return null;
				if ((long) handle < 0 || (long) handle >= objects.Count)
					throw new ArgumentException ($"invalid JNI handle 0x{(long) handle:x}");
				return objects [(int) handle];
			}
		}

		public static T ResolveAs<T> (IntPtr handle) => (T) Resolve (handle)!;

		public static IntPtr MethodId (string key)
		{
			lock (gate) {
				int i = methodIds.IndexOf (key);
				if (i < 0) { i = methodIds.Count; methodIds.Add (key); }
				return (IntPtr) i;
			}
		}

		public static string MethodKey (IntPtr id)
		{
			lock (gate) return methodIds [(int) id];
		}

		static Dictionary<string, Type> Backing ()
		{
			if (backing == null) {
				var map = new Dictionary<string, Type> ();
				foreach (var t in typeof (Vm).Assembly.GetTypes ()) {
					var a = t.GetCustomAttribute<JavaClassAttribute> (false);
					if (a != null)
						map [a.Name] = t;
				}
				backing = map;
			}
			return backing;
		}

		public static JavaClass FindClass (string name)
		{
			lock (gate) {
				if (classes.TryGetValue (name, out var c))
					return c;
				if (Backing ().TryGetValue (name, out var t)) {
					var a = t.GetCustomAttribute<JavaClassAttribute> (false)!;
					var superName = t.BaseType?.GetCustomAttribute<JavaClassAttribute> (false)?.Name ?? (name == "java/lang/Object" ? null : "java/lang/Object");
					c = new JavaClass (name, superName, a.Interfaces);
					foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
						foreach (var k in m.GetCustomAttributes<JavaMemberAttribute> ())
							c.Methods [k.Key] = new ReflectedMethod (m);
					foreach (var p in t.GetProperties (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly))
						foreach (var k in p.GetCustomAttributes<JavaMemberAttribute> ())
							c.Methods [k.Key] = new ReflectedMethod (p.GetMethod!);
				} else if (plain.TryGetValue (name, out var super)) {
					c = new JavaClass (name, super, Array.Empty<string> ());
				} else if (name.StartsWith ("java/") || name.StartsWith ("kotlin/") || name.StartsWith ("okio/")) {
					// An interface or class of the library that the stand-in has no members for.
					c = new JavaClass (name, "java/lang/Object", Array.Empty<string> ());
				} else {
					throw new JavaException ("java/lang/NoClassDefFoundError", name);
				}
				classes [name] = c;
				return c;
			}
		}

		/// <summary>A new Java-side object of the C# type behind a Java class, to be a peer's base.</summary>
		public static JObject NewPeerObject (string superName)
		{
			lock (gate)
				return Backing ().TryGetValue (superName, out var t) && !t.IsAbstract
					? (JObject) Activator.CreateInstance (t, true)!
					: new JPeer ();
		}

		/// <summary>Adds a class made at run time, such as the peer class of a managed subclass.</summary>
		public static void DefineClass (JavaClass c)
		{
			lock (gate) classes [c.Name] = c;
		}

		public static JavaClass ClassOf (object o) => o switch {
			JObject j => j.Class,
			string => FindClass ("java/lang/String"),
			long => FindClass ("java/lang/Long"),
			int => FindClass ("java/lang/Integer"),
			bool => FindClass ("java/lang/Boolean"),
			char => FindClass ("java/lang/Character"),
			byte[] => FindClass ("[B"),
			List<object?> => FindClass ("java/util/ArrayList"),
			Dictionary<object, object?> => FindClass ("java/util/LinkedHashMap"),
			_ => FindClass ("java/lang/Object"),
		};

		/// <summary>Java's toString of any Java-side object.</summary>
		public static string JavaToString (object? o) => o switch {
			null => "null",
			bool b => b ? "true" : "false",
			List<object?> l => "[" + string.Join (", ", l.Select (JavaToString)) + "]",
			_ => o.ToString () ?? "",
		};

		/// <summary>Finds a member: on the object's own class when virtual, else on the named class.</summary>
		public static JavaMethod Method (JavaClass cls, string key)
		{
			var m = cls.Find (key);
			if (m != null)
				return m;
			switch (key) {
			case "toString.()Ljava/lang/String;": return Builtin.ToStringMethod;
			case "equals.(Ljava/lang/Object;)Z": return Builtin.EqualsMethod;
			case "hashCode.()I": return Builtin.HashCodeMethod;
			}
			throw new JavaException ("java/lang/NoSuchMethodError", cls.Name + "." + key);
		}

		/// <summary>Calls a member from Java-side code, virtually on the target's class.</summary>
		public static object? CallVirtual (object target, string key, params object?[] args) =>
			Method (ClassOf (target), key).Invoke (target, args);

		/// <summary>Calls a static member, or a constructor ("&lt;init&gt;.sig"), of a class.</summary>
		public static object? CallStatic (string className, string key, params object?[] args) =>
			Method (FindClass (className), key).Invoke (null, args);

		/// <summary>The parameter kinds of a "name.(sig)ret" key: one letter each, L for references.</summary>
		public static (char[] parameters, char result) Signature (string key)
		{
			int open = key.IndexOf ('('), close = key.IndexOf (')');
			var ps = new List<char> ();
			for (int i = open + 1; i < close; i++) {
				char k = key [i];
				if (k == '[') {
					while (key [i] == '[') i++;
					if (key [i] == 'L') i = key.IndexOf (';', i);
					k = 'L';
				} else if (k == 'L') {
					i = key.IndexOf (';', i);
				}
				ps.Add (k);
			}
			char r = key [close + 1];
			return (ps.ToArray (), r == '[' ? 'L' : r);
		}

		static class Builtin
		{
			public static readonly JavaMethod ToStringMethod = new Lambda ((t, a) => JavaToString (t));
			public static readonly JavaMethod EqualsMethod = new Lambda ((t, a) => Equals (t, a [0]));
			public static readonly JavaMethod HashCodeMethod = new Lambda ((t, a) => t!.GetHashCode ());
		}

		sealed class Lambda : JavaMethod
		{
			readonly Func<object?, object?[], object?> body;
			public Lambda (Func<object?, object?[], object?> body) { this.body = body; }
			public override object? Invoke (object? target, object?[] args) => body (target, args);
		}
	}
}
