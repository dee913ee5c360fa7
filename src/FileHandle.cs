// Binds okio/FileHandle: random access to an open file, read-only or read-write.
using System;
using Android.Runtime;
using Java.Interop;

namespace Square.OkIO {
	/// <summary>
	/// DoNotGenerateAcw: okio/FileHandle already exists in Java, so only this binding is made.
	/// </summary>
	[global::Android.Runtime.Register ("okio/FileHandle", DoNotGenerateAcw=true)]
	public class FileHandle : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("okio/FileHandle", typeof (FileHandle));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets GetObject wrap a Java FileHandle, such as the ones OpenReadOnly and OpenReadWrite
		/// return.
		/// </summary>
		protected FileHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("size", "()J", "")]
		public unsafe long Size ()
		{
			// The file's length in bytes as the Java handle reports it, which Program also uses as
			// the past-end offset.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("size.()J", this, null);
		}

		// The Java side fills its copy of the array, which is then copied back into array.
		[global::Android.Runtime.Register ("read", "(J[BII)I", "")]
		public unsafe int Read (long fileOffset, byte[] array, int arrayOffset, int byteCount)
		{
			const string __id = "read.(J[BII)I";
			// NewArray copies the whole array, so bytes outside arrayOffset..arrayOffset+byteCount
			// reach Java too and come back unchanged.
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (fileOffset);
				__args [1] = new JniArgumentValue (native_array);
				__args [2] = new JniArgumentValue (arrayOffset);
				__args [3] = new JniArgumentValue (byteCount);
				// Returns the count read, or -1 when fileOffset is at the end of the file.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			} finally {
				// Runs in finally, so array is refreshed before the local ref is freed even when
				// the read throws.
				JNIEnv.CopyArray (native_array, array);
				JNIEnv.DeleteLocalRef (native_array);
			}
		}

		[global::Android.Runtime.Register ("write", "(J[BII)V", "")]
		public unsafe void Write (long fileOffset, byte[] array, int arrayOffset, int byteCount)
		{
			const string __id = "write.(J[BII)V";
			// No copy back here: write only reads the Java array.
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (fileOffset);
				__args [1] = new JniArgumentValue (native_array);
				__args [2] = new JniArgumentValue (arrayOffset);
				__args [3] = new JniArgumentValue (byteCount);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_array);
			}
		}

		[global::Android.Runtime.Register ("flush", "()V", "")]
		public unsafe void Flush ()
		{
			// Pushes writes made through Write to the file; Program flushes before Close.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("flush.()V", this, null);
		}

		[global::Android.Runtime.Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			// Releases the Java handle; later calls on it are not expected to work.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("close.()V", this, null);
		}
	}
}
