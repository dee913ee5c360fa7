// STAND-IN for the Java.Nio and Kotlin stdlib bindings of the .NET for Android runtime: only the
// types and members that the bindings, the example and the tests call, over JavaSide.Vm handles.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using JavaSide;

namespace Java.Nio
{
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public class ByteBuffer : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/nio/ByteBuffer", typeof (ByteBuffer));
		protected ByteBuffer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static unsafe ByteBuffer? Wrap (byte[] array)
		{
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (JNIEnv.NewArray (array));
			return GetObject<ByteBuffer> (_members.StaticMethods.InvokeObjectMethod ("wrap.([B)Ljava/nio/ByteBuffer;", args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Java.Nio.Charset
{
	[Register ("java/nio/charset/Charset", DoNotGenerateAcw = true)]
	public class Charset : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/nio/charset/Charset", typeof (Charset));
		protected Charset (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static unsafe Charset? ForName (string charsetName)
		{
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (JNIEnv.NewString (charsetName));
			return GetObject<Charset> (_members.StaticMethods.InvokeObjectMethod ("forName.(Ljava/lang/String;)Ljava/nio/charset/Charset;", args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Java.Nio.FileNio
{
	/// <summary>
	/// IPath has no members in this stub, while the runtime's binding of java.nio.file.Path exposes
	/// the methods of that interface.
	/// </summary>
	[Register ("java/nio/file/Path", "", "Java.Nio.FileNio.IPathInvoker")]
	public interface IPath : IJavaObject
	{
	}

	[Register ("java/nio/file/Path", DoNotGenerateAcw = true)]
	internal sealed class IPathInvoker : Java.Lang.Object, IPath
	{
		IPathInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>
	/// FileSystem has no members here, unlike the runtime binding, which exposes the methods of
	/// java.nio.file.FileSystem.
	/// </summary>
	[Register ("java/nio/file/FileSystem", DoNotGenerateAcw = true)]
	public abstract class FileSystem : Java.Lang.Object
	{
		protected FileSystem (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/nio/file/FileSystem", DoNotGenerateAcw = true)]
	internal sealed class FileSystemInvoker : FileSystem
	{
		FileSystemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	public static unsafe class FileSystems
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/nio/file/FileSystems", typeof (FileSystems));

		public static FileSystem Default =>
			Java.Lang.Object.GetObject<FileSystem> (_members.StaticMethods.InvokeObjectMethod ("getDefault.()Ljava/nio/file/FileSystem;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}
}

namespace Kotlin.Collections
{
	[Register ("kotlin/collections/AbstractList", DoNotGenerateAcw = true)]
	public abstract class AbstractList : Java.Lang.Object, IEnumerable<Java.Lang.Object?>
	{
		protected AbstractList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public abstract Java.Lang.Object? Get (int index);
		public abstract int GetSize ();

		/// <summary>The list view: size and items by index.</summary>
		public int Count => GetSize ();
		public Java.Lang.Object? this [int index] => Get (index);
		public IEnumerator<Java.Lang.Object?> GetEnumerator () { for (int i = 0; i < Count; i++) yield return Get (i); }
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}

namespace Kotlin.Jvm.Functions
{
	[Register ("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
	public interface IFunction1 : IJavaObject
	{
		[Register ("invoke", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetInvoke_Ljava_lang_Object_Handler:Kotlin.Jvm.Functions.IFunction1Invoker, Stubs")]
		Java.Lang.Object? Invoke (Java.Lang.Object? p0);
	}

	[Register ("kotlin/jvm/functions/Function1", DoNotGenerateAcw = true)]
	internal sealed unsafe class IFunction1Invoker : Java.Lang.Object, IFunction1
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/jvm/functions/Function1", typeof (IFunction1Invoker));
		static Delegate? cb_invoke;
		IFunction1Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate GetInvoke_Ljava_lang_Object_Handler () => cb_invoke ??= new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Invoke);

		static IntPtr n_Invoke (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IFunction1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Invoke (GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)));
		}

		public Java.Lang.Object? Invoke (Java.Lang.Object? p0)
		{
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0?.Handle ?? IntPtr.Zero);
			return GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("invoke.(Ljava/lang/Object;)Ljava/lang/Object;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Kotlin.Jvm
{
	public static unsafe class JvmClassMappingKt
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/jvm/JvmClassMappingKt", typeof (JvmClassMappingKt));

		public static Kotlin.Reflect.IKClass GetKotlinClass (Java.Lang.Class jClass)
		{
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (jClass.Handle);
			return Java.Lang.Object.GetObject<Kotlin.Reflect.IKClass> (_members.StaticMethods.InvokeObjectMethod ("getKotlinClass.(Ljava/lang/Class;)Lkotlin/reflect/KClass;", args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}

namespace Kotlin.Jvm.Internal
{
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed class DefaultConstructorMarker : Java.Lang.Object
	{
		DefaultConstructorMarker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Kotlin.Reflect
{
	/// <summary>
	/// IKClass is empty in this stub, while the Kotlin stdlib binding exposes the members of
	/// kotlin.reflect.KClass, such as its simple and qualified names.
	/// </summary>
	[Register ("kotlin/reflect/KClass", "", "Kotlin.Reflect.IKClassInvoker")]
	public interface IKClass : IJavaObject
	{
	}

	[Register ("kotlin/reflect/KClass", DoNotGenerateAcw = true)]
	internal sealed class IKClassInvoker : Java.Lang.Object, IKClass
	{
		IKClassInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Kotlin.Sequences
{
	[Register ("kotlin/sequences/Sequence", "", "Kotlin.Sequences.ISequenceInvoker")]
	public interface ISequence : IJavaObject
	{
		Java.Util.IIterator Iterator ();
	}

	[Register ("kotlin/sequences/Sequence", DoNotGenerateAcw = true)]
	internal sealed unsafe class ISequenceInvoker : Java.Lang.Object, ISequence
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/sequences/Sequence", typeof (ISequenceInvoker));
		ISequenceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Java.Util.IIterator Iterator () =>
			GetObject<Java.Util.IIterator> (_members.InstanceMethods.InvokeAbstractObjectMethod ("iterator.()Ljava/util/Iterator;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}
}
