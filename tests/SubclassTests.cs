/*
 * Checks that a managed subclass of the okio file system receives calls from the Java base class's
 * own logic and from Java callers reached through JNI. Recording forwards most members to the
 * system file system and logs each member's name. Copy, DeleteRecursively and ListRecursively
 * instead run the base implementation, so its inner calls come back through the other overrides.
 * Each test instance gets its own temp directory, which Dispose deletes recursively. The tests
 * clear the log between phases, so each assertion sees the calls of one phase only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Square.OkIO;
using Xunit;

public sealed class SubclassTests : IDisposable
{
	readonly Path dir = Path.Get (System.IO.Directory.CreateTempSubdirectory ("okio-sub").FullName);

	public void Dispose () => System.IO.Directory.Delete (dir.ToString (), true);

	/// <summary>Forwards every member to FileSystem.System and records each call.</summary>
	sealed class Recording : FileSystem
	{
		/// <summary>
		/// Built from a zero handle with no ownership transfer; the second test still relies on
		/// fs.Handle being a usable Java object for JNI calls.
		/// </summary>
		public Recording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
		public readonly List<string> Calls = new ();
		static FileSystem Disk => FileSystem.System;
		/// <summary>
		/// The forwarded call is an argument, so it finishes before the name is logged: a throwing
		/// call records nothing here. The void overrides log first and then forward, so their
		/// failures are still recorded.
		/// </summary>
		T Log<T> (string name, T result) { Calls.Add (name); return result; }
		void Log (string name) => Calls.Add (name);

		public override ISink AppendingSink (Path? file, bool mustExist) => Log ("appendingSink", Disk.AppendingSink (file, mustExist));
		public override void AtomicMove (Path? source, Path? target) { Log ("atomicMove"); Disk.AtomicMove (source, target); }
		public override Path? Canonicalize (Path? path) => Log ("canonicalize", Disk.Canonicalize (path));
		public override void CreateDirectory (Path? dir, bool mustCreate) { Log ("createDirectory"); Disk.CreateDirectory (dir, mustCreate); }
		public override void CreateSymlink (Path? source, Path? target) { Log ("createSymlink"); Disk.CreateSymlink (source, target); }
		public override void Delete (Path? path, bool mustExist) { Log ("delete"); Disk.Delete (path, mustExist); }
		public override IList<Path>? List (Path? dir) => Log ("list", Disk.List (dir));
		public override IList<Path>? ListOrNull (Path? dir) => Log ("listOrNull", Disk.ListOrNull (dir));
		public override FileMetadata? MetadataOrNull (Path? path) => Log ("metadataOrNull", Disk.MetadataOrNull (path));
		public override FileHandle? OpenReadOnly (Path? file) => Log ("openReadOnly", Disk.OpenReadOnly (file));
		public override FileHandle OpenReadWrite (Path? file, bool mustCreate, bool mustExist) => Log ("openReadWrite", Disk.OpenReadWrite (file, mustCreate, mustExist));
		public override ISink Sink (Path? file, bool mustCreate) => Log ("sink", Disk.Sink (file, mustCreate));
		public override ISource Source (Path? file) => Log ("source", Disk.Source (file));
		/// <summary>
		/// Calling base rather than Disk lets the inherited logic run on this object, so its inner
		/// calls reach the overrides below and get logged.
		/// </summary>
		public override void Copy (Path? source, Path? target) { Log ("copy"); base.Copy (source, target); }
		public override void DeleteRecursively (Path? path, bool mustExist) { Log ("deleteRecursively"); base.DeleteRecursively (path, mustExist); }
		public override Kotlin.Sequences.ISequence ListRecursively (Path? dir, bool followSymlinks) => Log ("listRecursively", base.ListRecursively (dir, followSymlinks));
	}

	[Fact]
	public void JavaLogicOfConcreteMembersCallsTheOverrides ()
	{
		var fs = new Recording ();
		fs.CreateDirectories (dir.Resolve ("a/b"));
		// Three metadata lookups come first, then one createDirectory for each of the two missing
		// levels, a and a/b.
		Assert.Equal (new [] { "metadataOrNull", "metadataOrNull", "metadataOrNull", "createDirectory", "createDirectory" }, fs.Calls);
		// The file is written through .NET, so nothing is logged for it.
		System.IO.File.WriteAllText (dir.Resolve ("a/f").ToString (), "x");
		fs.Calls.Clear ();
		Assert.True (fs.Exists (dir.Resolve ("a/f")));
		Assert.True (fs.Metadata (dir.Resolve ("a/f")).IsRegularFile);
		// The calls made by Exists and Metadata are dropped unchecked; only their results matter
		// above.
		fs.Calls.Clear ();
		fs.Copy (dir.Resolve ("a/f"), dir.Resolve ("a/g"));
		// The inherited copy opens its source and sink through the overrides.
		Assert.Equal (new [] { "copy", "source", "sink" }, fs.Calls);
		Assert.Equal ("x", System.IO.File.ReadAllText (dir.Resolve ("a/g").ToString ()));
		fs.Calls.Clear ();
		// The four entries are a, a/b, a/f and a/g.
		Assert.Equal (4, Enumerable.Count (Items (fs.ListRecursively (dir))));
		fs.Sink (dir.Resolve ("s")).Close ();
		fs.AppendingSink (dir.Resolve ("s")).Close ();
		fs.OpenReadWrite (dir.Resolve ("s")).Close ();
		fs.CreateDirectory (dir.Resolve ("d"));
		fs.Delete (dir.Resolve ("d"));
		// The recursive walk's own calls come first, then one entry for each of the five direct
		// calls; the short overloads reach the overrides once each.
		Assert.Equal (new [] { "listRecursively", "list", "metadataOrNull", "list", "metadataOrNull", "list", "metadataOrNull", "metadataOrNull",
			"sink", "appendingSink", "openReadWrite", "createDirectory", "delete" }, fs.Calls);
		fs.Calls.Clear ();
		fs.DeleteRecursively (dir.Resolve ("a"));
		Assert.False (System.IO.Directory.Exists (dir.Resolve ("a").ToString ()));
		Assert.Contains ("deleteRecursively", fs.Calls);
		// Four deletes, one for each of a, a/b, a/f and a/g.
		Assert.Equal (4, fs.Calls.Count (c => c == "delete"));
	}

	/// <summary>
	/// Walks the Kotlin sequence lazily through its iterator.
	/// </summary>
	static IEnumerable<object?> Items (Kotlin.Sequences.ISequence s)
	{
		for (var it = s.Iterator (); it.HasNext ();)
			yield return it.Next ();
	}

	[Fact]
	public unsafe void AJavaCallerReachesEveryOverrideThroughItsHandler ()
	{
		var fs = new Recording ();
		// The method ID is looked up on the object's runtime Java class, so the call dispatches to
		// the subclass.
		IntPtr Id (string name, string sig) => JNIEnv.GetMethodID (JNIEnv.GetObjectClass (fs.Handle), name, sig);
		// The argument array is pinned so JNI gets a stable pointer.
		IntPtr Call (string name, string sig, params JValue[] args) { fixed (JValue* a = args) return JNIEnv.CallObjectMethod (fs.Handle, Id (name, sig), a); }
		var file = dir.Resolve ("f");
		System.IO.File.WriteAllText (file.ToString (), "x");
		JValue P (Path p) => new JValue (p.Handle);
		// f becomes g, so the later steps use g.
		Call ("atomicMove", "(Lokio/Path;Lokio/Path;)V", P (file), P (dir.Resolve ("g")));
		// The link l holds the relative target g, so canonicalizing l gives g's canonical path.
		Call ("createSymlink", "(Lokio/Path;Lokio/Path;)V", P (dir.Resolve ("l")), P (Path.Get ("g")));
		var real = Java.Lang.Object.GetObject<Path> (Call ("canonicalize", "(Lokio/Path;)Lokio/Path;", P (dir.Resolve ("l"))), JniHandleOwnership.TransferLocalRef);
		Assert.Equal (FileSystem.System.Canonicalize (dir.Resolve ("g")), real);
		// A missing directory gives a null Java reference.
		Assert.Equal (IntPtr.Zero, Call ("listOrNull", "(Lokio/Path;)Ljava/util/List;", P (dir.Resolve ("none"))));
		Java.Lang.Object.GetObject<FileHandle> (Call ("openReadOnly", "(Lokio/Path;)Lokio/FileHandle;", P (dir.Resolve ("g"))), JniHandleOwnership.TransferLocalRef)!.Close ();
		Call ("copy", "(Lokio/Path;Lokio/Path;)V", P (dir.Resolve ("g")), P (dir.Resolve ("h")));
		Call ("deleteRecursively", "(Lokio/Path;Z)V", P (dir.Resolve ("h")), new JValue (true));
		// The returned sequence is never iterated, so only listRecursively is logged and there are
		// no list calls.
		Call ("listRecursively", "(Lokio/Path;Z)Lkotlin/sequences/Sequence;", P (dir), new JValue (false));
		Assert.Equal (new [] { "atomicMove", "createSymlink", "canonicalize", "listOrNull", "openReadOnly", "copy", "source", "sink",
			"deleteRecursively", "metadataOrNull", "delete", "listRecursively" }, fs.Calls);
		// The base Delete runs after its log entry; the Java exception surfaces as the bound type,
		// and its message names the path.
		var e = Assert.Throws<Java.IO.FileNotFoundException> (() => Call ("delete", "(Lokio/Path;Z)V", P (dir.Resolve ("none")), new JValue (true)));
		Assert.Contains ("none", e.Message);
	}
}
