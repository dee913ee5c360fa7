// STAND-IN: the Java side of okio/Options (a list of ByteString encodings) and okio/TypedOptions
// (values kept with the Options built from their encodings).
using System;
using System.Collections.Generic;
using System.Linq;

namespace JavaSide
{
	[JavaClass ("okio/Options", "java/util/RandomAccess")]
	public sealed class JOptions : JObject
	{
		public JOptions (List<JByteString> byteStrings) { ByteStrings = byteStrings; }
		public List<JByteString> ByteStrings { get; }

		/// <summary>
		/// okio's Options.of sorts a copy of the byte strings into a prefix trie and rejects an
		/// empty byte string with an IllegalArgumentException; this stub builds no trie and checks
		/// nothing.
		/// </summary>
		[JavaMember ("of.([Lokio/ByteString;)Lokio/Options;")]
		public static JOptions Of (object?[] byteStrings) => new JOptions (byteStrings.Cast<JByteString> ().ToList ());

		public override string ToString () => "[" + string.Join (", ", ByteStrings) + "]";
	}

	[JavaClass ("okio/TypedOptions", "java/util/List", "java/util/RandomAccess")]
	public sealed class JTypedOptions : JObject
	{
		readonly List<object?> values;
		readonly JOptions options;

		/// <summary>The values, one for each of the options.</summary>
		[JavaMember ("<init>.(Ljava/util/List;Lokio/Options;)V")]
		public static JTypedOptions New (List<object?> list, JOptions options) => new JTypedOptions (list, options);

		JTypedOptions (List<object?> list, JOptions options)
		{
			values = list.ToList ();
			this.options = options;
		}

		[JavaMember ("Companion.Lokio/TypedOptions$Companion;")]
		public static JTypedOptionsCompanion Companion { get; } = new JTypedOptionsCompanion ();

		/// <summary>Encodes each value with the function and keeps the values with the Options of their encodings.</summary>
		[JavaMember ("of.(Ljava/lang/Iterable;Lkotlin/jvm/functions/Function1;)Lokio/TypedOptions;")]
		public static JTypedOptions Of (List<object?> values, object encode)
		{
			var encodings = values.Select (v => (JByteString) Vm.CallVirtual (encode, "invoke.(Ljava/lang/Object;)Ljava/lang/Object;", v)!).ToList ();
			return new JTypedOptions (values, new JOptions (encodings));
		}

		[JavaMember ("get.(I)Ljava/lang/Object;")]
		public object? Get (int index) => index >= 0 && index < values.Count ? values [index]
			: throw new JavaException ("java/lang/IndexOutOfBoundsException", $"index: {index}, size: {values.Count}");

		[JavaMember ("getSize.()I")]
		[JavaMember ("size.()I")]
		public int GetSize () => values.Count;

		public override string ToString () => "[" + string.Join (", ", values.Select (Vm.JavaToString)) + "]";
	}

	[JavaClass ("okio/TypedOptions$Companion")]
	public sealed class JTypedOptionsCompanion : JObject
	{
		[JavaMember ("<init>.(Lkotlin/jvm/internal/DefaultConstructorMarker;)V")]
		public static JTypedOptionsCompanion New (object? marker) => new JTypedOptionsCompanion ();

		[JavaMember ("of.(Ljava/lang/Iterable;Lkotlin/jvm/functions/Function1;)Lokio/TypedOptions;")]
		public JTypedOptions Of (List<object?> values, object encode) => JTypedOptions.Of (values, encode);
	}
}
