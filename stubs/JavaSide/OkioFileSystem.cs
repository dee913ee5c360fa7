// STAND-IN: the Java side of okio/FileSystem and okio/FileMetadata. JFileSystem holds the
// library's own logic (exists, metadata, createDirectories, deleteRecursively, copy,
// listRecursively and the short overloads), which calls the abstract members virtually on the
// same object, so that a managed subclass's peer reaches its C# overrides. JSystemFileSystem
// does the real work on this machine's disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace JavaSide
{
	[JavaClass ("okio/FileSystem")]
	public class JFileSystem : JObject
	{
		[JavaMember ("SYSTEM.Lokio/FileSystem;")]
		public static JFileSystem System { get; } = new JSystemFileSystem ();

		[JavaMember ("RESOURCES.Lokio/FileSystem;")]
		public static JFileSystem Resources { get; } = new JResourceFileSystem ();

		[JavaMember ("SYSTEM_TEMPORARY_DIRECTORY.Lokio/Path;")]
		public static JPath SystemTemporaryDirectory => JPath.Get (global::System.IO.Path.GetTempPath (), true);

		[JavaMember ("Companion.Lokio/FileSystem$Companion;")]
		public static JFileSystemCompanion Companion { get; } = new JFileSystemCompanion ();

		[JavaMember ("get.(Ljava/nio/file/FileSystem;)Lokio/FileSystem;")]
		public static JFileSystem Get (JNioFileSystem fileSystem) => new JNioWrappingFileSystem (fileSystem);

		object? V (string key, params object?[] args) => Vm.CallVirtual (this, key, args);
		JFileMetadata? MetadataOrNull (JPath path) => (JFileMetadata?) V ("metadataOrNull.(Lokio/Path;)Lokio/FileMetadata;", path);

		[JavaMember ("exists.(Lokio/Path;)Z")]
		public bool Exists (JPath path) => MetadataOrNull (path) != null;

		[JavaMember ("metadata.(Lokio/Path;)Lokio/FileMetadata;")]
		public JFileMetadata Metadata (JPath path) =>
			MetadataOrNull (path) ?? throw new JavaException ("java/io/FileNotFoundException", "no such file: " + path);

		[JavaMember ("createDirectory.(Lokio/Path;)V")]
		public void CreateDirectory (JPath dir) => V ("createDirectory.(Lokio/Path;Z)V", dir, false);

		[JavaMember ("createDirectories.(Lokio/Path;)V")]
		public void CreateDirectories (JPath dir) => CreateDirectories (dir, false);

		/// <summary>Creates dir and its missing parents; dir may not be a file, and with mustCreate it must not exist yet.</summary>
		[JavaMember ("createDirectories.(Lokio/Path;Z)V")]
		public void CreateDirectories (JPath dir, bool mustCreate)
		{
			var missing = new Stack<JPath> ();
			for (JPath? p = dir; p != null && MetadataOrNull (p) == null; p = p.Parent ())
				missing.Push (p);
			if (missing.Count == 0 && (mustCreate || MetadataOrNull (dir)!.IsRegularFile))
				throw new JavaException ("java/io/IOException", dir + " already exists.");
			foreach (var p in missing)
				V ("createDirectory.(Lokio/Path;Z)V", p, false);
		}

		[JavaMember ("delete.(Lokio/Path;)V")]
		public void Delete (JPath path) => V ("delete.(Lokio/Path;Z)V", path, false);

		[JavaMember ("deleteRecursively.(Lokio/Path;)V")]
		public void DeleteRecursively (JPath path) => V ("deleteRecursively.(Lokio/Path;Z)V", path, false);

		/// <summary>Deletes a directory's children before the directory; symlinks are not followed.</summary>
		[JavaMember ("deleteRecursively.(Lokio/Path;Z)V")]
		public void DeleteRecursively (JPath path, bool mustExist)
		{
			if (MetadataOrNull (path) is { IsDirectory: true })
				foreach (var child in ((List<object?>) V ("list.(Lokio/Path;)Ljava/util/List;", path)!).Cast<JPath> ())
					V ("deleteRecursively.(Lokio/Path;Z)V", child, false);
			V ("delete.(Lokio/Path;Z)V", path, mustExist);
		}

		/// <summary>Copies a file's bytes from source to target through a Source and a Sink.</summary>
		[JavaMember ("copy.(Lokio/Path;Lokio/Path;)V")]
		public void Copy (JPath source, JPath target)
		{
			var input = V ("source.(Lokio/Path;)Lokio/Source;", source)!;
			try {
				var output = V ("sink.(Lokio/Path;Z)Lokio/Sink;", target, false)!;
				try {
					var buffer = new JBuffer ();
					while ((long) Vm.CallVirtual (input, "read.(Lokio/Buffer;J)J", buffer, 8192L)! != -1)
						Vm.CallVirtual (output, "write.(Lokio/Buffer;J)V", buffer, buffer.Size ());
					Vm.CallVirtual (output, "flush.()V");
				} finally {
					Vm.CallVirtual (output, "close.()V");
				}
			} finally {
				Vm.CallVirtual (input, "close.()V");
			}
		}

		[JavaMember ("listRecursively.(Lokio/Path;)Lkotlin/sequences/Sequence;")]
		public JSequence ListRecursively (JPath dir) => (JSequence) V ("listRecursively.(Lokio/Path;Z)Lkotlin/sequences/Sequence;", dir, false)!;

		/// <summary>Every path under dir, each directory before its children, found as the sequence is read; when following
		/// symlinks, a link back to a directory on the way (compared canonically) is a cycle, and a dangling link is listed only.</summary>
		[JavaMember ("listRecursively.(Lokio/Path;Z)Lkotlin/sequences/Sequence;")]
		public JSequence ListRecursively (JPath dir, bool followSymlinks) => new JSequence (Walk (dir, followSymlinks, new List<JPath> ()));

		IEnumerable<object?> Walk (JPath dir, bool followSymlinks, List<JPath> stack)
		{
			stack.Add (followSymlinks ? (JPath) V ("canonicalize.(Lokio/Path;)Lokio/Path;", dir)! : dir);
			foreach (var child in ((List<object?>) V ("list.(Lokio/Path;)Ljava/util/List;", dir)!).Cast<JPath> ()) {
				yield return child;
				var md = MetadataOrNull (child);
				if (md?.SymlinkTarget != null && followSymlinks) {
					var target = dir.Resolve (md.SymlinkTarget);
					md = MetadataOrNull (target);
					if (md != null && (stack.Contains (target) || (JPath?) V ("canonicalize.(Lokio/Path;)Lokio/Path;", target) is { } c && stack.Contains (c)))
						throw new JavaException ("java/io/IOException", "symlink cycle at " + child);
				}
				if (md is { IsDirectory: true })
					foreach (var p in Walk (child, followSymlinks, stack))
						yield return p;
			}
			stack.RemoveAt (stack.Count - 1);
		}

		[JavaMember ("openReadWrite.(Lokio/Path;)Lokio/FileHandle;")]
		public object? OpenReadWrite (JPath file) => V ("openReadWrite.(Lokio/Path;ZZ)Lokio/FileHandle;", file, false, false);

		[JavaMember ("sink.(Lokio/Path;)Lokio/Sink;")]
		public object? Sink (JPath file) => V ("sink.(Lokio/Path;Z)Lokio/Sink;", file, false);

		[JavaMember ("appendingSink.(Lokio/Path;)Lokio/Sink;")]
		public object? AppendingSink (JPath file) => V ("appendingSink.(Lokio/Path;Z)Lokio/Sink;", file, false);
	}

	[JavaClass ("okio/FileSystem$Companion")]
	public sealed class JFileSystemCompanion : JObject
	{
		[JavaMember ("get.(Ljava/nio/file/FileSystem;)Lokio/FileSystem;")]
		public JFileSystem Get (JNioFileSystem fileSystem) => JFileSystem.Get (fileSystem);
	}

	/// <summary>java.nio.file.FileSystem: the stand-in has only the default one, the local disk.</summary>
	[JavaClass ("java/nio/file/FileSystem")]
	public sealed class JNioFileSystem : JObject
	{
		public static JNioFileSystem Default { get; } = new JNioFileSystem ();
		public override string ToString () => "sun.nio.fs.DefaultFileSystem";
	}

	/// <summary>A Kotlin sequence whose iterator reads the items lazily.</summary>
	[JavaClass ("kotlin/sequences/Sequence")]
	public sealed class JSequence : JObject
	{
		readonly IEnumerable<object?> items;
		public JSequence (IEnumerable<object?> items) { this.items = items; }

		[JavaMember ("iterator.()Ljava/util/Iterator;")]
		public JIterator Iterator () => new JIterator (items.GetEnumerator ());
	}

	[JavaClass ("java/util/Iterator")]
	public sealed class JIterator : JObject
	{
		readonly IEnumerator<object?> items;
		bool? ready;
		public JIterator (IEnumerator<object?> items) { this.items = items; }

		[JavaMember ("hasNext.()Z")]
		public bool HasNext () => ready ??= items.MoveNext ();

		[JavaMember ("next.()Ljava/lang/Object;")]
		public object? Next ()
		{
			if (!HasNext ())
				throw new JavaException ("java/util/NoSuchElementException", null);
			ready = null;
			return items.Current;
		}
	}
}
