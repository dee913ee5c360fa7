// STAND-IN for Java.Interop of the .NET for Android runtime: only the members that the bindings
// call. A call finds the Java member by its "name.signature" key in the Java-side class table
// (JavaSide.Vm) and runs it on the Java-side object that the handle names.
using System;
using System.Runtime.InteropServices;
using JavaSide;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	/// <summary>One JNI argument; the same layout as Android.Runtime.JValue.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] public bool z;
		[FieldOffset (0)] public sbyte b;
		[FieldOffset (0)] public char c;
		[FieldOffset (0)] public short s;
		[FieldOffset (0)] public int i;
		[FieldOffset (0)] public long j;
		[FieldOffset (0)] public float f;
		[FieldOffset (0)] public double d;
		[FieldOffset (0)] public IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}

	public sealed class JniType
	{
		internal JniType (JavaClass javaClass) { JavaClass = javaClass; }
		internal JavaClass JavaClass { get; }
		public JniObjectReference PeerReference => new JniObjectReference (Vm.Handle (JavaClass));
	}

	public class JniPeerMembers
	{
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (Vm.FindClass (JniPeerTypeName));
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
	}

	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		object? Call (bool isVirtual, string id, IJavaPeerable self, JniArgumentValue* args)
		{
			var target = Vm.Resolve (self.PeerReference.Handle) ?? throw new ObjectDisposedException (self.GetType ().Name);
			// As in Java.Interop, a virtual call from a managed subclass runs the declaring class's
			// own member, so that base calls from an override do not come back to it.
			var cls = isVirtual && Android.Runtime.Peers.IsBindingType (self.GetType ()) ? Vm.ClassOf (target) : members.JniPeerType.JavaClass;
			return Android.Runtime.Peers.Invoke (Vm.Method (cls, id), target, id, args);
		}

		object? CallAbstract (string id, IJavaPeerable self, JniArgumentValue* args)
		{
			var target = Vm.Resolve (self.PeerReference.Handle)!;
			return Android.Runtime.Peers.Invoke (Vm.Method (Vm.ClassOf (target), id), target, id, args);
		}

		public bool InvokeNonvirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) Call (false, id, self, args)!;
		public JniObjectReference InvokeNonvirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Ref (Call (false, id, self, args));
		public long InvokeNonvirtualInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => (long) Call (false, id, self, args)!;
		public int InvokeNonvirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) Call (false, id, self, args)!;
		public void InvokeNonvirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Call (false, id, self, args);
		public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Call (true, id, self, args);
		public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Ref (Call (true, id, self, args));
		public bool InvokeAbstractBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) CallAbstract (id, self, args)!;
		public void InvokeAbstractVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => CallAbstract (id, self, args);
		public long InvokeAbstractInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => (long) CallAbstract (id, self, args)!;
		public int InvokeAbstractInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) CallAbstract (id, self, args)!;
		public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Ref (CallAbstract (id, self, args));

		/// <summary>Runs the Java constructor with this signature and returns the new object.</summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* args)
		{
			// The declaring type is ignored here, and the Java constructor runs at once on the JNI
			// peer class for every caller.
			string id = "<init>." + constructorSignature;
			return Ref (Android.Runtime.Peers.Invoke (Vm.Method (members.JniPeerType.JavaClass, id), null, id, args));
		}

		/// <summary>
		/// Empty in this stub, since StartCreateInstance has already run the constructor; in
		/// Java.Interop this call can run the constructor on an object that StartCreateInstance
		/// only allocated.
		/// </summary>
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* args) { }

		static JniObjectReference Ref (object? o) => new JniObjectReference (Vm.Handle (o));
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args) =>
			new JniObjectReference (Vm.Handle (Android.Runtime.Peers.Invoke (Vm.Method (members.JniPeerType.JavaClass, id), null, id, args)));
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		public unsafe JniObjectReference GetObjectValue (string id) =>
			new JniObjectReference (Vm.Handle (Android.Runtime.Peers.Invoke (Vm.Method (members.JniPeerType.JavaClass, id), null, id, null)));
	}
}
