/*
 * Checks that TypedOptions encodes each value once through the supplied function while still
 * handing back the original values, and that index access outside the range throws. Encoder
 * records every value it sees and returns the upper-cased UTF-8 bytes of that value.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Square.OkIO;
using Xunit;

public class TypedOptionsTests
{
	sealed class Encoder : Java.Lang.Object, Kotlin.Jvm.Functions.IFunction1
	{
		public readonly List<string> Seen = new ();
		public Java.Lang.Object? Invoke (Java.Lang.Object? value)
		{
			Seen.Add (value!.ToString ());
			return ByteString.EncodeUtf8 (value.ToString ().ToUpperInvariant ());
		}
	}

	[Fact]
	public void OfEncodesEachValueAndKeepsTheValues ()
	{
		var encoder = new Encoder ();
		// The encoder sees the values once each and in list order.
		var typed = TypedOptions.Of (new JavaList (new [] { "a", "b", "c" }), encoder);
		Assert.Equal (new [] { "a", "b", "c" }, encoder.Seen);
		Assert.Equal (3, typed.GetSize ());
		Assert.Equal ("b", typed.Get (1)!.ToString ());
		// Enumeration yields the original lowercase values, not the upper-cased encodings.
		Assert.Equal (new [] { "a", "b", "c" }, typed.Select (v => v!.ToString ()));
		Assert.Equal (new [] { "z" }, TypedOptions.Companion.Of (new JavaList (new [] { "z" }), new Encoder ()).Select (v => v!.ToString ()));
	}

	[Fact]
	public void ConstructorTakesValuesAndOptions ()
	{
		var typed = new TypedOptions (new [] { "x", "y" }, Options.Of (ByteString.EncodeUtf8 ("x"), ByteString.EncodeUtf8 ("y")));
		// Count and the indexer agree with GetSize and Get.
		Assert.Equal (2, typed.Count);
		Assert.Equal ("y", typed [1]!.ToString ());
	}

	[Fact]
	public void GetOutsideTheValuesIsIndexOutOfBounds ()
	{
		var typed = TypedOptions.Of (new JavaList (new [] { "a" }), new Encoder ());
		Assert.Throws<Java.Lang.IndexOutOfBoundsException> (() => typed.Get (1));
		// Both sides of the range, 1 and -1 for one value, throw.
		Assert.Throws<Java.Lang.IndexOutOfBoundsException> (() => typed.Get (-1));
	}
}
