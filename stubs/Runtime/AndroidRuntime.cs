// STAND-IN for Android.Runtime of the .NET for Android runtime: only the members that the
// bindings call. JNIEnv works on the handle table of JavaSide.Vm; Peers keeps the managed
// wrapper of each handle and picks the wrapper type from the Register attributes, using the
// "…Invoker" class for an interface or abstract type, as the runtime does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Java.Interop;
using JavaSide;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>One JNI argument for the JNIEnv.Call* methods; the same layout as JniArgumentValue.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] long j;
		[FieldOffset (0)] IntPtr l;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] bool z;
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (bool value) : this () { z = value; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class Extensions
	{
		/// <summary>The wrapper of the same Java object as T, or an error when the Java object is no T.</summary>
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			if (instance is TResult r)
				return r;
			var type = Peers.ConcreteType (typeof (TResult));
			return (TResult) Peers.Create (type, instance.Handle, JniHandleOwnership.DoNotTransfer);
		}
	}

	/// <summary>The managed side of the handle table: wrappers, wrapper types and calls.</summary>
	public static class Peers
	{
		static readonly Dictionary<IntPtr, IJavaObject> wrappers = new ();
		static Dictionary<string, List<Type>>? registered;

		static Peers ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => { lock (wrappers) registered = null; };
		}

		internal static void Add (IntPtr handle, IJavaObject wrapper)
		{
			lock (wrappers)
				if (handle != IntPtr.Zero && !wrappers.ContainsKey (handle))
					wrappers [handle] = wrapper;
		}

		internal static IJavaObject? Find (IntPtr handle)
		{
			lock (wrappers)
				return wrappers.TryGetValue (handle, out var w) ? w : null;
		}

		static readonly Dictionary<Type, JavaClass> peerClasses = new ();

		/// <summary>
		/// Makes the Java-side peer of a managed subclass: an object of the Java superclass whose
		/// class binds each member that the subclass overrides or implements to the handler that
		/// its Register attribute names, as the runtime registers native methods.
		/// </summary>
		internal static IntPtr NewPeer (IJavaObject managed)
		{
			var type = managed.GetType ();
			JavaClass? cls;
			lock (peerClasses)
				if (!peerClasses.TryGetValue (type, out cls))
					peerClasses [type] = cls = DefinePeerClass (type);
			var peer = Vm.NewPeerObject (cls.SuperName!);
			peer.PeerClass = cls;
			return Vm.Handle (peer);
		}

		static JavaClass DefinePeerClass (Type type)
		{
			var bound = type.BaseType!;
			while (!IsBindingType (bound))
				bound = bound.BaseType!;
			var interfaces = type.GetInterfaces ().Where (IsBindingType).ToList ();
			var cls = new JavaClass ("managed/" + type.FullName!.Replace ('.', '/'), bound.GetCustomAttribute<RegisterAttribute> (false)!.Name,
				interfaces.Select (i => i.GetCustomAttribute<RegisterAttribute> (false)!.Name));
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
			var members = interfaces.SelectMany (i => i.GetMethods ()).Select (m => (m, true)).ToList ();
			for (var b = bound; b != null; b = b.BaseType)
				members.AddRange (b.GetMethods (all | BindingFlags.DeclaredOnly).Where (m => m.IsVirtual).Select (m => (m, false)));
			foreach (var (m, fromInterface) in members) {
				var r = m.GetCustomAttribute<RegisterAttribute> ();
				if (r?.Signature == null || string.IsNullOrEmpty (r.Connector) || cls.Methods.ContainsKey (r.Name + "." + r.Signature))
					continue;
				if (!fromInterface && !m.IsAbstract && m.GetBaseDefinition () is var d && type.GetMethods (all).All (o => o.GetBaseDefinition () != d || o.DeclaringType == m.DeclaringType))
					continue;
				var parts = r.Connector.Split (':', 2);
				var owner = parts.Length > 1 ? Type.GetType (parts [1], true)! : m.DeclaringType!;
				var handler = (Delegate) owner.GetMethod (parts [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)!.Invoke (null, null)!;
				cls.Methods [r.Name + "." + r.Signature] = new NativeMethod (handler);
			}
			Vm.DefineClass (cls);
			return cls;
		}

		/// <summary>A Java member bound to a managed n_ handler, called with JNI values.</summary>
		sealed class NativeMethod : JavaMethod
		{
			readonly Delegate handler;
			public NativeMethod (Delegate handler) { this.handler = handler; }

			public override object? Invoke (object? target, object?[] args)
			{
				var ps = handler.Method.GetParameters ();
				var values = new object?[args.Length + 2];
				values [0] = IntPtr.Zero;
				values [1] = Vm.Handle (target);
				for (int i = 0; i < args.Length; i++)
					values [i + 2] = ps [i + 2].ParameterType == typeof (IntPtr) ? Vm.Handle (args [i]) : args [i];
				object? result;
				try {
					result = handler.DynamicInvoke (values);
				} catch (TargetInvocationException e) when (e.InnerException is Java.Lang.Throwable t) {
					throw new JavaException ((JThrowable) Vm.Resolve (t.Handle)!);
				} catch (TargetInvocationException e) when (e.InnerException != null) {
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
					throw;
				}
				return result is IntPtr h ? Vm.Resolve (h) : result;
			}
		}

		/// <summary>True for a type that binds a Java class, false for a managed subclass of one.</summary>
		public static bool IsBindingType (Type t) => t.GetCustomAttribute<RegisterAttribute> (false) is { } a && (a.DoNotGenerateAcw || t.IsInterface);

		static Dictionary<string, List<Type>> Registered ()
		{
			lock (wrappers) {
				if (registered != null)
					return registered;
				var map = new Dictionary<string, List<Type>> ();
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
					Type?[] types;
					try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types; }
					foreach (var t in types)
						if (t != null && IsBindingType (t)) {
							var name = t.GetCustomAttribute<RegisterAttribute> (false)!.Name;
							if (!map.TryGetValue (name, out var list))
								map [name] = list = new List<Type> ();
							list.Add (t);
						}
				}
				return registered = map;
			}
		}

		/// <summary>An interface or abstract type's Invoker class, else the type itself.</summary>
		public static Type ConcreteType (Type t)
		{
			if (!t.IsInterface && !t.IsAbstract)
				return t;
			return t.Assembly.GetType (t.FullName + "Invoker") ?? throw new InvalidCastException ($"No Invoker for {t.FullName}");
		}

		/// <summary>The wrapper type for a Java object: the nearest bound class or interface that fits T.</summary>
		static Type WrapperType (object javaObject, Type wanted)
		{
			var map = Registered ();
			foreach (var c in Vm.ClassOf (javaObject).Ancestry ())
				if (map.TryGetValue (c.Name, out var types))
					foreach (var t in types.OrderBy (t => t.IsInterface || t.IsAbstract)) {
						var concrete = t.IsInterface || t.IsAbstract ? t.Assembly.GetType (t.FullName + "Invoker") : t;
						if (concrete != null && wanted.IsAssignableFrom (concrete))
							return concrete;
					}
			return ConcreteType (wanted);
		}

		internal static IJavaObject Create (Type type, IntPtr handle, JniHandleOwnership transfer) =>
			(IJavaObject) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null)!;

		public static object? GetObject (IntPtr handle, Type wanted)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Find (handle) is { } existing && wanted.IsInstanceOfType (existing))
				return existing;
			var javaObject = Vm.Resolve (handle)!;
			return Create (WrapperType (javaObject, wanted), handle, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>A Java-side value as a managed value of type t (string, primitive or wrapper).</summary>
		public static object? ToManaged (object? value, Type t)
		{
			if (value == null)
				return null;
			if (t == typeof (string) || t.IsPrimitive)
				return value;
			if (t == typeof (object))
				return value is string ? value : GetObject (Vm.Handle (value), typeof (Java.Lang.Object));
			return GetObject (Vm.Handle (value), t);
		}

		/// <summary>A managed value as a Java-side value.</summary>
		public static object? ToJava (object? value) => value switch {
			null => null,
			IJavaObject j => Vm.Resolve (j.Handle),
			string or bool or int or long or char => value,
			_ => throw new ArgumentException ($"{value.GetType ()} has no Java form"),
		};

		/// <summary>Runs a Java member with JNI arguments; a Java exception comes out as its Throwable wrapper.</summary>
		public static unsafe object? Invoke (JavaMethod method, object? target, string id, JniArgumentValue* args)
		{
			var kinds = id.Contains ('(') ? Vm.Signature (id).parameters : Array.Empty<char> ();
			var values = new object?[kinds.Length];
			for (int i = 0; i < kinds.Length; i++)
				values [i] = kinds [i] switch {
					'Z' => args [i].z,
					'B' => args [i].b,
					'C' => args [i].c,
					'S' => args [i].s,
					'I' => args [i].i,
					'J' => args [i].j,
					'F' => args [i].f,
					'D' => args [i].d,
					_ => Vm.Resolve (args [i].l),
				};
			try {
				return method.Invoke (target, values);
			} catch (JavaException e) {
				throw (Java.Lang.Throwable) GetObject (Vm.Handle (e.Throwable), typeof (Java.Lang.Throwable))!;
			}
		}
	}
}
