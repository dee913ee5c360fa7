// STAND-IN: Java-side java.io and java.nio classes that the bindings and the stand-in runtime use.
using System;
using System.IO;

namespace JavaSide
{
	/// <summary>java.io.OutputStream over a C# Stream, as OutputStreamAdapter hands one to Java.</summary>
	[JavaClass ("java/io/OutputStream")]
	public sealed class StreamOutput : JObject
	{
		public StreamOutput (Stream stream) { Stream = stream; }
		public Stream Stream { get; }

		/// <summary>
		/// No bounds check is made here. A bad off or len reaches Stream.Write and throws .NET's
		/// ArgumentException, where Java's OutputStream throws IndexOutOfBoundsException.
		/// </summary>
		[JavaMember ("write.([BII)V")]
		public void Write (byte[] b, int off, int len) => Stream.Write (b, off, len);

		[JavaMember ("flush.()V")]
		public void Flush () => Stream.Flush ();

		[JavaMember ("close.()V")]
		public void Close () => Stream.Dispose ();
	}
}

namespace JavaSide
{
	[JavaClass ("java/io/File")]
	public sealed class JFile : JObject
	{
		/// <summary>
		/// The text is kept as given, so GetPath and Equals see it unchanged. java.io.File
		/// normalizes it instead, dropping repeated and trailing separators.
		/// </summary>
		public JFile (string path) { PathText = path; }
		public string PathText { get; }

		[JavaMember ("<init>.(Ljava/lang/String;)V")]
		public static JFile New (string path) => new JFile (path);

		[JavaMember ("getPath.()Ljava/lang/String;")]
		public string GetPath () => PathText;

		[JavaMember ("toPath.()Ljava/nio/file/Path;")]
		public JNioPath ToPath () => new JNioPath (PathText);

		public override string ToString () => PathText;
		public override bool Equals (object? obj) => obj is JFile f && f.PathText == PathText;
		public override int GetHashCode () => PathText.GetHashCode ();
	}

	/// <summary>A java.nio.file.Path of the default (local disk) file system.</summary>
	[JavaClass ("java/nio/file/Path")]
	public sealed class JNioPath : JObject
	{
		public JNioPath (string text) { Text = text; }
		public string Text { get; }

		public override string ToString () => Text;
		public override bool Equals (object? obj) => obj is JNioPath p && p.Text == Text;
		public override int GetHashCode () => Text.GetHashCode ();
	}
}

namespace JavaSide
{
	/// <summary>The static members of java.lang.Class; its instances are JavaClass objects.</summary>
	[JavaClass ("java/lang/Class")]
	public static class JClassStatics
	{
		[JavaMember ("forName.(Ljava/lang/String;)Ljava/lang/Class;")]
		public static JavaClass ForName (string name) => Vm.FindClass (name.Replace ('.', '/'));
	}

	/// <summary>java.nio.file.FileSystems: the default file system.</summary>
	[JavaClass ("java/nio/file/FileSystems")]
	public static class JFileSystems
	{
		[JavaMember ("getDefault.()Ljava/nio/file/FileSystem;")]
		public static JNioFileSystem GetDefault () => JNioFileSystem.Default;
	}

	[JavaClass ("kotlin/jvm/JvmClassMappingKt")]
	public static class JJvmClassMapping
	{
		[JavaMember ("getKotlinClass.(Ljava/lang/Class;)Lkotlin/reflect/KClass;")]
		public static JKClass GetKotlinClass (JavaClass javaClass) => new JKClass (javaClass);
	}

	/// <summary>A Kotlin class reference (KClass) of a Java class.</summary>
	[JavaClass ("kotlin/jvm/internal/ClassReference", "kotlin/reflect/KClass")]
	public sealed class JKClass : JObject
	{
		public JKClass (JavaClass javaClass) { JavaClass = javaClass; }
		public JavaClass JavaClass { get; }

		public override string ToString () => JavaClass.ToString ();
		public override bool Equals (object? obj) => obj is JKClass k && k.JavaClass == JavaClass;
		public override int GetHashCode () => JavaClass.GetHashCode ();
	}
}
