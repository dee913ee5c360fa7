// Java interfaces okio/Sink, okio/Source and okio/BufferedSink. A Java object returned as one of
// them is wrapped by its Invoker class; IBufferedSinkInvoker is the BufferedSink one.
using System;
using Android.Runtime;
using Java.Interop;

namespace Square.OkIO {
	/// <summary>
	/// The third Register argument names the wrapper class used when a Java Sink comes back without
	/// a C# peer.
	/// </summary>
	[Register ("okio/Sink", "", "Square.OkIO.ISinkInvoker")]
	public interface ISink : IJavaObject {
		/// <summary>
		/// Moves byteCount bytes from the front of source into this sink; source shrinks by that
		/// much.
		/// </summary>
		[Register ("write", "(Lokio/Buffer;J)V", "")]
		void Write (OkBuffer? source, long byteCount);

		/// <summary>
		/// Pushes any buffered bytes to the destination.
		/// </summary>
		[Register ("flush", "()V", "")]
		void Flush ();

		/// <summary>
		/// Pushes what remains and releases the sink; Program closes every file sink it opens.
		/// </summary>
		[Register ("close", "()V", "")]
		void Close ();

		/// <summary>
		/// The Timeout that bounds this sink's operations; nullable in this signature.
		/// </summary>
		[Register ("timeout", "()Lokio/Timeout;", "")]
		Timeout? Timeout ();
	}

	[Register ("okio/Source", "", "Square.OkIO.ISourceInvoker")]
	public interface ISource : IJavaObject {
		/// <summary>
		/// Appends up to byteCount bytes to sink and returns how many, or -1 once the source is
		/// exhausted, which ends Program's read loop.
		/// </summary>
		[Register ("read", "(Lokio/Buffer;J)J", "")]
		long Read (OkBuffer? sink, long byteCount);

		[Register ("close", "()V", "")]
		void Close ();

		[Register ("timeout", "()Lokio/Timeout;", "")]
		Timeout? Timeout ();
	}

