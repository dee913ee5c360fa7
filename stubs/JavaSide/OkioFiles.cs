// STAND-IN: the Java side of okio's file sources, sinks and handles on this machine's disk, and
// the stream members of the disk file systems that make them.
using System;
using System.IO;

namespace JavaSide
{
	/// <summary>An okio Source reading a file.</summary>
	[JavaClass ("okio/InputStreamSource", "okio/Source")]
	public sealed class JFileSource : JObject
	{
		readonly Stream stream;
		public JFileSource (Stream stream) { this.stream = stream; }

		[JavaMember ("read.(Lokio/Buffer;J)J")]
		public long Read (JBuffer sink, long byteCount)
		{
			if (byteCount < 0)
				throw new JavaException ("java/lang/IllegalArgumentException", "byteCount < 0: " + byteCount);
			var bytes = new byte [Math.Min (byteCount, 8192)];
			int read = bytes.Length == 0 ? 0 : JSystemFileSystem.Io (() => stream.Read (bytes, 0, bytes.Length));
			if (read == 0 && bytes.Length > 0)
				return -1;
			sink.Append (bytes.AsSpan (0, read));
			return read;
		}

		[JavaMember ("close.()V")]
		public void Close () => stream.Dispose ();

		/// <summary>
		/// Every source here shares JTimeout.None. okio gives a file source its own Timeout, whose
		/// deadline can be set.
		/// </summary>
		[JavaMember ("timeout.()Lokio/Timeout;")]
		public JTimeout Timeout () => JTimeout.None;
	}

	/// <summary>An okio Sink writing a file.</summary>
	[JavaClass ("okio/OutputStreamSink", "okio/Sink")]
	public sealed class JFileSink : JObject
	{
		readonly Stream stream;
		public JFileSink (Stream stream) { this.stream = stream; }

		[JavaMember ("write.(Lokio/Buffer;J)V")]
		public void Write (JBuffer source, long byteCount)
		{
			// A count over the size gives IllegalArgumentException here, where okio's
			// OutputStreamSink throws ArrayIndexOutOfBoundsException. A negative count passes this
			// check.
			if (byteCount > source.Size ())
				throw new JavaException ("java/lang/IllegalArgumentException", $"size={source.Size ()} byteCount={byteCount}");
			var bytes = source.Take (byteCount);
			JSystemFileSystem.Io (() => stream.Write (bytes));
		}

		[JavaMember ("flush.()V")]
		public void Flush () => JSystemFileSystem.Io (stream.Flush);

		[JavaMember ("close.()V")]
		public void Close () => stream.Dispose ();

		[JavaMember ("timeout.()Lokio/Timeout;")]
		public JTimeout Timeout () => JTimeout.None;
	}

	/// <summary>Random access to an open file; writes need a read-write handle.</summary>
	[JavaClass ("okio/FileHandle")]
	public sealed class JFileHandle : JObject
	{
		readonly FileStream stream;
		public JFileHandle (FileStream stream, bool readWrite) { this.stream = stream; ReadWrite = readWrite; }
		public bool ReadWrite { get; }

		[JavaMember ("size.()J")]
		public long Size () => stream.Length;

		/// <summary>Reads up to byteCount bytes at fileOffset; -1 at the end of the file.</summary>
		[JavaMember ("read.(J[BII)I")]
		public int Read (long fileOffset, byte[] array, int arrayOffset, int byteCount)
		{
			// There is no closed check. After Close, .NET's ObjectDisposedException escapes, and
			// Io does not turn it into a Java exception, where okio's FileHandle throws
			// IllegalStateException.
			stream.Position = fileOffset;
			int read = JSystemFileSystem.Io (() => stream.Read (array, arrayOffset, byteCount));
			return read == 0 && byteCount > 0 ? -1 : read;
		}

		[JavaMember ("write.(J[BII)V")]
		public void Write (long fileOffset, byte[] array, int arrayOffset, int byteCount)
		{
			if (!ReadWrite)
				throw new JavaException ("java/lang/IllegalStateException", "file handle is read-only");
			stream.Position = fileOffset;
			JSystemFileSystem.Io (() => stream.Write (array, arrayOffset, byteCount));
		}

		[JavaMember ("flush.()V")]
		public void Flush () => JSystemFileSystem.Io (stream.Flush);

		[JavaMember ("close.()V")]
		public void Close () => stream.Dispose ();
	}

	public partial class JSystemFileSystem
	{
		[JavaMember ("source.(Lokio/Path;)Lokio/Source;")]
		public virtual JFileSource Source (JPath file) => Io (() => new JFileSource (File.OpenRead (Disk (file))));

		/// <summary>Truncates or creates the file; with mustCreate an existing file is an error.</summary>
		[JavaMember ("sink.(Lokio/Path;Z)Lokio/Sink;")]
		public virtual JFileSink Sink (JPath file, bool mustCreate) =>
			Io (() => new JFileSink (new FileStream (Disk (file), mustCreate ? FileMode.CreateNew : FileMode.Create, FileAccess.Write)));

		/// <summary>Appends to the file; with mustExist a missing file is an error.</summary>
		[JavaMember ("appendingSink.(Lokio/Path;Z)Lokio/Sink;")]
		public virtual JFileSink AppendingSink (JPath file, bool mustExist)
		{
			if (mustExist && !File.Exists (Disk (file)))
				throw new JavaException ("java/io/FileNotFoundException", file + " doesn't exist.");
			return Io (() => new JFileSink (new FileStream (Disk (file), FileMode.Append, FileAccess.Write)));
		}

		[JavaMember ("openReadOnly.(Lokio/Path;)Lokio/FileHandle;")]
		public virtual JFileHandle OpenReadOnly (JPath file) =>
			Io (() => new JFileHandle (new FileStream (Disk (file), FileMode.Open, FileAccess.Read), false));

		[JavaMember ("openReadWrite.(Lokio/Path;ZZ)Lokio/FileHandle;")]
		public virtual JFileHandle OpenReadWrite (JPath file, bool mustCreate, bool mustExist)
		{
			if (mustCreate && mustExist)
				throw new JavaException ("java/lang/IllegalArgumentException", "Cannot require mustCreate and mustExist at the same time.");
			var mode = mustCreate ? FileMode.CreateNew : mustExist ? FileMode.Open : FileMode.OpenOrCreate;
			return Io (() => new JFileHandle (new FileStream (Disk (file), mode, FileAccess.ReadWrite), true));
		}
	}

	public sealed partial class JResourceFileSystem
	{
		public override JFileSink Sink (JPath file, bool mustCreate) => throw ReadOnly ();
		public override JFileSink AppendingSink (JPath file, bool mustExist) => throw ReadOnly ();
		public override JFileHandle OpenReadWrite (JPath file, bool mustCreate, bool mustExist) => throw ReadOnly ();
	}
}
