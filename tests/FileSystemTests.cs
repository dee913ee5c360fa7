/*
 * Tests the OkIO FileSystem binding against real files in a temporary directory. The field
 * initializers give each test class instance its own directory, and Dispose deletes it; xUnit
 * builds a new instance for every test. Make creates files and directories under that directory
 * with System.IO, and Items drains a Kotlin sequence through its Java iterator into path strings,
 * so an error raised while the sequence is walked is thrown inside the caller's lambda.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Square.OkIO;
using Xunit;

public sealed class FileSystemTests : IDisposable
{
	/// <summary>
	/// The host file system, which all tests share; only the per-instance directory keeps them
	/// apart.
	/// </summary>
	readonly FileSystem fs = FileSystem.System;
	/// <summary>
	/// A new uniquely named directory for each instance, so no test sees another test's files.
	/// </summary>
	readonly Path dir = Path.Get (System.IO.Directory.CreateTempSubdirectory ("okio-fs").FullName);

	/// <summary>
	/// Recursive delete, because the tests leave files, subdirectories and symlinks behind; a
	/// non-recursive Directory.Delete throws on a non-empty directory.
	/// </summary>
	public void Dispose () => System.IO.Directory.Delete (dir.ToString (), true);

	/// <summary>
	/// A null text makes a directory, and any other text, "" included, writes a file. Parents are
	/// not created, so tests call Make ("b") before Make ("b/c.txt").
	/// </summary>
	Path Make (string name, string? text = null)
	{
		var p = dir.Resolve (name);
		if (text == null)
			System.IO.Directory.CreateDirectory (p.ToString ());
		else
			System.IO.File.WriteAllText (p.ToString (), text);
		return p;
	}

	static List<string> Items (Kotlin.Sequences.ISequence s)
	{
		var items = new List<string> ();
		// Walks the whole sequence with HasNext and Next; Next ()!.ToString () is the Java
		// toString of each path, which is its full text, such as dir + "/b/c.txt".
		for (var it = s.Iterator (); it.HasNext ();)
			items.Add (it.Next ()!.ToString ());
		return items;
	}

	[Fact]
	public void StaticFileSystemsAndTemporaryDirectory ()
	{
		// The temporary directory is GetTempPath without its trailing slash, so "/tmp/" has to
		// match "/tmp".
		Assert.Equal (System.IO.Path.GetTempPath ().TrimEnd ('/'), FileSystem.SystemTemporaryDirectory.ToString ());
		Assert.True (FileSystem.Resources.Exists (Path.Get ("/Square.OkIO.dll")));
		// The resources file system can be read but not written: Exists finds the library, while
		// Sink throws IOException.
		Assert.Throws<Java.IO.IOException> (() => FileSystem.Resources.Sink (Path.Get ("/new.txt")));
		Make ("a.txt", "x");
		// The static Get and the Companion Get both wrap the default java.nio file system, and
		// each sees the file that Make wrote through System.IO.
		Assert.True (FileSystem.Get (Java.Nio.FileNio.FileSystems.Default)!.Exists (dir.Resolve ("a.txt")));
		Assert.True (FileSystem.Companion.Get (Java.Nio.FileNio.FileSystems.Default).Exists (dir.Resolve ("a.txt")));
	}

	[Fact]
	public void MetadataOfFileDirAndSymlink ()
	{
		var file = Make ("f.txt", "12345");
		// The target "f.txt" is relative, so it points at the file beside the link; SymlinkTarget
		// reports it as stored, not resolved.
		fs.CreateSymlink (dir.Resolve ("l"), Path.Get ("f.txt"));
		var md = fs.Metadata (file);
		Assert.True (md.IsRegularFile);
		Assert.False (md.IsDirectory);
		// Size is a boxed Java Long: "12345" is 5 bytes. For a directory, Size is null.
		Assert.Equal (5, md.Size!.LongValue ());
		Assert.NotNull (md.LastModifiedAtMillis);
		Assert.True (fs.Metadata (dir).IsDirectory);
		Assert.Null (fs.Metadata (dir).Size);
		var link = fs.Metadata (dir.Resolve ("l"));
		Assert.Equal ("f.txt", link.SymlinkTarget!.ToString ());
		// Metadata of a link describes the link itself, so IsRegularFile is false even though the
		// target is a regular file.
		Assert.False (link.IsRegularFile);
		Assert.Empty (md.Extras!);
	}

	[Fact]
	public void MissingPathsGiveNullOrFileNotFound ()
	{
		var missing = dir.Resolve ("missing");
		Assert.False (fs.Exists (missing));
		// The OrNull variants give null for a missing path, where Metadata, List and Canonicalize
		// throw FileNotFoundException. Listing a regular file throws the broader IOException.
		Assert.Null (fs.MetadataOrNull (missing));
		Assert.Null (fs.ListOrNull (missing));
		Assert.Throws<Java.IO.FileNotFoundException> (() => fs.Metadata (missing));
		Assert.Throws<Java.IO.FileNotFoundException> (() => fs.List (missing));
		Assert.Throws<Java.IO.FileNotFoundException> (() => fs.Canonicalize (missing));
		Assert.Throws<Java.IO.IOException> (() => fs.List (Make ("file", "")));
	}

	[Fact]
	public void MetadataCopyKeepsExtras ()
	{
		// Extra keys are Kotlin classes, obtained from Java class names through GetKotlinClass.
		var longClass = Kotlin.Jvm.JvmClassMappingKt.GetKotlinClass (Java.Lang.Class.ForName ("java.lang.Long"));
		var stringClass = Kotlin.Jvm.JvmClassMappingKt.GetKotlinClass (Java.Lang.Class.ForName ("java.lang.String"));
		// The arguments are, in order: isRegularFile, isDirectory, symlinkTarget, size, the
		// created, last-modified and last-accessed times, and the extras map. Here a directory of
		// size 3 with all three times null.
		var copy = fs.Metadata (dir).Copy (false, true, null, new Java.Lang.Long (3), null, null, null,
			new Dictionary<Kotlin.Reflect.IKClass, Java.Lang.Object?> { [longClass] = new Java.Lang.Long (42) });
		Assert.True (copy.IsDirectory);
		Assert.Equal (3, copy.Size!.LongValue ());
		Assert.Null (copy.CreatedAtMillis);
		// Extra looks a value up by class: longClass gives the stored 42, and stringClass, which
		// is absent, gives null.
		Assert.Equal (42, ((Java.Lang.Long) copy.Extra (longClass)!).LongValue ());
		Assert.Null (copy.Extra (stringClass));
		Assert.Single (copy.Extras!);
	}

	[Fact]
	public void ListsFlatAndRecursively ()
	{
		Make ("b");
		Make ("b/c.txt", "");
		Make ("a.txt", "");
		fs.CreateSymlink (dir.Resolve ("z"), Path.Get ("b"));
		// The flat list is sorted by name and contains the link z itself. The recursive walk
		// without following descends into b but not into z. Substring strips dir plus its
		// separator, so dir + "/b/c.txt" becomes "b/c.txt".
		Assert.Equal (new [] { "a.txt", "b", "z" }, fs.List (dir).Select (p => p.Name ()));
		Assert.Equal (new [] { "a.txt", "b", "b/c.txt", "z" }, Items (fs.ListRecursively (dir)).Select (p => p.Substring (dir.ToString ().Length + 1)));
		// With followSymlinks true, the walk enters z and yields z/c.txt. The dangling link "dead"
		// is still yielded itself instead of failing the walk.
		Assert.Contains (dir.Resolve ("z/c.txt").ToString (), Items (fs.ListRecursively (dir, true)));
		fs.CreateSymlink (dir.Resolve ("dead"), Path.Get ("nowhere"));
		Assert.Contains (dir.Resolve ("dead").ToString (), Items (fs.ListRecursively (dir, true)));
	}

	[Fact]
	public void FollowingASymlinkCycleIsAnIOException ()
	{
		Make ("d");
		// "up" points at "..", which is dir again, so following links loops back to the start; the
		// walk must throw IOException rather than recurse forever.
		fs.CreateSymlink (dir.Resolve ("d/up"), Path.Get (".."));
		Assert.Throws<Java.IO.IOException> (() => Items (fs.ListRecursively (dir, true)));
		Make ("real");
		Make ("real/e");
		fs.CreateSymlink (dir.Resolve ("real/e/up"), Path.Get (".."));
		// The same cycle reached through a link: the walk starts at alias, which is real, and
		// real/e/up leads back to real.
		fs.CreateSymlink (dir.Resolve ("alias"), Path.Get ("real"));
		Assert.Throws<Java.IO.IOException> (() => Items (fs.ListRecursively (dir.Resolve ("alias"), true)));
	}

	[Fact]
	public void CreateDirectoriesAndMustCreate ()
	{
		var deep = dir.Resolve ("x/y/z");
		// CreateDirectories makes the missing parents x and y. With mustCreate false, an existing
		// directory is accepted; with true, it throws. A regular file on the path also throws.
		fs.CreateDirectories (deep);
		Assert.True (fs.Metadata (deep).IsDirectory);
		fs.CreateDirectories (deep, false);
		Assert.Throws<Java.IO.IOException> (() => fs.CreateDirectories (deep, true));
		Assert.Throws<Java.IO.IOException> (() => fs.CreateDirectories (Make ("file", "")));
		// CreateDirectory makes one level only: "x/w" works because x exists, while "no/parent"
		// fails because no is missing.
		fs.CreateDirectory (dir.Resolve ("x/w"));
		fs.CreateDirectory (dir.Resolve ("x/w"), false);
		Assert.Throws<Java.IO.IOException> (() => fs.CreateDirectory (dir.Resolve ("x/w"), true));
		Assert.Throws<Java.IO.IOException> (() => fs.CreateDirectory (dir.Resolve ("no/parent")));
	}

	[Fact]
	public void DeleteHonoursMustExistAndRefusesNonEmptyDirs ()
	{
		Make ("full");
		Make ("full/f", "");
		// Delete refuses a non-empty directory. A missing path is ignored unless mustExist is
		// true, which gives FileNotFoundException. Once f is gone, full can be deleted.
		Assert.Throws<Java.IO.IOException> (() => fs.Delete (dir.Resolve ("full")));
		fs.Delete (dir.Resolve ("missing"));
		Assert.Throws<Java.IO.FileNotFoundException> (() => fs.Delete (dir.Resolve ("missing"), true));
		fs.Delete (dir.Resolve ("full/f"), true);
		fs.Delete (dir.Resolve ("full"));
		Assert.False (fs.Exists (dir.Resolve ("full")));
	}

	[Fact]
	public void DeleteRecursivelyRemovesTreeButNotSymlinkTargets ()
	{
		Make ("keep");
		Make ("keep/k", "");
		Make ("t");
		Make ("t/u");
		Make ("t/u/v", "");
		// The link points at keep by absolute path. DeleteRecursively removes the link but not
		// keep/k behind it.
		fs.CreateSymlink (dir.Resolve ("t/link"), dir.Resolve ("keep"));
		fs.DeleteRecursively (dir.Resolve ("t"));
		Assert.False (fs.Exists (dir.Resolve ("t")));
		Assert.True (fs.Exists (dir.Resolve ("keep/k")));
		// After t is gone, mustExist false makes a second delete a no-op, and true throws
		// FileNotFoundException.
		fs.DeleteRecursively (dir.Resolve ("t"), false);
		Assert.Throws<Java.IO.FileNotFoundException> (() => fs.DeleteRecursively (dir.Resolve ("t"), true));
	}

	[Fact]
	public void CopyMoveAndCanonicalize ()
	{
		Make ("s");
		var src = Make ("s/a.txt", "data");
		Make ("old.txt", "old");
		fs.Copy (src, dir.Resolve ("copy.txt"));
		Assert.Equal ("data", System.IO.File.ReadAllText (dir.Resolve ("copy.txt").ToString ()));
		// AtomicMove replaces the existing old.txt with the copy's contents and removes copy.txt.
		fs.AtomicMove (dir.Resolve ("copy.txt"), dir.Resolve ("old.txt"));
		Assert.Equal ("data", System.IO.File.ReadAllText (dir.Resolve ("old.txt").ToString ()));
		Assert.False (fs.Exists (dir.Resolve ("copy.txt")));
		fs.CreateSymlink (dir.Resolve ("ln"), Path.Get ("s"));
		// Path.Get keeps the ".." segments in "ln/../ln/./a.txt", so Canonicalize must resolve
		// both them and the link ln, which points at s; the result equals the canonical form of
		// src.
		var real = fs.Canonicalize (Path.Get (dir.Resolve ("ln/../ln/./a.txt").ToString ()));
		Assert.Equal (fs.Canonicalize (src), real);
		Assert.EndsWith ("/s/a.txt", real.ToString ());
	}
}
