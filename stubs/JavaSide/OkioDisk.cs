// STAND-IN: the Java side's file systems over this machine's disk (SYSTEM, the one over the
// default NIO file system, and the read-only RESOURCES over the application's base directory),
// and okio/FileMetadata. .NET I/O errors become java.io exceptions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace JavaSide
{
	[JavaClass ("okio/FileMetadata")]
	public sealed class JFileMetadata : JObject
	{
		public JFileMetadata (bool isRegularFile, bool isDirectory, JPath? symlinkTarget, object? size, object? createdAtMillis, object? lastModifiedAtMillis, object? lastAccessedAtMillis, Dictionary<object, object?>? extras)
		{
			IsRegularFile = isRegularFile; IsDirectory = isDirectory; SymlinkTarget = symlinkTarget; Size = size;
			CreatedAtMillis = createdAtMillis; LastModifiedAtMillis = lastModifiedAtMillis; LastAccessedAtMillis = lastAccessedAtMillis;
			Extras = extras ?? new Dictionary<object, object?> ();
		}

		[JavaMember ("isRegularFile.()Z")] public bool IsRegularFile { get; }
		[JavaMember ("isDirectory.()Z")] public bool IsDirectory { get; }
		[JavaMember ("getSymlinkTarget.()Lokio/Path;")] public JPath? SymlinkTarget { get; }
		[JavaMember ("getSize.()Ljava/lang/Long;")] public object? Size { get; }
		[JavaMember ("getCreatedAtMillis.()Ljava/lang/Long;")] public object? CreatedAtMillis { get; }
		[JavaMember ("getLastModifiedAtMillis.()Ljava/lang/Long;")] public object? LastModifiedAtMillis { get; }
		[JavaMember ("getLastAccessedAtMillis.()Ljava/lang/Long;")] public object? LastAccessedAtMillis { get; }
		[JavaMember ("getExtras.()Ljava/util/Map;")] public Dictionary<object, object?> Extras { get; }

		[JavaMember ("copy.(ZZLokio/Path;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/util/Map;)Lokio/FileMetadata;")]
		public JFileMetadata Copy (bool isRegularFile, bool isDirectory, JPath? symlinkTarget, object? size, object? createdAtMillis, object? lastModifiedAtMillis, object? lastAccessedAtMillis, Dictionary<object, object?>? extras) =>
			new JFileMetadata (isRegularFile, isDirectory, symlinkTarget, size, createdAtMillis, lastModifiedAtMillis, lastAccessedAtMillis, extras == null ? null : new Dictionary<object, object?> (extras));

		[JavaMember ("extra.(Lkotlin/reflect/KClass;)Ljava/lang/Object;")]
		public object? Extra (object type) => Extras.TryGetValue (type, out var v) ? v : null;

		/// <summary>
		/// Timestamps are left out here. okio's FileMetadata.toString also prints createdAt,
		/// lastModifiedAt and lastAccessedAt when they are set.
		/// </summary>
		public override string ToString ()
		{
			var parts = new List<string> ();
			if (IsRegularFile) parts.Add ("isRegularFile");
			if (IsDirectory) parts.Add ("isDirectory");
			if (SymlinkTarget != null) parts.Add ("symlinkTarget=" + SymlinkTarget);
			if (Size != null) parts.Add ("byteCount=" + Size);
			if (Extras.Count > 0) parts.Add ("extras=" + string.Join (", ", Extras.Select (p => p.Key + "=" + Vm.JavaToString (p.Value))));
			return "FileMetadata(" + string.Join (", ", parts) + ")";
		}
	}

	/// <summary>okio's file system over the local disk.</summary>
	[JavaClass ("okio/JvmSystemFileSystem")]
	public partial class JSystemFileSystem : JFileSystem
	{
		/// <summary>The disk path of a path of this file system, and back.</summary>
		protected virtual string Disk (JPath path) => path.Text;
		protected virtual JPath FromDisk (string disk) => JPath.Get (disk);

		/// <summary>Runs a .NET I/O action, turning its errors into the java.io exceptions.</summary>
		internal static T Io<T> (Func<T> action)
		{
			try {
				return action ();
			} catch (Exception e) when (e is FileNotFoundException or DirectoryNotFoundException) {
				throw new JavaException ("java/io/FileNotFoundException", e.Message);
			} catch (Exception e) when (e is IOException or UnauthorizedAccessException) {
				throw new JavaException ("java/io/IOException", e.Message);
			}
		}
		internal static void Io (Action action) => Io<object?> (() => { action (); return null; });

		static object? Millis (DateTime utc) => utc.Year <= 1601 ? null : new DateTimeOffset (utc).ToUnixTimeMilliseconds ();

		[JavaMember ("metadataOrNull.(Lokio/Path;)Lokio/FileMetadata;")]
		public virtual JFileMetadata? MetadataOrNull (JPath path) => Io (() => {
			FileSystemInfo info = new FileInfo (Disk (path));
			if (info.LinkTarget == null && Directory.Exists (info.FullName))
				info = new DirectoryInfo (info.FullName);
			if (!info.Exists && info.LinkTarget == null)
				return null;
			var target = info.LinkTarget == null ? null : JPath.Get (info.LinkTarget);
			return new JFileMetadata (target == null && info is FileInfo, target == null && info is DirectoryInfo, target,
				info is FileInfo f && target == null ? f.Length : null,
				Millis (info.CreationTimeUtc), Millis (info.LastWriteTimeUtc), Millis (info.LastAccessTimeUtc), null);
		});

		[JavaMember ("list.(Lokio/Path;)Ljava/util/List;")]
		public virtual List<object?> List (JPath dir) => ListOrNull (dir) ?? throw new JavaException (
			MetadataOrNull (dir) == null ? "java/io/FileNotFoundException" : "java/io/IOException", "failed to list " + dir);

		/// <summary>The children of dir in name order, or null when dir is no directory.</summary>
		[JavaMember ("listOrNull.(Lokio/Path;)Ljava/util/List;")]
		public virtual List<object?>? ListOrNull (JPath dir) => Io (() => !Directory.Exists (Disk (dir)) ? null :
			Directory.EnumerateFileSystemEntries (Disk (dir)).Select (e => global::System.IO.Path.GetFileName (e))
				.OrderBy (n => n, StringComparer.Ordinal).Select (n => (object?) dir.Resolve (n)).ToList ());

		/// <summary>The absolute path with "..", "." and every symlink resolved.</summary>
		[JavaMember ("canonicalize.(Lokio/Path;)Lokio/Path;")]
		public virtual JPath Canonicalize (JPath path) => Io (() => {
			var done = JPath.Get ("/");
			var todo = new Queue<string> (JPath.Get (global::System.IO.Path.GetFullPath (Disk (path))).Segments);
			for (int links = 0; todo.Count > 0;) {
				var s = todo.Dequeue ();
				if (s == "..") { done = done.Parent () ?? done; continue; }
				var next = done.Resolve (s);
				var target = new FileInfo (next.Text).LinkTarget;
				if (target == null) {
					if (!File.Exists (next.Text) && !Directory.Exists (next.Text))
						throw new JavaException ("java/io/FileNotFoundException", "no such file: " + path);
					done = next;
				} else if (++links > 40) {
					throw new JavaException ("java/io/IOException", "too many symlinks: " + path);
				} else {
					var t = JPath.Get (target);
					if (t.IsAbsolute ()) done = JPath.Get ("/");
					todo = new Queue<string> (t.Segments.Concat (todo));
				}
			}
			return FromDisk (done.Text);
		});

		[JavaMember ("createDirectory.(Lokio/Path;Z)V")]
		public virtual void CreateDirectory (JPath dir, bool mustCreate) => Io (() => {
			var disk = Disk (dir);
			if (Directory.Exists (disk)) {
				if (mustCreate)
					throw new JavaException ("java/io/IOException", dir + " already exists.");
				return;
			}
			if (File.Exists (disk) || !Directory.Exists (global::System.IO.Path.GetDirectoryName (global::System.IO.Path.GetFullPath (disk))))
				throw new JavaException ("java/io/IOException", "failed to create directory: " + dir);
			Directory.CreateDirectory (disk);
		});

		[JavaMember ("delete.(Lokio/Path;Z)V")]
		public virtual void Delete (JPath path, bool mustExist) => Io (() => {
			var md = MetadataOrNull (path);
			if (md == null) {
				if (mustExist)
					throw new JavaException ("java/io/FileNotFoundException", "no such file: " + path);
			} else if (md.IsDirectory) {
				if (Directory.EnumerateFileSystemEntries (Disk (path)).Any ())
					throw new JavaException ("java/io/IOException", "failed to delete non-empty directory: " + path);
				Directory.Delete (Disk (path));
			} else {
				File.Delete (Disk (path));
			}
		});

		/// <summary>Renames source to target, replacing a file or an empty directory there.</summary>
		[JavaMember ("atomicMove.(Lokio/Path;Lokio/Path;)V")]
		public virtual void AtomicMove (JPath source, JPath target) => Io (() => {
			string from = Disk (source), to = Disk (target);
			// Replacing a directory takes two steps here, a delete and then a move, where okio
			// asks the platform for a single atomic move. The delete also fails when the target
			// directory is not empty.
			if (Directory.Exists (from)) {
				if (Directory.Exists (to))
					Directory.Delete (to);
				Directory.Move (from, to);
			} else {
				File.Move (from, to, true);
			}
		});

		/// <summary>Makes source a symlink that points to target.</summary>
		[JavaMember ("createSymlink.(Lokio/Path;Lokio/Path;)V")]
		public virtual void CreateSymlink (JPath source, JPath target) => Io (() => {
			if (MetadataOrNull (source) != null)
				throw new JavaException ("java/io/IOException", source + " already exists.");
			File.CreateSymbolicLink (Disk (source), target.Text);
		});
	}

	/// <summary>okio's file system over a java.nio.file.FileSystem; the default one is the local disk.</summary>
	[JavaClass ("okio/NioFileSystemWrappingFileSystem")]
	public sealed class JNioWrappingFileSystem : JSystemFileSystem
	{
		/// <summary>
		/// The given NIO file system is only stored. Every operation runs on the local disk through
		/// the inherited JSystemFileSystem members, where okio routes them through the wrapped file
		/// system.
		/// </summary>
		public JNioWrappingFileSystem (JNioFileSystem nioFileSystem) { NioFileSystem = nioFileSystem; }
		public JNioFileSystem NioFileSystem { get; }
		public override string ToString () => "NioFileSystemWrappingFileSystem";
	}

	/// <summary>The read-only file system over the class path: the application's base directory.</summary>
	[JavaClass ("okio/internal/ResourceFileSystem")]
	public sealed partial class JResourceFileSystem : JSystemFileSystem
	{
		/// <summary>
		/// Resources are read only from files under the application's base directory. okio's
		/// ResourceFileSystem looks through every class-path root, jar archives included.
		/// </summary>
		static readonly string root = global::System.IO.Path.GetFullPath (AppContext.BaseDirectory);

		protected override string Disk (JPath path) => global::System.IO.Path.Combine (root, string.Join ("/", JPath.Get ("/" + path.Text, true).Segments));
		protected override JPath FromDisk (string disk) => JPath.Get ("/" + global::System.IO.Path.GetRelativePath (root, disk), true);

		static JavaException ReadOnly () => new JavaException ("java/io/IOException", "file system is read-only");
		public override void CreateDirectory (JPath dir, bool mustCreate) => throw ReadOnly ();
		public override void Delete (JPath path, bool mustExist) => throw ReadOnly ();
		public override void AtomicMove (JPath source, JPath target) => throw ReadOnly ();
		public override void CreateSymlink (JPath source, JPath target) => throw ReadOnly ();
	}
}
