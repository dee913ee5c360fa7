/*
 * Exercises OkBuffer through its IBufferedSink view, along with the sinks, sources and file
 * handles of FileSystem.System in a per-instance temporary directory that Dispose deletes. OnDisk
 * pushes a buffer through a file sink and reads the file back, so tests can check exact bytes.
 * Sink.Write moves the bytes out of the buffer it is given, so a buffer can be refilled afterwards
 * and written again.
 */
using System;
using System.Text;
using Android.Runtime;
using Square.OkIO;
using Xunit;

public sealed class StreamTests : IDisposable
{
	readonly FileSystem fs = FileSystem.System;
	readonly Path dir = Path.Get (System.IO.Directory.CreateTempSubdirectory ("okio-io").FullName);

	public void Dispose () => System.IO.Directory.Delete (dir.ToString (), true);

	/// <summary>The buffer's bytes, as FileSystem.Sink puts them on disk.</summary>
	byte[] OnDisk (OkBuffer buffer)
	{
		// Writes buffer.Size bytes, which empties the buffer, and Close flushes them before the
		// file is read back.
		var file = dir.Resolve ("out.bin");
		var sink = fs.Sink (file);
		sink.Write (buffer, buffer.Size);
		sink.Close ();
		return System.IO.File.ReadAllBytes (file.ToString ());
	}

	[Fact]
	public void NumbersAreWrittenInTheNamedByteOrder ()
	{
		var buffer = new OkBuffer ();
		// WriteByte keeps the low 8 bits of 0x1FF, giving FF. Plain variants are big-endian and Le
		// variants reversed: 0x0102 gives 01 02 and 02 01. -2 is FF…FE in two's complement, so
		// WriteLongLe emits FE followed by seven FF. Each call returns the sink, which is
		// nullable, hence the "!".
		buffer.JavaCast<IBufferedSink> ().WriteByte (0x1FF)!.WriteShort (0x0102)!.WriteShortLe (0x0102)!
			.WriteInt (1)!.WriteIntLe (1)!.WriteLong (0x0102030405060708)!.WriteLongLe (-2);
		Assert.Equal ("FF" + "0102" + "0201" + "00000001" + "01000000" + "0102030405060708" + "FEFFFFFFFFFFFFFF", Convert.ToHexString (OnDisk (buffer)));
	}

