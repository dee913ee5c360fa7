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

		[JavaMember ("write.([BII)V")]
		public void Write (byte[] b, int off, int len) => Stream.Write (b, off, len);

		[JavaMember ("flush.()V")]
		public void Flush () => Stream.Flush ();

		[JavaMember ("close.()V")]
		public void Close () => Stream.Dispose ();
	}
}
