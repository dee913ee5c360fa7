/*
 * Checks how Path parses and prints text. Get drops empty and "." segments but keeps ".." unless
 * normalize is true. The tests cover root and segments, parents, resolving children, relative
 * paths, ordering and equality, and conversion to and from Java File and java.nio paths.
 */
using System.Linq;
using Square.OkIO;
using Xunit;

public class PathTests
{
	[Fact]
	public void GetSplitsIntoRootAndSegments ()
	{
		// "/usr//local/./lib" becomes "/usr/local/lib": the double slash and "." vanish, and the
		// root "/" is held apart from the three segments.
		var p = Path.Get ("/usr//local/./lib");
		Assert.Equal ("/usr/local/lib", p.ToString ());
		Assert.True (p.IsAbsolute);
		Assert.False (p.IsRelative);
		Assert.False (p.IsRoot);
		Assert.Equal ("/", p.Root.ToString ());
		Assert.Equal (new [] { "usr", "local", "lib" }, p.Segments);
		// SegmentsBytes holds the same segments as ByteStrings, decoded here with Utf8 for
		// comparison.
		Assert.Equal (new [] { "usr", "local", "lib" }, p.SegmentsBytes.Select (b => b.Utf8 ()));
		Assert.Equal ("lib", p.Name ());
		Assert.Equal ("lib", p.NameBytes ().Utf8 ());
		// A "/" root has no volume letter, so the result is null.
		Assert.Null (p.VolumeLetter ());
	}

	[Fact]
	public void RelativePathsHaveNoRootAndEmptyIsDot ()
	{
		var p = Path.Get ("a/b");
		Assert.True (p.IsRelative);
		Assert.Null (p.Root);
		// An empty path prints as ".". The parent of the single segment "a" is ".", while "." and
		// ".." have no parent at all.
		Assert.Equal (".", Path.Get ("").ToString ());
		Assert.Equal (".", Path.Get ("a").Parent ().ToString ());
		Assert.Null (Path.Get (".").Parent ());
		Assert.Null (Path.Get ("..").Parent ());
	}

	[Fact]
	public void ParentIsNullAtARoot ()
	{
		Assert.Equal ("/a", Path.Get ("/a/b").Parent ().ToString ());
		Assert.True (Path.Get ("/").IsRoot);
		Assert.Null (Path.Get ("/").Parent ());
	}

	[Fact]
	public void NormalizeResolvesDotDot ()
	{
		// Without normalizing, "a/.." stays in the text. Normalized () or the true flag cancels
		// it, giving "b/c". A leading ".." on a relative path has nothing to cancel and stays, and
		// ".." directly under "/" is dropped.
		Assert.Equal ("a/../b/c", Path.Get ("a/../b/./c").ToString ());
		Assert.Equal ("b/c", Path.Get ("a/../b/./c").Normalized ().ToString ());
		Assert.Equal ("b/c", Path.Get ("a/../b/./c", true).ToString ());
		Assert.Equal ("../x", Path.Get ("../x", true).ToString ());
		Assert.Equal ("/x", Path.Get ("/../x", true).ToString ());
	}

	[Fact]
	public void VolumeLetterComesFromAVolumeRoot ()
	{
		// "C:/" is read as a volume root, so VolumeLetter is the Java Character 'C' and Root is
		// "C:/".
		var p = Path.Get ("C:/data/x");
		Assert.Equal ('C', p.VolumeLetter ().CharValue ());
		Assert.Equal ("C:/", p.Root.ToString ());
	}

