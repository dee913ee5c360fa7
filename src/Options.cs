// Binds okio/Options, a set of ByteStrings to select from, and okio/Timeout, the deadline
// policy of a stream.
using System;
using Android.Runtime;
using Java.Interop;

namespace Square.OkIO {
	[global::Android.Runtime.Register ("okio/Options", DoNotGenerateAcw=true)]
	public sealed class Options : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("okio/Options", typeof (Options));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("of", "([Lokio/ByteString;)Lokio/Options;", "")]
		public static unsafe global::Square.OkIO.Options Of (params global::Square.OkIO.ByteString[] byteStrings)
		{
			const string __id = "of.([Lokio/ByteString;)Lokio/Options;";
			// NewArray builds a Java ByteString[] held by a local reference that this method owns.
			// The finally below deletes that reference even when the call throws.
			IntPtr native_byteStrings = JNIEnv.NewArray (byteStrings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_byteStrings);
				// A static call on okio/Options, with the array as the one argument in the
				// stack-allocated slot.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets GetObject take over the returned local reference, so it is
				// not deleted here.
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Options> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_byteStrings);
			}
		}
	}

	[global::Android.Runtime.Register ("okio/Timeout", DoNotGenerateAcw=true)]
	public class Timeout : global::Java.Lang.Object {
		/// <summary>
		/// The only constructor wraps an existing handle, so managed code gets Timeout instances
		/// from Java calls rather than creating them itself.
		/// </summary>
		protected Timeout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