	[Fact]
	public void TextIsWrittenAsNamed ()
	{
		var buffer = new OkBuffer ();
		var sink = buffer.JavaCast<IBufferedSink> ();
		// The ranges are begin inclusive and end exclusive, so ("xbcx", 1, 3) writes "bc". Bytes:
		// 1 for "a", 2 for "bc", 4 for U+1F600, 3 for "-12", 16 for the unsigned hex of -1, 2 for
		// "ü" in UTF-8 and 1 for "z", a total of 29.
		sink.WriteUtf8 ("a")!.WriteUtf8 ("xbcx", 1, 3)!.WriteUtf8CodePoint (0x1F600)!.WriteDecimalLong (-12)!.WriteHexadecimalUnsignedLong (-1);
		sink.WriteString ("ü", Java.Nio.Charset.Charset.ForName ("UTF-8"))!.WriteString ("xyz", 2, 3, Java.Nio.Charset.Charset.ForName ("US-ASCII"));
		Assert.Equal (29, buffer.Size);
		// ReadUtf8 consumes everything, leaving Size 0.
		Assert.Equal ("abc\U0001F600-12ffffffffffffffffüz", buffer.ReadUtf8 ());
		Assert.Equal (0, buffer.Size);
		var latin = new OkBuffer ();
		latin.JavaCast<IBufferedSink> ().WriteString ("é", Java.Nio.Charset.Charset.ForName ("ISO-8859-1"));
		// In ISO-8859-1, "é" is the single byte E9, where UTF-8 would take two bytes.
		Assert.Equal (new byte [] { 0xE9 }, OnDisk (latin));
		// begin 2 after end 1 is rejected with IllegalArgumentException.
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => sink.WriteUtf8 ("abc", 2, 1));
	}

	[Fact]
	public void BytesByteStringsByteBuffersAndOutputStream ()
	{
		var buffer = new OkBuffer ();
		var sink = buffer.JavaCast<IBufferedSink> ();
		// Offsets and counts select parts: {9,3,9} from 1 for 1 gives 3, and "xBx" from 1 for 1
		// gives "B" (0x42). The ByteBuffer write returns its byte count, 1, and the stream write
		// of {5,6} from 1 for 1 adds only 6.
		sink.Write (new byte [] { 1, 2 })!.Write (new byte [] { 9, 3, 9 }, 1, 1)!.Write (ByteString.EncodeUtf8 ("A"))!.Write (ByteString.EncodeUtf8 ("xBx"), 1, 1);
		Assert.Equal (1, sink.Write (Java.Nio.ByteBuffer.Wrap (new byte [] { 4 })));
		using (var stream = sink.OutputStream!)
			stream.Write (new byte [] { 5, 6 }, 1, 1);
		Assert.Equal (new byte [] { 1, 2, 3, 0x41, 0x42, 4, 6 }, OnDisk (buffer));
		// Offset 1 plus count 2 runs past the two-byte array, which gives
		// IndexOutOfBoundsException.
		Assert.Throws<Java.Lang.IndexOutOfBoundsException> (() => sink.Write (new byte [2], 1, 2));
	}

	[Fact]
	public void SinkControlMembersReturnTheSameBuffer ()
	{
		var buffer = new OkBuffer ();
		var sink = buffer.JavaCast<IBufferedSink> ();
		sink.WriteUtf8 ("q");
		// Emit, EmitCompleteSegments and GetBuffer each lead back to the same buffer, which still
		// holds the one byte of "q".
		Assert.Equal (1, sink.Emit ()!.EmitCompleteSegments ()!.GetBuffer ()!.Size);
		sink.Flush ();
		Assert.True (sink.IsOpen);
		Assert.NotNull (sink.Timeout ());
		// Closing the buffer's sink view leaves its data readable.
		sink.Close ();
		Assert.Equal ("q", buffer.ReadUtf8 ());
	}

	[Fact]
	public void WritesFromSources ()
	{
		System.IO.File.WriteAllText (dir.Resolve ("in.txt").ToString (), "0123456789");
		var buffer = new OkBuffer ();
		var sink = buffer.JavaCast<IBufferedSink> ();
		// Write (source, 4) copies exactly "0123". WriteAll reads to the end and returns 10, so
		// the buffer holds "0123" + "0123456789". Asking a 10-byte source for 11 bytes throws
		// IOException.
		sink.Write (fs.Source (dir.Resolve ("in.txt")), 4);
		Assert.Equal (10, sink.WriteAll (fs.Source (dir.Resolve ("in.txt"))));
		Assert.Equal ("01230123456789", buffer.ReadUtf8 ());
		Assert.Throws<Java.IO.IOException> (() => sink.Write (fs.Source (dir.Resolve ("in.txt")), 11));
	}

	[Fact]
	public void SinkAppendAndSourceRoundTrip ()
	{
		var file = dir.Resolve ("f.txt");
		var buffer = new OkBuffer ();
		buffer.JavaCast<IBufferedSink> ().WriteUtf8 ("one");
		// mustCreate true succeeds here because f.txt does not exist yet; the same flag on an
		// existing file throws.
		var sink = fs.Sink (file, true);
		sink.Write (buffer, 3);
		sink.Flush ();
		sink.Close ();
		Assert.NotNull (sink.Timeout ());
		buffer.JavaCast<IBufferedSink> ().WriteUtf8 ("two");
		// The appending sink adds "two" after "one", giving the 6-byte file "onetwo".
		var appending = fs.AppendingSink (file);
		appending.Write (buffer, 3);
		appending.Close ();
		var source = fs.Source (file);
		var read = new OkBuffer ();
		// Read returns the count it actually got: 4, then the remaining 2 although 100 were asked
		// for, then -1 at the end.
		Assert.Equal (4, source.Read (read, 4));
		Assert.Equal (2, source.Read (read, 100));
		Assert.Equal (-1, source.Read (read, 100));
		source.Close ();
		Assert.Equal ("onetwo", read.ReadUtf8 ());
	}

	[Fact]
	public void SinkFlagsAndMissingFilesAreIOExceptions ()
	{
		var file = dir.Resolve ("exists.txt");
		System.IO.File.WriteAllText (file.ToString (), "x");
		var missing = dir.Resolve ("missing.txt");
		Assert.Throws<Java.IO.IOException> (() => fs.Sink (file, true));
		// mustExist true on a missing file gives FileNotFoundException. With false, the appending
		// sink creates the file.
		Assert.Throws<Java.IO.FileNotFoundException> (() => fs.AppendingSink (missing, true));
		Assert.Throws<Java.IO.FileNotFoundException> (() => fs.Source (missing));
		Assert.Throws<Java.IO.FileNotFoundException> (() => fs.OpenReadOnly (missing));
		fs.AppendingSink (missing, false).Close ();
		Assert.True (fs.Exists (missing));
	}

	[Fact]
	public void FileHandleReadsWritesAndChecksFlags ()
	{
		var file = dir.Resolve ("h.bin");
		var rw = fs.OpenReadWrite (file);
		// The arguments are file offset, array, array offset and count: "hello" from index 1 of
		// "xhello" lands at 0, and "!" lands at 5, just past it, so the file is "hello!" of size
		// 6.
		rw.Write (0, Encoding.ASCII.GetBytes ("xhello"), 1, 5);
		rw.Write (5, Encoding.ASCII.GetBytes ("!"), 0, 1);
		rw.Flush ();
		Assert.Equal (6, rw.Size ());
		rw.Close ();
		var ro = fs.OpenReadOnly (file)!;
		var bytes = new byte [4];
		// Reads file bytes 3 to 5, "lo!", into bytes[1..3]; bytes[0] keeps its 0, which gives
		// "\0lo!". Reading at offset 6, the end, returns -1.
		Assert.Equal (3, ro.Read (3, bytes, 1, 3));
		Assert.Equal ("\0lo!", Encoding.ASCII.GetString (bytes));
		Assert.Equal (-1, ro.Read (6, bytes, 0, 1));
		// A handle opened read-only refuses writes with IllegalStateException.
		Assert.Throws<Java.Lang.IllegalStateException> (() => ro.Write (0, bytes, 0, 1));
		ro.Close ();
		// The flags are mustCreate and mustExist: mustCreate on an existing file gives
		// IOException, and mustExist on a missing one gives FileNotFoundException. Both together
		// contradict each other and give IllegalArgumentException.
		Assert.Throws<Java.IO.IOException> (() => fs.OpenReadWrite (file, true, false));
		Assert.Throws<Java.IO.FileNotFoundException> (() => fs.OpenReadWrite (dir.Resolve ("none"), false, true));
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => fs.OpenReadWrite (file, true, true));
	}
}
