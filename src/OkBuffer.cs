// Binds okio/Buffer: a growable run of bytes in memory. On the Java side it is also a
// BufferedSink, so JavaCast<IBufferedSink> () writes into it.
using System;
using Android.Runtime;
using Java.Interop;

namespace Square.OkIO {
	[global::Android.Runtime.Register ("okio/Buffer", DoNotGenerateAcw=true)]
	public sealed class OkBuffer : global::Java.Lang.Object {
		/// <summary>
		/// Resolves okio/Buffer once per process. ThresholdClass and ThresholdType below both read
		/// from it, and every call here finds its Java method by a "name.signature" key into it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("okio/Buffer", typeof (OkBuffer));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal OkBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OkBuffer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already attached, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs the Java constructor on this
			// instance. TransferLocalRef hands the new local reference over to this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe long Size {
			[global::Android.Runtime.Register ("size", "()J", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method ("size.()J", this, null);
			}
		}

		[global::Android.Runtime.Register ("readUtf8", "()Ljava/lang/String;", "")]
		public unsafe string ReadUtf8 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("readUtf8.()Ljava/lang/String;", this, null);
			// readUtf8 consumes the bytes it returns, so Size drops to 0 afterwards. GetString
			// copies the text and then releases the local reference it was given.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
