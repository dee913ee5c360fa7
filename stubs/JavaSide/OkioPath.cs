// STAND-IN: the Java side of okio/Path, okio/Path$Companion and okio/ByteString, with
// java.io.File and java.nio.file.Path as plain path texts. A path is kept as its root ("/", or a
// volume such as "C:/", or none when relative) and its segments; "." segments and repeated
// separators are dropped, and ".." is resolved only when normalizing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JavaSide
{
	[JavaClass ("okio/Path", "java/lang/Comparable")]
	public sealed class JPath : JObject
	{
		JPath (string? root, List<string> segments)
		{
			Root = root;
			Segments = segments;
			var text = root + string.Join ("/", segments);
			Text = text.Length == 0 ? "." : text;
		}

		public string? Root { get; }
		public List<string> Segments { get; }
		public string Text { get; }

		[JavaMember ("DIRECTORY_SEPARATOR.Ljava/lang/String;")]
		public static string DirectorySeparator => System.IO.Path.DirectorySeparatorChar.ToString ();

		[JavaMember ("Companion.Lokio/Path$Companion;")]
		public static JPathCompanion Companion { get; } = new JPathCompanion ();

		[JavaMember ("get.(Ljava/lang/String;)Lokio/Path;")]
		public static JPath Get (string text) => Get (text, false);

		[JavaMember ("get.(Ljava/lang/String;Z)Lokio/Path;")]
		public static JPath Get (string text, bool normalize)
		{
			string? root = null;
			string rest = text;
			// okio also reads backslash separators and writes the platform separator in a path's
			// text; this stub splits only on '/', knows only "/" and "X:/" roots, and always joins
			// with '/'.
			if (text.StartsWith ('/')) {
				root = "/";
			} else if (text.Length >= 3 && char.IsAsciiLetter (text [0]) && text [1] == ':' && text [2] == '/') {
				root = text.Substring (0, 3);
			}
			if (root != null)
				rest = text.Substring (root.Length);
			var segments = rest.Split ('/', StringSplitOptions.RemoveEmptyEntries).Where (s => s != ".").ToList ();
			if (normalize) {
				var kept = new List<string> ();
				foreach (var s in segments) {
					if (s != "..")
						kept.Add (s);
					else if (kept.Count > 0 && kept [^1] != "..")
						kept.RemoveAt (kept.Count - 1);
					else if (root == null)
						kept.Add (s);
				}
				segments = kept;
			}
			return new JPath (root, segments);
		}

		[JavaMember ("get.(Ljava/io/File;)Lokio/Path;")]
		public static JPath Get (JFile file) => Get (file.PathText, false);

		[JavaMember ("get.(Ljava/io/File;Z)Lokio/Path;")]
		public static JPath Get (JFile file, bool normalize) => Get (file.PathText, normalize);

		[JavaMember ("get.(Ljava/nio/file/Path;)Lokio/Path;")]
		public static JPath Get (JNioPath path) => Get (path.Text, false);

		[JavaMember ("get.(Ljava/nio/file/Path;Z)Lokio/Path;")]
		public static JPath Get (JNioPath path, bool normalize) => Get (path.Text, normalize);

		[JavaMember ("isAbsolute.()Z")]
		public bool IsAbsolute () => Root != null;

		[JavaMember ("isRelative.()Z")]
		public bool IsRelative () => Root == null;

		[JavaMember ("isRoot.()Z")]
		public bool IsRoot () => Root != null && Segments.Count == 0;

		[JavaMember ("getRoot.()Lokio/Path;")]
		public JPath? GetRoot () => Root == null ? null : new JPath (Root, new List<string> ());

		[JavaMember ("getSegments.()Ljava/util/List;")]
		public List<object?> GetSegments () => Segments.Cast<object?> ().ToList ();

		[JavaMember ("getSegmentsBytes.()Ljava/util/List;")]
		public List<object?> GetSegmentsBytes () => Segments.Select (s => (object?) JByteString.EncodeUtf8 (s)).ToList ();

		[JavaMember ("name.()Ljava/lang/String;")]
		public string Name () => Segments.Count == 0 ? "" : Segments [^1];

		[JavaMember ("nameBytes.()Lokio/ByteString;")]
		public JByteString NameBytes () => JByteString.EncodeUtf8 (Name ());

		/// <summary>The path without its last segment: null at a root, for "." and for a path ending in ".."; "." for a lone relative name.</summary>
		[JavaMember ("parent.()Lokio/Path;")]
		public JPath? Parent () => Segments.Count == 0 || Segments [^1] == ".." ? null : new JPath (Root, Segments.Take (Segments.Count - 1).ToList ());

		[JavaMember ("normalized.()Lokio/Path;")]
		public JPath Normalized () => Get (Text, true);

		[JavaMember ("resolve.(Ljava/lang/String;)Lokio/Path;")]
		public JPath Resolve (string child) => Resolve (Get (child), false);

		[JavaMember ("resolve.(Ljava/lang/String;Z)Lokio/Path;")]
		public JPath Resolve (string child, bool normalize) => Resolve (Get (child), normalize);

		[JavaMember ("resolve.(Lokio/ByteString;)Lokio/Path;")]
		public JPath Resolve (JByteString child) => Resolve (Get (child.Utf8 ()), false);

		[JavaMember ("resolve.(Lokio/ByteString;Z)Lokio/Path;")]
		public JPath Resolve (JByteString child, bool normalize) => Resolve (Get (child.Utf8 ()), normalize);

		[JavaMember ("resolve.(Lokio/Path;)Lokio/Path;")]
		public JPath Resolve (JPath child) => Resolve (child, false);

		/// <summary>The child under this path; an absolute child replaces this path.</summary>
		[JavaMember ("resolve.(Lokio/Path;Z)Lokio/Path;")]
		public JPath Resolve (JPath child, bool normalize)
		{
			var joined = child.IsAbsolute () ? child : new JPath (Root, Segments.Concat (child.Segments).ToList ());
			return normalize ? joined.Normalized () : joined;
		}

		/// <summary>The relative path that leads from other to this path.</summary>
		[JavaMember ("relativeTo.(Lokio/Path;)Lokio/Path;")]
		public JPath RelativeTo (JPath other)
		{
			if (Root != other.Root)
				throw new JavaException ("java/lang/IllegalArgumentException", $"Paths of different roots cannot be relative to each other: {this} and {other}");
			int common = 0;
			while (common < Segments.Count && common < other.Segments.Count && Segments [common] == other.Segments [common])
				common++;
			if (other.Segments.Skip (common).Contains (".."))
				throw new JavaException ("java/lang/IllegalArgumentException", $"Impossible relative path to resolve: {this} and {other}");
			var up = Enumerable.Repeat ("..", other.Segments.Count - common);
			return new JPath (null, up.Concat (Segments.Skip (common)).ToList ());
		}

		/// <summary>
		/// okio compares the paths' UTF-8 bytes as unsigned values; this stub compares UTF-16 code
		/// units, which orders characters from U+E000 to U+FFFF differently against supplementary
		/// characters.
		/// </summary>
		[JavaMember ("compareTo.(Lokio/Path;)I")]
		[JavaMember ("compareTo.(Ljava/lang/Object;)I")]
		public int CompareTo (JPath other) => Math.Sign (string.CompareOrdinal (Text, other.Text));

		[JavaMember ("toFile.()Ljava/io/File;")]
		public JFile ToFile () => new JFile (Text);

		[JavaMember ("toNioPath.()Ljava/nio/file/Path;")]
		public JNioPath ToNioPath () => new JNioPath (Text);

		[JavaMember ("volumeLetter.()Ljava/lang/Character;")]
		public object? VolumeLetter () => Root != null && Root.Length == 3 ? Root [0] : null;

		public override string ToString () => Text;
		public override bool Equals (object? obj) => obj is JPath p && p.Text == Text;
		public override int GetHashCode () => Text.GetHashCode ();
	}

	/// <summary>okio/Path$Companion: the same factories as instance members.</summary>
	[JavaClass ("okio/Path$Companion")]
	public sealed class JPathCompanion : JObject
	{
		[JavaMember ("get.(Ljava/lang/String;)Lokio/Path;")]
		public JPath Get (string text) => JPath.Get (text);

		[JavaMember ("get.(Ljava/lang/String;Z)Lokio/Path;")]
		public JPath Get (string text, bool normalize) => JPath.Get (text, normalize);

		[JavaMember ("get.(Ljava/io/File;)Lokio/Path;")]
		public JPath Get (JFile file) => JPath.Get (file);

		[JavaMember ("get.(Ljava/io/File;Z)Lokio/Path;")]
		public JPath Get (JFile file, bool normalize) => JPath.Get (file, normalize);

		[JavaMember ("get.(Ljava/nio/file/Path;)Lokio/Path;")]
		public JPath Get (JNioPath path) => JPath.Get (path);

		[JavaMember ("get.(Ljava/nio/file/Path;Z)Lokio/Path;")]
		public JPath Get (JNioPath path, bool normalize) => JPath.Get (path, normalize);
	}

	[JavaClass ("okio/ByteString")]
	public sealed class JByteString : JObject
	{
		public JByteString (byte[] data) { Data = data; }
		public byte[] Data { get; }

		[JavaMember ("encodeUtf8.(Ljava/lang/String;)Lokio/ByteString;")]
		public static JByteString EncodeUtf8 (string text) => new JByteString (Encoding.UTF8.GetBytes (text));

		[JavaMember ("utf8.()Ljava/lang/String;")]
		public string Utf8 () => Encoding.UTF8.GetString (Data);

		/// <summary>
		/// okio writes "[size=0]" for an empty ByteString and "[hex=…]" for bytes that are not
		/// valid UTF-8, and it escapes and shortens long text; this stub always decodes all of the
		/// data after "text=".
		/// </summary>
		public override string ToString () => "[text=" + Utf8 () + "]";
		public override bool Equals (object? obj) => obj is JByteString b && b.Data.AsSpan ().SequenceEqual (Data);
		public override int GetHashCode () => Utf8 ().GetHashCode ();
	}
}
