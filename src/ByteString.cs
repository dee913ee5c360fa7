// Binds okio/ByteString: an immutable run of bytes, made from UTF-8 text and read back as text.
using System;
using Android.Runtime;
using Java.Interop;

namespace Square.OkIO {
	/// <summary>
	/// DoNotGenerateAcw: okio already supplies this Java class, so no Java wrapper class is
	/// generated.
	/// </summary>
	[global::Android.Runtime.Register ("okio/ByteString", DoNotGenerateAcw=true)]
	public class ByteString : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class and method lookups for okio/ByteString, keyed by name and
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("okio/ByteString", typeof (ByteString));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets GetObject wrap an existing Java ByteString handle.
		/// </summary>
		protected ByteString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("encodeUtf8", "(Ljava/lang/String;)Lokio/ByteString;", "")]
		public static unsafe global::Square.OkIO.ByteString EncodeUtf8 (string text)
		{
			const string __id = "encodeUtf8.(Ljava/lang/String;)Lokio/ByteString;";
			// A local ref to a new Java string; the finally frees it even when the call throws.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the result's local ref over to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		[global::Android.Runtime.Register ("utf8", "()Ljava/lang/String;", "")]
		public unsafe string Utf8 ()
		{
			const string __id = "utf8.()Ljava/lang/String;";
			// Nonvirtual call: runs ByteString.utf8 itself; GetString copies the text into a .NET
			// string and frees the local ref.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