	[Fact]
	public void ResolveAppendsChildAndAbsoluteChildReplaces ()
	{
		var b = Path.Get ("/base");
		// Resolve appends a string, ByteString or Path child, and an absolute child replaces the
		// base outright. With normalize true, ".." is collapsed after joining: "/base" + "../d"
		// gives "/d", and "c/../d" gives "/base/d".
		Assert.Equal ("/base/c/d", b.Resolve ("c/d").ToString ());
		Assert.Equal ("/base/x", b.Resolve (ByteString.EncodeUtf8 ("x")).ToString ());
		Assert.Equal ("/base/y", b.Resolve (Path.Get ("y")).ToString ());
		Assert.Equal ("/other", b.Resolve (Path.Get ("/other")).ToString ());
		Assert.Equal ("/d", b.Resolve ("../d", true).ToString ());
		Assert.Equal ("/base/d", b.Resolve (ByteString.EncodeUtf8 ("c/../d"), true).ToString ());
		Assert.Equal ("/base/d", b.Resolve (Path.Get ("c/../d"), true).ToString ());
		// Resolving against "." gives "c", not "./c".
		Assert.Equal ("c", Path.Get (".").Resolve ("c").ToString ());
	}

	[Fact]
	public void RelativeToWalksUpAndDown ()
	{
		// From /a/b to /a/c/d, the shared prefix is /a: one step up out of b, then down c/d, which
		// gives "../c/d". A path relative to itself is ".".
		Assert.Equal ("../c/d", Path.Get ("/a/c/d").RelativeTo (Path.Get ("/a/b")).ToString ());
		Assert.Equal (".", Path.Get ("/a").RelativeTo (Path.Get ("/a")).ToString ());
	}

	[Fact]
	public void RelativeToFailsForDifferentRootsOrUnknownDotDot ()
	{
		// A relative path cannot be expressed against an absolute one, nor against a base whose
		// ".." leads somewhere unknown; both cases throw IllegalArgumentException.
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => Path.Get ("a").RelativeTo (Path.Get ("/a")));
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => Path.Get ("a").RelativeTo (Path.Get ("../b")));
	}

	[Fact]
	public void CompareToOrdersByText ()
	{
		Assert.True (Path.Get ("a").CompareTo (Path.Get ("b")) < 0);
		Assert.True (Path.Get ("b").CompareTo (Path.Get ("a")) > 0);
		// "a//b" parses to the same text as "a/b", so they compare as 0; "a/./b" and "a/b" are
		// likewise Equal.
		Assert.Equal (0, Path.Get ("a/b").CompareTo (Path.Get ("a//b")));
		Assert.Equal (Path.Get ("a/b"), Path.Get ("a/./b"));
	}

	[Fact]
	public void ConvertsToAndFromFileAndNioPath ()
	{
		var p = Path.Get ("/tmp/x");
		Assert.Equal ("/tmp/x", p.ToFile ().Path);
		Assert.Equal ("/tmp/x", Path.Get (new Java.IO.File ("/tmp/./x")).ToString ());
		// The normalize flag applies to conversions too: "/tmp/../x" from a File or a java.nio
		// path becomes "/x".
		Assert.Equal ("/x", Path.Get (new Java.IO.File ("/tmp/../x"), true).ToString ());
		Assert.Equal ("/tmp/x", Path.Get (p.ToNioPath ()).ToString ());
		Assert.Equal ("/x", Path.Get (Path.Get ("/tmp/../x").ToNioPath (), true).ToString ());
	}

	[Fact]
	public void CompanionAndSeparator ()
	{
		// The separator is "/" on this host, which all expected strings in these tests assume.
		Assert.Equal ("/", Path.DirectorySeparator);
		Assert.Equal ("a/b", Path.Companion.Get ("a//b").ToString ());
		Assert.Equal ("b", Path.Companion.Get ("a/../b", true).ToString ());
		Assert.Equal ("/f", Path.Companion.Get (new Java.IO.File ("/f")).ToString ());
		Assert.Equal ("/f", Path.Companion.Get (new Java.IO.File ("/g/../f"), true).ToString ());
		Assert.Equal ("/n", Path.Companion.Get (new Java.IO.File ("/n").ToPath ()).ToString ());
		Assert.Equal ("/n", Path.Companion.Get (new Java.IO.File ("/m/../n").ToPath (), true).ToString ());
	}
}