	/// <summary>
	/// Each member's third Register argument names a handler in IBufferedSinkInvoker, used when
	/// Java calls a C# implementation of this interface.
	/// </summary>
	[Register ("okio/BufferedSink", "", "Square.OkIO.IBufferedSinkInvoker")]
	public interface IBufferedSink : ISink {
/// <summary>
/// A java.io.OutputStream over this sink, seen from C# as a Stream; bytes written to it go into the
/// sink.
/// </summary>
[Register ("outputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		global::System.IO.Stream? OutputStream { get; }

		/// <summary>
		/// Emit writes all buffered bytes to the underlying sink; EmitCompleteSegments writes only
		/// full segments and keeps a partial one buffered.
		/// </summary>
		[Register ("emit", "()Lokio/BufferedSink;", "GetEmitHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? Emit ();

		[Register ("emitCompleteSegments", "()Lokio/BufferedSink;", "GetEmitCompleteSegmentsHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? EmitCompleteSegments ();

		/// <summary>
		/// The sink's own buffer; for an okio Buffer used as a sink, that is the buffer itself.
		/// </summary>
		[Register ("getBuffer", "()Lokio/Buffer;", "GetGetBufferHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		OkBuffer? GetBuffer ();

		/// <summary>
		/// The write overloads append and return this sink, so calls chain as in Program.
		/// </summary>
		[Register ("write", "([B)Lokio/BufferedSink;", "GetWrite_arrayBHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? Write (byte[]? source);

		[Register ("write", "([BII)Lokio/BufferedSink;", "GetWrite_arrayBIIHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? Write (byte[]? source, int offset, int byteCount);

		[Register ("write", "(Lokio/ByteString;)Lokio/BufferedSink;", "GetWrite_Lokio_ByteString_Handler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? Write (ByteString? byteString);

		[Register ("write", "(Lokio/ByteString;II)Lokio/BufferedSink;", "GetWrite_Lokio_ByteString_IIHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? Write (ByteString? byteString, int offset, int byteCount);

		/// <summary>
		/// Takes exactly byteCount bytes from source; WriteAll instead reads until the source is
		/// exhausted and returns the count.
		/// </summary>
		[Register ("write", "(Lokio/Source;J)Lokio/BufferedSink;", "GetWrite_Lokio_Source_JHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? Write (ISource? source, long byteCount);

		[Register ("writeAll", "(Lokio/Source;)J", "GetWriteAll_Lokio_Source_Handler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		long WriteAll (ISource? source);

		/// <summary>
		/// Writes the low 8 bits of b; '!' passes as its code, 33.
		/// </summary>
		[Register ("writeByte", "(I)Lokio/BufferedSink;", "GetWriteByte_IHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? WriteByte (int b);

		/// <summary>
		/// Writes v as decimal text, so -42 becomes the three bytes of "-42".
		/// </summary>
		[Register ("writeDecimalLong", "(J)Lokio/BufferedSink;", "GetWriteDecimalLong_JHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? WriteDecimalLong (long v);

		/// <summary>
		/// Writes v as unsigned hexadecimal text: 255 becomes "ff".
		/// </summary>
		[Register ("writeHexadecimalUnsignedLong", "(J)Lokio/BufferedSink;", "GetWriteHexadecimalUnsignedLong_JHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? WriteHexadecimalUnsignedLong (long v);

		/// <summary>
		/// Four bytes, big-endian: 1 becomes 00 00 00 01, while WriteIntLe gives 01 00 00 00.
		/// </summary>
		[Register ("writeInt", "(I)Lokio/BufferedSink;", "GetWriteInt_IHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? WriteInt (int i);

		[Register ("writeIntLe", "(I)Lokio/BufferedSink;", "GetWriteIntLe_IHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? WriteIntLe (int i);

		/// <summary>
		/// Eight bytes, big-endian; WriteLongLe reverses the byte order.
		/// </summary>
		[Register ("writeLong", "(J)Lokio/BufferedSink;", "GetWriteLong_JHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? WriteLong (long v);

		[Register ("writeLongLe", "(J)Lokio/BufferedSink;", "GetWriteLongLe_JHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? WriteLongLe (long v);

		/// <summary>
		/// The low 16 bits as 2 bytes, big-endian, or little-endian in the Le form.
		/// </summary>
		[Register ("writeShort", "(I)Lokio/BufferedSink;", "GetWriteShort_IHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? WriteShort (int s);

		[Register ("writeShortLe", "(I)Lokio/BufferedSink;", "GetWriteShortLe_IHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? WriteShortLe (int s);

		/// <summary>
		/// Encodes characters from beginIndex up to endIndex, the end excluded, in charset.
		/// </summary>
		[Register ("writeString", "(Ljava/lang/String;IILjava/nio/charset/Charset;)Lokio/BufferedSink;", "GetWriteString_Ljava_lang_String_IILjava_nio_charset_Charset_Handler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? WriteString (string str, int beginIndex, int endIndex, global::Java.Nio.Charset.Charset? charset);

		[Register ("writeString", "(Ljava/lang/String;Ljava/nio/charset/Charset;)Lokio/BufferedSink;", "GetWriteString_Ljava_lang_String_Ljava_nio_charset_Charset_Handler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? WriteString (string str, global::Java.Nio.Charset.Charset? charset);

		[Register ("writeUtf8", "(Ljava/lang/String;)Lokio/BufferedSink;", "GetWriteUtf8_Ljava_lang_String_Handler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? WriteUtf8 (string str);

		/// <summary>
		/// Same range rule: ("[slice]", 1, 6) writes "slice".
		/// </summary>
		[Register ("writeUtf8", "(Ljava/lang/String;II)Lokio/BufferedSink;", "GetWriteUtf8_Ljava_lang_String_IIHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? WriteUtf8 (string str, int beginIndex, int endIndex);

		/// <summary>
		/// Writes one code point as 1 to 4 UTF-8 bytes.
		/// </summary>
		[Register ("writeUtf8CodePoint", "(I)Lokio/BufferedSink;", "GetWriteUtf8CodePoint_IHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		IBufferedSink? WriteUtf8CodePoint (int codePoint);

		/// <summary>
		/// From java.nio's WritableByteChannel: takes src's remaining bytes and returns how many.
		/// </summary>
		[Register ("write", "(Ljava/nio/ByteBuffer;)I", "GetWrite_Ljava_nio_ByteBuffer_Handler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		int Write (global::Java.Nio.ByteBuffer? src);

		/// <summary>
		/// False once the sink is closed.
		/// </summary>
		[Register ("isOpen", "()Z", "GetIsOpenHandler:Square.OkIO.IBufferedSinkInvoker, Square.OkIO")]
		bool IsOpen { get; }
	}

	/// <summary>
	/// Wraps a Java Sink that came back without a C# peer; each call runs the Java object's own
	/// method.
	/// </summary>
	[Register ("okio/Sink", DoNotGenerateAcw=true)]
	internal sealed unsafe class ISinkInvoker : Java.Lang.Object, ISink {
		static readonly JniPeerMembers _members = new XAPeerMembers ("okio/Sink", typeof (ISinkInvoker));

		public ISinkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public void Write (OkBuffer? source, long byteCount)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null buffer becomes a Java null.
			__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : source.Handle);
			__args [1] = new JniArgumentValue (byteCount);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("write.(Lokio/Buffer;J)V", this, __args);
		}

		public void Flush () => _members.InstanceMethods.InvokeAbstractVoidMethod ("flush.()V", this, null);

		public void Close () => _members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", this, null);

		/// <summary>
		/// Wraps the returned Java Timeout; a null handle gives null.
		/// </summary>
		public Timeout? Timeout () => GetObject<Timeout> (_members.InstanceMethods.InvokeAbstractObjectMethod ("timeout.()Lokio/Timeout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// The same wrapping for okio/Source objects.
	/// </summary>
	[Register ("okio/Source", DoNotGenerateAcw=true)]
	internal sealed unsafe class ISourceInvoker : Java.Lang.Object, ISource {
		static readonly JniPeerMembers _members = new XAPeerMembers ("okio/Source", typeof (ISourceInvoker));

		public ISourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public long Read (OkBuffer? sink, long byteCount)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sink == null ? IntPtr.Zero : sink.Handle);
			__args [1] = new JniArgumentValue (byteCount);
			// Returns the Java long as is, including -1 at the end.
			return _members.InstanceMethods.InvokeAbstractInt64Method ("read.(Lokio/Buffer;J)J", this, __args);
		}

		public void Close () => _members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", this, null);

		public Timeout? Timeout () => GetObject<Timeout> (_members.InstanceMethods.InvokeAbstractObjectMethod ("timeout.()Lokio/Timeout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}
