// STAND-IN: the Java side of okio's byte streams: okio/Buffer (also a BufferedSink and a
// Source), the file sources, sinks and handles of the disk file systems, okio/Timeout, and
// java.nio ByteBuffer and Charset.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace JavaSide
{
	[JavaClass ("okio/Timeout")]
	public sealed class JTimeout : JObject
	{
		[JavaMember ("NONE.Lokio/Timeout;")]
		public static JTimeout None { get; } = new JTimeout ();
		public override string ToString () => "Timeout.NONE";
	}

	[JavaClass ("java/nio/ByteBuffer")]
	public sealed class JByteBuffer : JObject
	{
		public JByteBuffer (byte[] data) { Data = data; }
		public byte[] Data { get; }
		public int Position { get; set; }

		[JavaMember ("wrap.([B)Ljava/nio/ByteBuffer;")]
		public static JByteBuffer Wrap (byte[] data) => new JByteBuffer (data);
	}

	[JavaClass ("java/nio/charset/Charset")]
	public sealed class JCharset : JObject
	{
		public JCharset (Encoding encoding) { Encoding = encoding; }
		public Encoding Encoding { get; }

		[JavaMember ("forName.(Ljava/lang/String;)Ljava/nio/charset/Charset;")]
		public static JCharset ForName (string name)
		{
			try {
				return new JCharset (Encoding.GetEncoding (name, EncoderFallback.ReplacementFallback, DecoderFallback.ReplacementFallback));
			} catch (ArgumentException) {
				throw new JavaException ("java/nio/charset/UnsupportedCharsetException", name);
			}
		}

		public override string ToString () => Encoding.WebName.ToUpperInvariant ();
	}

	/// <summary>okio/Buffer: bytes in memory, written at the end and read from the front.</summary>
	[JavaClass ("okio/Buffer", "okio/BufferedSink", "okio/BufferedSource", "okio/Sink", "okio/Source")]
	public sealed class JBuffer : JObject
	{
		readonly List<byte> data = new ();

		[JavaMember ("<init>.()V")]
		public static JBuffer New () => new JBuffer ();

		[JavaMember ("size.()J")]
		public long Size () => data.Count;

		/// <summary>Takes up to count bytes from the front.</summary>
		public byte[] Take (long count)
		{
			var taken = data.Take ((int) Math.Min (count, data.Count)).ToArray ();
			data.RemoveRange (0, taken.Length);
			return taken;
		}

		public JBuffer Append (ReadOnlySpan<byte> bytes)
		{
			data.AddRange (bytes.ToArray ());
			return this;
		}

		JBuffer BigEndian (long v, int width)
		{
			for (int shift = (width - 1) * 8; shift >= 0; shift -= 8)
				data.Add ((byte) (v >> shift));
			return this;
		}

		JBuffer LittleEndian (long v, int width)
		{
			for (int i = 0; i < width; i++)
				data.Add ((byte) (v >> (i * 8)));
			return this;
		}

		static void CheckRange (int length, int offset, int count)
		{
			if (offset < 0 || count < 0 || offset > length - count)
				throw new JavaException ("java/lang/ArrayIndexOutOfBoundsException", $"size={length} offset={offset} byteCount={count}");
		}

		[JavaMember ("readUtf8.()Ljava/lang/String;")]
		public string ReadUtf8 () => Encoding.UTF8.GetString (Take (data.Count));

		[JavaMember ("read.(Lokio/Buffer;J)J")]
		public long Read (JBuffer sink, long byteCount)
		{
			if (data.Count == 0)
				return -1;
			var bytes = Take (byteCount);
			sink.Append (bytes);
			return bytes.Length;
		}

		[JavaMember ("write.(Lokio/Buffer;J)V")]
		public void Write (JBuffer source, long byteCount)
		{
			// okio rejects a byteCount larger than the source's size with an
			// ArrayIndexOutOfBoundsException and also rejects a negative count; this stub throws
			// an IllegalArgumentException for a count that is too large, and a negative count
			// takes no bytes without error.
			if (byteCount > source.Size ())
				throw new JavaException ("java/lang/IllegalArgumentException", $"size={source.Size ()} byteCount={byteCount}");
			Append (source.Take (byteCount));
		}

		[JavaMember ("write.([B)Lokio/BufferedSink;")]
		public JBuffer Write (byte[] source) => Append (source);

		[JavaMember ("write.([BII)Lokio/BufferedSink;")]
		public JBuffer Write (byte[] source, int offset, int byteCount)
		{
			CheckRange (source.Length, offset, byteCount);
			return Append (source.AsSpan (offset, byteCount));
		}

		[JavaMember ("write.(Lokio/ByteString;)Lokio/BufferedSink;")]
		public JBuffer Write (JByteString byteString) => Append (byteString.Data);

		[JavaMember ("write.(Lokio/ByteString;II)Lokio/BufferedSink;")]
		public JBuffer Write (JByteString byteString, int offset, int byteCount) => Write (byteString.Data, offset, byteCount);

		/// <summary>Reads exactly byteCount bytes from source; fewer is an EOFException.</summary>
		[JavaMember ("write.(Lokio/Source;J)Lokio/BufferedSink;")]
		public JBuffer Write (object source, long byteCount)
		{
			while (byteCount > 0) {
				long read = (long) Vm.CallVirtual (source, "read.(Lokio/Buffer;J)J", this, byteCount)!;
				if (read == -1)
					throw new JavaException ("java/io/EOFException", null);
				byteCount -= read;
			}
			return this;
		}

		[JavaMember ("writeAll.(Lokio/Source;)J")]
		public long WriteAll (object source)
		{
			long total = 0;
			for (long read; (read = (long) Vm.CallVirtual (source, "read.(Lokio/Buffer;J)J", this, 8192L)!) != -1;)
				total += read;
			return total;
		}

		[JavaMember ("writeByte.(I)Lokio/BufferedSink;")]
		public JBuffer WriteByte (int b) => BigEndian (b, 1);

		[JavaMember ("writeShort.(I)Lokio/BufferedSink;")]
		public JBuffer WriteShort (int s) => BigEndian (s, 2);

		[JavaMember ("writeShortLe.(I)Lokio/BufferedSink;")]
		public JBuffer WriteShortLe (int s) => LittleEndian (s, 2);

		[JavaMember ("writeInt.(I)Lokio/BufferedSink;")]
		public JBuffer WriteInt (int i) => BigEndian (i, 4);

		[JavaMember ("writeIntLe.(I)Lokio/BufferedSink;")]
		public JBuffer WriteIntLe (int i) => LittleEndian (i, 4);

		[JavaMember ("writeLong.(J)Lokio/BufferedSink;")]
		public JBuffer WriteLong (long v) => BigEndian (v, 8);

		[JavaMember ("writeLongLe.(J)Lokio/BufferedSink;")]
		public JBuffer WriteLongLe (long v) => LittleEndian (v, 8);

		[JavaMember ("writeDecimalLong.(J)Lokio/BufferedSink;")]
		public JBuffer WriteDecimalLong (long v) => WriteUtf8 (v.ToString (System.Globalization.CultureInfo.InvariantCulture));

		[JavaMember ("writeHexadecimalUnsignedLong.(J)Lokio/BufferedSink;")]
		public JBuffer WriteHexadecimalUnsignedLong (long v) => WriteUtf8 (((ulong) v).ToString ("x"));

		/// <summary>
		/// okio writes '?' for an unpaired surrogate; Encoding.UTF8 here writes the three bytes of
		/// U+FFFD in its place.
		/// </summary>
		[JavaMember ("writeUtf8.(Ljava/lang/String;)Lokio/BufferedSink;")]
		public JBuffer WriteUtf8 (string text) => Append (Encoding.UTF8.GetBytes (text));

		[JavaMember ("writeUtf8.(Ljava/lang/String;II)Lokio/BufferedSink;")]
		public JBuffer WriteUtf8 (string text, int beginIndex, int endIndex) => WriteString (text, beginIndex, endIndex, new JCharset (Encoding.UTF8));

		[JavaMember ("writeUtf8CodePoint.(I)Lokio/BufferedSink;")]
		public JBuffer WriteUtf8CodePoint (int codePoint)
		{
			// okio writes '?' only for a surrogate and throws an IllegalArgumentException for a
			// code point above 0x10ffff; this stub writes '?' for both.
			if (codePoint < 0 || codePoint > 0x10ffff || (codePoint >= 0xd800 && codePoint <= 0xdfff))
				return WriteByte ('?');
			return WriteUtf8 (char.ConvertFromUtf32 (codePoint));
		}

		[JavaMember ("writeString.(Ljava/lang/String;Ljava/nio/charset/Charset;)Lokio/BufferedSink;")]
		public JBuffer WriteString (string text, JCharset charset) => Append (charset.Encoding.GetBytes (text));

		[JavaMember ("writeString.(Ljava/lang/String;IILjava/nio/charset/Charset;)Lokio/BufferedSink;")]
		public JBuffer WriteString (string text, int beginIndex, int endIndex, JCharset charset)
		{
			if (beginIndex < 0 || endIndex < beginIndex || endIndex > text.Length)
				throw new JavaException ("java/lang/IllegalArgumentException", $"beginIndex={beginIndex} endIndex={endIndex} length={text.Length}");
			return WriteString (text.Substring (beginIndex, endIndex - beginIndex), charset);
		}

		/// <summary>Takes the remaining bytes of the ByteBuffer and returns their count.</summary>
		[JavaMember ("write.(Ljava/nio/ByteBuffer;)I")]
		public int Write (JByteBuffer source)
		{
			int count = source.Data.Length - source.Position;
			Append (source.Data.AsSpan (source.Position));
			source.Position = source.Data.Length;
			return count;
		}

		[JavaMember ("emit.()Lokio/BufferedSink;")]
		[JavaMember ("emitCompleteSegments.()Lokio/BufferedSink;")]
		[JavaMember ("getBuffer.()Lokio/Buffer;")]
		public JBuffer Self () => this;

		[JavaMember ("flush.()V")]
		[JavaMember ("close.()V")]
		public void Nothing () { }

		[JavaMember ("isOpen.()Z")]
		public bool IsOpen () => true;

		[JavaMember ("timeout.()Lokio/Timeout;")]
		public JTimeout Timeout () => JTimeout.None;

		[JavaMember ("outputStream.()Ljava/io/OutputStream;")]
		public StreamOutput OutputStream () => new StreamOutput (new BufferStream (this));

		public override string ToString () => $"[size={data.Count}]";

		/// <summary>The stream behind the buffer's OutputStream: what is written is appended.</summary>
		sealed class BufferStream : Stream
		{
			readonly JBuffer buffer;
			public BufferStream (JBuffer buffer) { this.buffer = buffer; }
			public override void Write (byte[] b, int offset, int count) => buffer.Write (b, offset, count);
			public override void Flush () { }
			public override bool CanRead => false;
			public override bool CanSeek => false;
			public override bool CanWrite => true;
			public override long Length => buffer.Size ();
			public override long Position { get => buffer.Size (); set => throw new NotSupportedException (); }
			public override int Read (byte[] b, int offset, int count) => throw new NotSupportedException ();
			public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
			public override void SetLength (long value) => throw new NotSupportedException ();
		}
	}
}
