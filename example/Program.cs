// Shows the bindings' jobs on the paths and files under the directory given as the argument.
using System;
using System.Linq;
using Android.Runtime;
using Square.OkIO;

// Falls back to the working directory when no argument is given; every path below, including the
// okio-example tree, is built under this directory.
var dir = args.Length > 0 ? args [0] : ".";
Console.WriteLine ($"directory: {dir}");

// Path: factories, parts, combinations and conversions.
var path = Path.Get (dir);
// The second Get normalizes, so for dir "/tmp" the text "/tmp/a/../b/./c" comes out as "/tmp/b/c";
// the first Get keeps dir as given.
Console.WriteLine ($"Path.Get: {path}  normalized factory: {Path.Get (dir + "/a/../b/./c", true)}");
// Parent is null when the path has none, as for a root, hence the fallback text.
Console.WriteLine ($"Name: {path.Name ()}  NameBytes: {path.NameBytes ().Utf8 ()}  Parent: {path.Parent ()?.ToString () ?? "null"}");
// IsAbsolute and IsRelative are opposites; Root is null for a relative path such as "." and "/"
// for an absolute Unix path.
Console.WriteLine ($"IsAbsolute: {path.IsAbsolute}  IsRelative: {path.IsRelative}  IsRoot: {path.IsRoot}  Root: {path.Root?.ToString () ?? "null"}");
// SegmentsBytes holds the same segments as Segments, turned back into text here; for "/tmp/x" both
// print [tmp, x].
Console.WriteLine ($"Segments: [{string.Join (", ", path.Segments)}]  SegmentsBytes: [{string.Join (", ", path.SegmentsBytes.Select (b => b.Utf8 ()))}]");
// VolumeLetter is null unless the path has a drive letter. Root! is only reached when IsAbsolute
// is true, because Root is null otherwise; a root has no parent, so that part prints null.
Console.WriteLine ($"VolumeLetter: {path.VolumeLetter ()?.CharValue ().ToString () ?? "null"}  root's Parent: {(path.IsAbsolute ? path.Root!.Parent ()?.ToString () ?? "null" : "-")}");
// Resolve without normalizing keeps the a/.. step in messy. Normalized folds it, so /tmp plus
// a/../b/./c gives /tmp/b/c, and Resolve with true folds at once, giving /tmp/b.
var messy = path.Resolve ("a/../b/./c");
Console.WriteLine ($"Resolve(\"a/../b/./c\"): {messy}  Normalized: {messy.Normalized ()}  with normalize: {path.Resolve ("a/../b", true)}");
// Three child forms: text as a ByteString, a relative Path appended segment by segment, and an
// absolute Path, which replaces the base entirely, so the last value is /etc.
Console.WriteLine ($"Resolve(ByteString): {path.Resolve (ByteString.EncodeUtf8 ("x"))}  Resolve(Path): {path.Resolve (Path.Get ("y/z"))}  absolute child: {path.Resolve (Path.Get ("/etc"))}");
var child = path.Resolve ("sub/file.txt");
// child is path plus sub/file.txt, so RelativeTo gives back exactly sub/file.txt.
Console.WriteLine ($"RelativeTo: {child} relative to {path} = {child.RelativeTo (path)}");
try {
	// A relative and an absolute path share no root, so RelativeTo rejects the pair; the Java
	// exception arrives as Java.Lang.IllegalArgumentException.
	Path.Get ("relative").RelativeTo (Path.Get ("/absolute"));
} catch (Java.Lang.IllegalArgumentException e) {
	Console.WriteLine ($"RelativeTo with different roots: IllegalArgumentException: {e.Message}");
}
// a sorts before b, so the first result is negative and the second positive.
Console.WriteLine ($"CompareTo(a, b): {Path.Get ("a").CompareTo (Path.Get ("b"))}  CompareTo(b, a): {Path.Get ("b").CompareTo (Path.Get ("a"))}");
// Round trips through java.io.File and java.nio.file.Path; the true on the NIO form asks Get to
// normalize.
Console.WriteLine ($"ToFile: {path.ToFile ().Path}  ToNioPath: {path.ToNioPath ()}  back from File: {Path.Get (path.ToFile ())}  back from NIO: {Path.Get (path.ToNioPath (), true)}");
// Companion.Get reaches the same factory through the Kotlin companion object; its input carries a
// doubled separator and a dot segment.
Console.WriteLine ($"DIRECTORY_SEPARATOR: {Path.DirectorySeparator}  Companion.Get: {Path.Companion.Get (dir + "//x/./y")}");

// FileSystem: a small tree under the directory, listed, inspected, copied, moved and deleted.
var fs = FileSystem.System;
// All file work below happens in this subdirectory.
var tree = path.Resolve ("okio-example");
// Clears any tree left by an earlier run, so the listings and error cases below start from a known
// state; a missing tree is not an error here.
fs.DeleteRecursively (tree);
// Makes tree, sub and sub/deeper in one call.
fs.CreateDirectories (tree.Resolve ("sub/deeper"));
fs.CreateDirectory (tree.Resolve ("other"));
// Creating an existing directory again passes because mustCreate is false; the same call with
// true, among the error cases below, fails.
fs.CreateDirectory (tree.Resolve ("other"), false);
System.IO.File.WriteAllText (tree.Resolve ("sub/a.txt").ToString (), "hello");
// The target is relative, so it resolves against the link's own directory and the link points at
// tree/sub.
fs.CreateSymlink (tree.Resolve ("link"), Path.Get ("sub"));
Console.WriteLine ($"temporary directory: {FileSystem.SystemTemporaryDirectory}  Exists(tree): {fs.Exists (tree)}");
// List! assumes a listing comes back; for a missing directory List throws, as shown below, while
// ListOrNull returns null and prints "null".
Console.WriteLine ($"List: [{string.Join (", ", fs.List (tree)!)}]  ListOrNull(missing): {fs.ListOrNull (tree.Resolve ("missing"))?.Count.ToString () ?? "null"}");
// ListRecursively returns a lazy Kotlin sequence that Items walks; without following symlinks,
// link is listed but not entered.
Console.WriteLine ($"ListRecursively: [{string.Join (", ", Items (fs.ListRecursively (tree)))}]");
// Following symlinks also descends through link, so sub's contents appear a second time under
// link.
Console.WriteLine ($"ListRecursively following symlinks: [{string.Join (", ", Items (fs.ListRecursively (tree, true)))}]");
// One regular file, one directory and one symbolic link.
foreach (var name in new [] { "sub/a.txt", "sub", "link" }) {
	var md = fs.Metadata (tree.Resolve (name));
	// Size and the timestamps are boxed Java Longs that can be null when the file system reports
	// no value, hence each fallback.
	Console.WriteLine ($"Metadata({name}): IsRegularFile={md.IsRegularFile} IsDirectory={md.IsDirectory} SymlinkTarget={md.SymlinkTarget?.ToString () ?? "null"} Size={md.Size?.LongValue ().ToString () ?? "null"} Created={md.CreatedAtMillis?.LongValue ().ToString () ?? "null"} Modified={md.LastModifiedAtMillis?.LongValue ().ToString () ?? "null"} Accessed={md.LastAccessedAtMillis?.LongValue ().ToString () ?? "null"} Extras={md.Extras?.Count}");
}
// Extras are keyed by Kotlin KClass, so the key is built from the Java class java.lang.Long.
var longClass = Kotlin.Jvm.JvmClassMappingKt.GetKotlinClass (Java.Lang.Class.ForName ("java.lang.Long"));
// Copy's arguments run regular-file flag, directory flag, symlink target, size, three timestamps
// and extras. The nulls clear the timestamps, size becomes 99 whatever the file holds, and one
// extra, 7, is stored under the Long class.
var tagged = fs.Metadata (tree.Resolve ("sub/a.txt")).Copy (true, false, null, new Java.Lang.Long (99), null, null, null, new System.Collections.Generic.Dictionary<Kotlin.Reflect.IKClass, Java.Lang.Object?> { [longClass] = new Java.Lang.Long (7) });
// Extra looks the value up by class: Long finds 7, while String has no entry and gives null.
Console.WriteLine ($"Copy with extras: Size={tagged.Size?.LongValue ()} Extra(Long)={tagged.Extra (longClass)}  Extra(String)={tagged.Extra (Kotlin.Jvm.JvmClassMappingKt.GetKotlinClass (Java.Lang.Class.ForName ("java.lang.String")))?.ToString () ?? "null"}");
// Copy makes b.txt, then AtomicMove renames it to other/c.txt, so c.txt holds "hello" and b.txt no
// longer exists.
fs.Copy (tree.Resolve ("sub/a.txt"), tree.Resolve ("b.txt"));
fs.AtomicMove (tree.Resolve ("b.txt"), tree.Resolve ("other/c.txt"));
Console.WriteLine ($"Copy then AtomicMove: other/c.txt holds \"{System.IO.File.ReadAllText (tree.Resolve ("other/c.txt").ToString ())}\", b.txt exists: {fs.Exists (tree.Resolve ("b.txt"))}");
// Canonicalize follows link to sub, so deeper/.. lands back in sub and the result is the real
// absolute path of tree/sub/a.txt.
Console.WriteLine ($"Canonicalize(link/deeper/../a.txt): {fs.Canonicalize (tree.Resolve ("link/deeper/../a.txt"))}");
// The OrNull form yields null for a missing path, where Metadata below throws.
Console.WriteLine ($"MetadataOrNull(missing): {fs.MetadataOrNull (tree.Resolve ("missing"))?.ToString () ?? "null"}");
// Each Show call here is expected to fail and print the Java exception's type and message: missing
// targets, an existing directory with mustCreate, a non-empty directory, and mustExist on a
// missing path.
Show ("Metadata(missing)", () => fs.Metadata (tree.Resolve ("missing")));
Show ("List(missing)", () => fs.List (tree.Resolve ("missing")));
Show ("Canonicalize(missing)", () => fs.Canonicalize (tree.Resolve ("missing")));
Show ("CreateDirectory(existing, mustCreate)", () => fs.CreateDirectory (tree.Resolve ("other"), true));
Show ("CreateDirectories(existing, mustCreate)", () => fs.CreateDirectories (tree.Resolve ("sub"), true));
Show ("Delete(non-empty dir)", () => fs.Delete (tree.Resolve ("sub")));
Show ("Delete(missing, mustExist)", () => fs.Delete (tree.Resolve ("missing"), true));
Show ("DeleteRecursively(missing, mustExist)", () => fs.DeleteRecursively (tree.Resolve ("missing"), true));
// The resource file system is read-only, so creating a directory in it reports an error.
Show ("Resources.CreateDirectory", () => FileSystem.Resources.CreateDirectory (Path.Get ("/x")));
// Get and Companion.Get both wrap the default java.nio file system, which sees the same disk, so
// their Exists calls look at the tree made above.
Console.WriteLine ($"Resources: Exists(/Square.OkIO.dll)={FileSystem.Resources.Exists (Path.Get ("/Square.OkIO.dll"))}  Get(default NIO).Exists(tree)={FileSystem.Get (Java.Nio.FileNio.FileSystems.Default)!.Exists (tree)}  Companion.Get={FileSystem.Companion.Get (Java.Nio.FileNio.FileSystems.Default).Exists (tree)}");
// c.txt exists, so mustExist passes; the next Delete omits mustExist and so tolerates the missing
// path.
fs.Delete (tree.Resolve ("other/c.txt"), true);
fs.Delete (tree.Resolve ("missing"));
// tree exists at this point, so DeleteRecursively with mustExist succeeds and the check below
// prints False.
fs.DeleteRecursively (tree, true);
Console.WriteLine ($"after DeleteRecursively: Exists(tree)={fs.Exists (tree)}");

// Streams: a buffer written through IBufferedSink, sent to a file, appended to, and read back.
var buffer = new OkBuffer ();
// OkBuffer is itself a buffered sink on the Java side; JavaCast gives the IBufferedSink view of
// the same object.
var sink = buffer.JavaCast<IBufferedSink> ();
// Each write returns the sink for chaining. Bytes so far: 3 for "hi ", 4 each for the little- and
// big-endian ints, 2 for the short, 8 for the long and 1 for '!', making 22.
sink.WriteUtf8 ("hi ")!.WriteIntLe (1)!.WriteInt (1)!.WriteShortLe (2)!.WriteLong (3)!.WriteByte ('!');
// Adds "-42" (3 bytes), "ff" (2), a three-byte UTF-8 code point and "slice" (5), characters 1 to 5
// of "[slice]", bringing the total to 35.
sink.WriteDecimalLong (-42)!.WriteHexadecimalUnsignedLong (255)!.WriteUtf8CodePoint (0x263A)!.WriteUtf8 ("[slice]", 1, 6);
// ISO-8859-1 encodes é in one byte, bytes 0 and 1 of "bytes" add "by", and the array adds 2,
// making 40.
sink.WriteString ("é", Java.Nio.Charset.Charset.ForName ("ISO-8859-1"))!.Write (ByteString.EncodeUtf8 ("bytes"), 0, 2)!.Write (new byte [] { 0xAB, 0xCD });
// The ByteBuffer overload adds its one remaining byte: 41.
sink.Write (Java.Nio.ByteBuffer.Wrap (new byte [] { 0xEF }));
// Writes through a java.io.OutputStream view of the sink, adding a final byte for a size of 42.
using (var stream = sink.OutputStream!)
	stream.Write (new byte [] { 0x0A }, 0, 1);
// The last check only compares the size of GetBuffer's result with buffer's.
Console.WriteLine ($"buffer: Size={buffer.Size} IsOpen={sink.IsOpen} Timeout={sink.Timeout ()} Buffer is the same={sink.GetBuffer ()!.Size == buffer.Size}");
var file = tree.Resolve ("bytes.bin");
// The tree was deleted above, so it is made again before the file is written.
fs.CreateDirectories (tree);
var fileSink = fs.Sink (file);
// Write moves all 42 bytes out of buffer into the file sink, leaving buffer empty; Flush then
// Close puts them on disk.
fileSink.Write (buffer, buffer.Size);
fileSink.Flush ();
fileSink.Close ();
// mustExist is true, which the file just written satisfies; this sink adds at the end instead of
// truncating.
var appending = fs.AppendingSink (file, true);
var more = new OkBuffer ();
more.JavaCast<IBufferedSink> ().WriteUtf8 ("+more");
// Appends the 5 bytes of "+more", so the file now holds 47.
appending.Write (more, more.Size);
appending.Close ();
// Read back with .NET so the raw bytes can be shown as hex.
var onDisk = System.IO.File.ReadAllBytes (file.ToString ());
Console.WriteLine ($"on disk ({onDisk.Length} bytes): {Convert.ToHexString (onDisk)}");
var source = fs.Source (file);
var readBack = new OkBuffer ();
long total = 0;
// Each Read moves at most 8 bytes and returns -1 at the end, so 47 bytes arrive as five reads of
// 8, one of 7, then -1.
for (long n; (n = source.Read (readBack, 8)) != -1;)
	total += n;
source.Close ();
// ReadUtf8 drains readBack; only the first three characters, "hi ", are shown because the rest is
// binary.
Console.WriteLine ($"Source read {total} bytes; they start with \"{readBack.ReadUtf8 ().Substring (0, 3)}\"");
// A read-only handle on the same file; OpenReadOnly's result is nullable in the signature, hence
// the !.
var handle = fs.OpenReadOnly (file)!;
var head = new byte [7];
// Size() is evaluated first. Read(0, head, 0, 7) returns 7 and fills head with "hi " and the
// little-endian 1, 01 00 00 00; a read at offset Size returns -1.
Console.WriteLine ($"FileHandle: Size={handle.Size ()} Read(0,7)={handle.Read (0, head, 0, 7)} bytes {Convert.ToHexString (head)} Read past end={handle.Read (handle.Size (), head, 0, 1)}");
// A write through a read-only handle throws, which Show reports.
Show ("FileHandle.Write on a read-only handle", () => handle.Write (0, head, 0, 1));
handle.Close ();
// mustCreate false and mustExist true: opens the existing file without replacing it.
var rw = fs.OpenReadWrite (file, false, true);
// Overwrites the byte at offset 0, turning "hi " into "Hi "; Flush before Close pushes it to disk.
rw.Write (0, new byte [] { (byte) 'H' }, 0, 1);
rw.Flush ();
rw.Close ();
Console.WriteLine ($"after FileHandle.Write: starts with \"{System.IO.File.ReadAllText (file.ToString ()).Substring (0, 3)}\"");
// Both calls are expected to fail: appending with mustExist to a missing file, and a sink with
// mustCreate on a file that exists.
Show ("AppendingSink(missing, mustExist: true)", () => fs.AppendingSink (tree.Resolve ("missing"), true));
Show ("Sink(existing, mustCreate: true)", () => fs.Sink (file, true));
// Removes the tree so the subclass section starts empty.
fs.DeleteRecursively (tree);

// A C# subclass of FileSystem, used through the Java side's own logic, which calls back into it.
var logging = new LoggingFileSystem ();
// CreateDirectories is not overridden, so okio's own logic runs on the Java side and calls back
// into overrides such as CreateDirectory for each level it makes, tree included.
logging.CreateDirectories (tree.Resolve ("made/by/java"));
System.IO.File.WriteAllText (tree.Resolve ("made/a.txt").ToString (), "via C#");
// The C# Copy override logs, then base.Copy runs okio's copy, which opens both files through the
// overridden Source and Sink.
logging.Copy (tree.Resolve ("made/a.txt"), tree.Resolve ("made/b.txt"));
// Exists and Metadata are not overridden; both reach the file data through the overridden
// MetadataOrNull.
Console.WriteLine ($"subclass: Exists(made/b.txt)={logging.Exists (tree.Resolve ("made/b.txt"))} holding \"{System.IO.File.ReadAllText (tree.Resolve ("made/b.txt").ToString ())}\"  Metadata(made).IsDirectory={logging.Metadata (tree.Resolve ("made")).IsDirectory}");
// The ListRecursively override defers to base, whose walk reads each directory through the
// overridden listing members.
Console.WriteLine ($"subclass ListRecursively: [{string.Join (", ", Items (logging.ListRecursively (tree.Resolve ("made"))))}]");
// Sink creates c.txt, so the OpenReadWrite and AppendingSink calls that follow find it; each
// result is closed at once, since only the logged calls matter here.
logging.Sink (tree.Resolve ("made/c.txt")).Close ();
logging.OpenReadWrite (tree.Resolve ("made/c.txt")).Close ();
logging.AppendingSink (tree.Resolve ("made/c.txt")).Close ();
logging.CreateDirectory (tree.Resolve ("made/d"));
logging.Delete (tree.Resolve ("made/c.txt"));
// Runs okio's recursive delete, which lists and deletes through the overrides.
logging.DeleteRecursively (tree);
// Checked through fs, so the check adds nothing to Calls.
Console.WriteLine ($"subclass DeleteRecursively: Exists(tree)={fs.Exists (tree)}");
// GroupBy keeps first-seen order, and each count is how often that override ran, for example copy
// x1.
Console.WriteLine ($"calls on the C# overrides (copy from C#, the others from the Java side's logic): {string.Join (", ", logging.Calls.GroupBy (c => c).Select (g => $"{g.Key} x{g.Count ()}"))}");

// TypedOptions: values with their ByteString encodings from a C# function.
var typed = TypedOptions.Of (new JavaList (new [] { "red", "green", "blue" }), new Encoder ());
// Get(i) returns the value at i; GetSize and Count agree here at 3, so Get(3) below is past the
// end.
Console.WriteLine ($"TypedOptions.Of: size {typed.GetSize ()}, Count {typed.Count}: {string.Join (", ", Enumerable.Range (0, typed.GetSize ()).Select (i => typed.Get (i)))}");
// The values and the Options encodings pair up by index: "x" with the UTF-8 bytes of x, "y" with
// those of y.
var direct = new TypedOptions (new [] { "x", "y" }, Options.Of (ByteString.EncodeUtf8 ("x"), ByteString.EncodeUtf8 ("y")));
Console.WriteLine ($"new TypedOptions(list, Options.Of(...)): [{string.Join (", ", direct)}]  Companion.Of: [{string.Join (", ", TypedOptions.Companion.Of (new JavaList (new [] { "z" }), new Encoder ()))}]");
// GetSize is one past the last index, so Get throws and Show prints the Java exception.
Show ($"TypedOptions.Get({typed.GetSize ()})", () => typed.Get (typed.GetSize ()));

// Adapts a Kotlin sequence to a lazy C# enumeration: nothing is read until it is enumerated, and
// each enumeration calls Iterator anew.
static System.Collections.Generic.IEnumerable<object?> Items (Kotlin.Sequences.ISequence sequence)
{
	for (var it = sequence.Iterator (); it.HasNext ();)
		yield return it.Next ();
}

// Prints "no error" or the Java exception's type and message; only Java.Lang.Throwable is caught,
// so a .NET exception still propagates.
static void Show (string what, Action action)
{
	try {
		action ();
		Console.WriteLine ($"{what}: no error");
	} catch (Java.Lang.Throwable e) {
		Console.WriteLine ($"{what}: {e.GetType ().Name}: {e.Message}");
	}
}

/// <summary>Forwards every member to FileSystem.System and records each call.</summary>
sealed class LoggingFileSystem : FileSystem
{
	/// <summary>
	/// Passes a zero handle with DoNotTransfer, so no existing Java object is wrapped.
	/// </summary>
	public LoggingFileSystem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
	/// <summary>
	/// Override names in call order, appended by Log; repeats are kept so they can be counted.
	/// </summary>
	public readonly System.Collections.Generic.List<string> Calls = new ();
	/// <summary>
	/// Every forwarded call goes to the platform file system.
	/// </summary>
	static FileSystem Disk => FileSystem.System;
	/// <summary>
	/// Hands back result unchanged so an expression-bodied override can log and return in one step;
	/// the argument is evaluated first, so a Disk call that throws leaves no entry.
	/// </summary>
	T Log<T> (string name, T result) { Calls.Add (name); return result; }
	/// <summary>
	/// The void overrides call this before forwarding, so their names are recorded even when the
	/// forwarded call throws.
	/// </summary>
	void Log (string name) => Calls.Add (name);

	/// <summary>
	/// Members abstract in the base forward straight to Disk.
	/// </summary>
	public override ISink AppendingSink (Path? file, bool mustExist) => Log ("appendingSink", Disk.AppendingSink (file, mustExist));
	public override void AtomicMove (Path? source, Path? target) { Log ("atomicMove"); Disk.AtomicMove (source, target); }
	public override Path? Canonicalize (Path? path) => Log ("canonicalize", Disk.Canonicalize (path));
	public override void CreateDirectory (Path? dir, bool mustCreate) { Log ("createDirectory"); Disk.CreateDirectory (dir, mustCreate); }
	public override void CreateSymlink (Path? source, Path? target) { Log ("createSymlink"); Disk.CreateSymlink (source, target); }
	public override void Delete (Path? path, bool mustExist) { Log ("delete"); Disk.Delete (path, mustExist); }
	public override System.Collections.Generic.IList<Path>? List (Path? dir) => Log ("list", Disk.List (dir));
	public override System.Collections.Generic.IList<Path>? ListOrNull (Path? dir) => Log ("listOrNull", Disk.ListOrNull (dir));
	public override FileMetadata? MetadataOrNull (Path? path) => Log ("metadataOrNull", Disk.MetadataOrNull (path));
	public override FileHandle? OpenReadOnly (Path? file) => Log ("openReadOnly", Disk.OpenReadOnly (file));
	public override FileHandle OpenReadWrite (Path? file, bool mustCreate, bool mustExist) => Log ("openReadWrite", Disk.OpenReadWrite (file, mustCreate, mustExist));
	public override ISink Sink (Path? file, bool mustCreate) => Log ("sink", Disk.Sink (file, mustCreate));
	public override ISource Source (Path? file) => Log ("source", Disk.Source (file));
	/// <summary>
	/// Copy, DeleteRecursively and ListRecursively call base instead, so okio's own implementation
	/// runs and calls back into the overrides above.
	/// </summary>
	public override void Copy (Path? source, Path? target) { Log ("copy"); base.Copy (source, target); }
	public override void DeleteRecursively (Path? fileOrDirectory, bool mustExist) { Log ("deleteRecursively"); base.DeleteRecursively (fileOrDirectory, mustExist); }
	public override Kotlin.Sequences.ISequence ListRecursively (Path? dir, bool followSymlinks) => Log ("listRecursively", base.ListRecursively (dir, followSymlinks));
}

/// <summary>The UTF-8 ByteString of a value's text, for TypedOptions.</summary>
sealed class Encoder : Java.Lang.Object, Kotlin.Jvm.Functions.IFunction1
{
	/// <summary>
	/// value is a Java object such as one of the list's strings; its ToString text becomes the
	/// UTF-8 encoding.
	/// </summary>
	public Java.Lang.Object? Invoke (Java.Lang.Object? value) => ByteString.EncodeUtf8 (value!.ToString ());
}
