// STAND-IN for the Java.Lang, Java.IO and Java.Util bindings of the .NET for Android runtime:
// only the members that the bindings, the example and the tests call. Each wrapper holds a
// handle of JavaSide.Vm; a managed subclass of Java.Lang.Object gets a Java-side peer of its own.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using JavaSide;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public Object () : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		/// <summary>Wraps a handle; with none, a managed subclass gets its Java-side peer here.</summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero && !Peers.IsBindingType (GetType ()))
				handle = Peers.NewPeer (this);
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>
		/// The transfer argument is ignored in this stub. The .NET for Android runtime uses it to
		/// take ownership of the reference, turning a local reference into a global one and
		/// deleting the local.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Peers.Add (value, this);
		}

		/// <summary>
		/// Ownership is ignored here. The runtime's GetObject honours it, deleting a local
		/// reference passed with TransferLocalRef.
		/// </summary>
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) Peers.GetObject (handle, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		public override string ToString () => Vm.JavaToString (Vm.Resolve (handle));
		public override bool Equals (object? obj) =>
			obj is IJavaObject other && (bool) Vm.CallVirtual (Vm.Resolve (handle)!, "equals.(Ljava/lang/Object;)Z", Vm.Resolve (other.Handle))!;
		public override int GetHashCode () => (int) Vm.CallVirtual (Vm.Resolve (handle)!, "hashCode.()I")!;

		/// <summary>
		/// Dispose does nothing in this stub, unlike the .NET for Android runtime, where it
		/// releases the peer's JNI reference and drops the wrapper's entry in its peer map.
		/// </summary>
		public void Dispose () { }
	}

	/// <summary>A Java throwable seen from C#: its message is the Java one.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : global::System.Exception, IJavaObject, IJavaPeerable
	{
		protected Throwable (IntPtr handle, JniHandleOwnership transfer) : base ((Vm.Resolve (handle) as JThrowable)?.Message)
		{
			Handle = handle;
			Peers.Add (handle, this);
		}
		public IntPtr Handle { get; }
		public JniObjectReference PeerReference => new JniObjectReference (Handle);
		/// <summary>
		/// Empty here as well; in the runtime, Throwable.Dispose also releases its JNI reference.
		/// </summary>
		public void Dispose () { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		protected Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		protected RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException
	{
		protected IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException
	{
		protected IllegalStateException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public class IndexOutOfBoundsException : RuntimeException
	{
		protected IndexOutOfBoundsException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>
	/// Only ForName is bound in this stub, while the runtime's Java.Lang.Class exposes the other
	/// members of java.lang.Class.
	/// </summary>
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed unsafe class Class : Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Class", typeof (Class));
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static Class ForName (string className)
		{
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (JNIEnv.NewString (className));
			return GetObject<Class> (_members.StaticMethods.InvokeObjectMethod ("forName.(Ljava/lang/String;)Ljava/lang/Class;", args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object
	{
		public Long (long value) : base (Vm.Handle (value), JniHandleOwnership.DoNotTransfer) { }
		internal Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public long LongValue () => (long) Vm.Resolve (Handle)!;
	}

	[Register ("java/lang/Character", DoNotGenerateAcw = true)]
	public sealed class Character : Object
	{
		internal Character (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public char CharValue () => (char) Vm.Resolve (Handle)!;
	}

	[Register ("java/lang/Comparable", "", "Java.Lang.IComparableInvoker")]
	public interface IComparable : IJavaObject
	{
		int CompareTo (Object o);
	}

	/// <summary>A java.lang.Iterable; a JavaList is one.</summary>
	[Register ("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
	public interface IIterable : IJavaObject
	{
	}
}

namespace Java.Util
{
	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject
	{
		bool HasNext ();
		Java.Lang.Object? Next ();
	}

	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	internal sealed unsafe class IIteratorInvoker : Java.Lang.Object, IIterator
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/Iterator", typeof (IIteratorInvoker));
		IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public bool HasNext () => _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasNext.()Z", this, null);
		public Java.Lang.Object? Next () =>
			GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("next.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/File", typeof (File));

		public unsafe File (string pathname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (JNIEnv.NewString (pathname));
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		protected File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe string Path => JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;

		public unsafe Java.Nio.FileNio.IPath? ToPath () =>
			GetObject<Java.Nio.FileNio.IPath> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("toPath.()Ljava/nio/file/Path;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception
	{
		protected IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public class FileNotFoundException : IOException
	{
		protected FileNotFoundException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
