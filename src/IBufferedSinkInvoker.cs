/*
 * Bridges managed code and a Java object implementing okio/BufferedSink over JNI, in both
 * directions. Managed callers use the instance members. Each one resolves a JNI method ID against
 * the object's runtime class on first use, packs its arguments into a stack-allocated JValue
 * array, calls into Java, and wraps any returned Java object while taking over its local
 * reference. Java callers enter through the static n_ callbacks, which find the managed peer for
 * the native this pointer, call the matching interface member on it, and convert the result back
 * into a JNI value. The Get...Handler methods build those callback delegates once and cache them
 * in static fields. The constructor must have filled class_ref before any instance member runs,
 * because every method ID lookup uses it.
 */
using System;
using Android.Runtime;
using System.Text;
using Java.Interop;


namespace Square.OkIO {
	/// <summary>
	/// Binds this type to the Java name okio/BufferedSink. DoNotGenerateAcw=true means no Java
	/// wrapper class is produced for it, so instances only ever wrap an existing Java object handed
	/// in through the constructor.
	/// </summary>
	[Register ("okio/BufferedSink", DoNotGenerateAcw=true)]
	internal class IBufferedSinkInvoker : Java.Lang.Object, global::Square.OkIO.IBufferedSink {
		/// <summary>
		/// Shared JNI metadata for okio/BufferedSink, created once per type. Both java_class_ref
		/// and JniPeerMembers read from it, so the interface class is resolved here once rather
		/// than per instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("okio/BufferedSink", typeof (IBufferedSinkInvoker));

		/// <summary>
		/// Reference to the interface class itself, not to the wrapped object's concrete class.
		/// Only Validate uses it, for the instanceof test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the shared type metadata to the Java.Lang.Object base, which uses it to find
		/// this peer's Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class captured in the constructor rather than
		/// java_class_ref, so the base sees the wrapped object's actual Java type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, which pairs with ThresholdClass on
		/// the Java side.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited GetObject so callers get the result typed as IBufferedSink. The
		/// transfer value decides whether the returned wrapper takes over the reference in handle.
		/// </summary>
		public static new IBufferedSink? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IBufferedSink>(handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, because it is evaluated as the base-call argument. A
		/// handle to an unrelated Java object is therefore rejected before any wrapper state
		/// exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// If the object is not an instance of okio/BufferedSink, the exception message names
			// that object's actual class, which helps trace where the wrong handle came from.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'okio.BufferedSink'.");
			return handle;
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every method ID lookup below
		/// runs against it, so it must stay valid for the whole life of this instance.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs first, so a failed check throws before the class reference below is ever
		/// created.
		/// </summary>
		public IBufferedSinkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which JNI frees when the current native
			// frame returns. Promoting it to a global reference keeps class_ref usable in later
			// calls, and the local one is deleted right away because it is no longer needed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls to outputStream(). The same lazy pattern repeats for
		/// every cb_ field below: it is filled on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_outputStream;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback only on first use. Two threads racing here may each build a
		/// delegate; the later assignment wins, and either delegate forwards to the same static
		/// method.
		/// </summary>
		static Delegate GetGetOutputStreamHandler ()
		{
			if (cb_outputStream is null)
				cb_outputStream = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOutputStream));
			return cb_outputStream;
		}

		/// <summary>
		/// Entry point when Java calls outputStream() on a managed implementation. DoNotTransfer
		/// leaves the native this reference owned by the Java caller. The trailing ! only silences
		/// the nullability warning and performs no check.
		/// </summary>
		static IntPtr n_GetOutputStream (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the managed Stream as a Java OutputStream and returns it as a local reference
			// for the Java caller.
			return global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.OutputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs start at IntPtr.Zero and are resolved once per instance, on the first call.
		/// The same holds for every id_ field below. Concurrent first calls may each look up and
		/// store the ID for the same method.
		/// </summary>
		IntPtr id_outputStream;
		/// <summary>
		/// Each read calls Java's outputStream() again and adapts the returned Java OutputStream as
		/// a System.IO.Stream.
		/// </summary>
		public unsafe global::System.IO.Stream? OutputStream {
			get {
				if (id_outputStream == IntPtr.Zero)
					id_outputStream = JNIEnv.GetMethodID (class_ref, "outputStream", "()Ljava/io/OutputStream;");
				// TransferLocalRef hands the local reference from CallObjectMethod to the wrapper.
				// That is why no DeleteLocalRef follows here or in the other object-returning
				// calls.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_outputStream), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_emit;
#pragma warning disable 0169
		static Delegate GetEmitHandler ()
		{
			if (cb_emit is null)
				cb_emit = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Emit));
			return cb_emit;
		}

		/// <summary>
		/// Java-to-managed path for emit(). The managed IBufferedSink result is converted into a
		/// local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_Emit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Emit ());
		}
#pragma warning restore 0169

		IntPtr id_emit;
		/// <summary>
		/// Calls emit() on the Java object. The descriptor ()Lokio/BufferedSink; means no arguments
		/// and a BufferedSink result, which is wrapped as a managed IBufferedSink.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? Emit ()
		{
			if (id_emit == IntPtr.Zero)
				id_emit = JNIEnv.GetMethodID (class_ref, "emit", "()Lokio/BufferedSink;");
			// With no arguments, CallObjectMethod is used without an argument array.
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_emit), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_emitCompleteSegments;
#pragma warning disable 0169
		static Delegate GetEmitCompleteSegmentsHandler ()
		{
			if (cb_emitCompleteSegments is null)
				cb_emitCompleteSegments = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_EmitCompleteSegments));
			return cb_emitCompleteSegments;
		}

		/// <summary>
		/// Same shape as n_Emit; only the managed member called differs.
		/// </summary>
		static IntPtr n_EmitCompleteSegments (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EmitCompleteSegments ());
		}
#pragma warning restore 0169

		IntPtr id_emitCompleteSegments;
		/// <summary>
		/// Same shape as Emit, differing only in the Java method name that is looked up.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? EmitCompleteSegments ()
		{
			if (id_emitCompleteSegments == IntPtr.Zero)
				id_emitCompleteSegments = JNIEnv.GetMethodID (class_ref, "emitCompleteSegments", "()Lokio/BufferedSink;");
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_emitCompleteSegments), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_flush;
#pragma warning disable 0169
		static Delegate GetFlushHandler ()
		{
			if (cb_flush is null)
				cb_flush = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Flush));
			return cb_flush;
		}

		/// <summary>
		/// A void callback returns nothing to Java, so no handle conversion is needed.
		/// </summary>
		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Flush ();
		}
#pragma warning restore 0169

		IntPtr id_flush;
		/// <summary>
		/// The descriptor ()V selects a void method, so CallVoidMethod is used and nothing is
		/// wrapped.
		/// </summary>
		public unsafe void Flush ()
		{
			if (id_flush == IntPtr.Zero)
				id_flush = JNIEnv.GetMethodID (class_ref, "flush", "()V");
			JNIEnv.CallVoidMethod (Handle, id_flush);
		}

		static Delegate? cb_getBuffer;
#pragma warning disable 0169
		static Delegate GetGetBufferHandler ()
		{
			if (cb_getBuffer is null)
				cb_getBuffer = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBuffer));
			return cb_getBuffer;
		}

		/// <summary>
		/// Converts the managed OkBuffer back into a local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_GetBuffer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetBuffer ());
		}
#pragma warning restore 0169

		IntPtr id_getBuffer;
		/// <summary>
		/// The Java return type okio/Buffer, from the descriptor ()Lokio/Buffer;, maps to the
		/// managed OkBuffer wrapper.
		/// </summary>
		public unsafe global::Square.OkIO.OkBuffer? GetBuffer ()
		{
			if (id_getBuffer == IntPtr.Zero)
				id_getBuffer = JNIEnv.GetMethodID (class_ref, "getBuffer", "()Lokio/Buffer;");
			return Java.Lang.Object.GetObject<global::Square.OkIO.OkBuffer> (JNIEnv.CallObjectMethod (Handle, id_getBuffer), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_write_arrayB;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBHandler ()
		{
			if (cb_write_arrayB is null)
				cb_write_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Write_arrayB));
			return cb_write_arrayB;
		}

		/// <summary>
		/// GetArray copies the Java byte[] into a new managed array, so the managed Write works on
		/// a copy. Afterwards CopyArray writes that copy back, so any change the managed side made
		/// becomes visible to the Java caller. The copy-back is skipped when source is null.
		/// </summary>
		static IntPtr n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var source = (byte[]?) JNIEnv.GetArray (native_source, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Write (source));
			if (source != null)
				JNIEnv.CopyArray (source, native_source);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_write_arrayB;
		/// <summary>
		/// Marshals the array by copying it. NewArray makes a Java byte[] holding the managed
		/// bytes. After Java writes from it, CopyArray pulls its contents back into source in case
		/// the Java side changed them, and then the local reference is deleted.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? Write (byte[]? source)
		{
			if (id_write_arrayB == IntPtr.Zero)
				id_write_arrayB = JNIEnv.GetMethodID (class_ref, "write", "([B)Lokio/BufferedSink;");
			IntPtr native_source = JNIEnv.NewArray (source);
			// stackalloc keeps the argument block on the stack. It is valid only until this method
			// returns, which covers the synchronous JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_source);
			var __rm = Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_write_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			// With a null source there is nothing to copy back and no local reference is deleted.
			if (source != null) {
				JNIEnv.CopyArray (native_source, source);
				JNIEnv.DeleteLocalRef (native_source);
			}
			return __rm;
		}

		static Delegate? cb_write_arrayBII;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBIIHandler ()
		{
			if (cb_write_arrayBII is null)
				cb_write_arrayBII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_L (n_Write_arrayBII));
			return cb_write_arrayBII;
		}

		/// <summary>
		/// Same copy-in, copy-out handling as the single-array callback. offset and byteCount
		/// arrive as plain ints and are passed to the managed Write as received.
		/// </summary>
		static IntPtr n_Write_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_source, int offset, int byteCount)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var source = (byte[]?) JNIEnv.GetArray (native_source, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Write (source, offset, byteCount));
			if (source != null)
				JNIEnv.CopyArray (source, native_source);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_write_arrayBII;
		/// <summary>
		/// The descriptor ([BII)Lokio/BufferedSink; means byte[], int and int, returning a
		/// BufferedSink, matching the three JValue slots. For example, a 10-byte source with offset
		/// 2 and byteCount 5 asks Java to write bytes 2 through 6, yet the whole 10-byte array is
		/// still copied in both directions.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? Write (byte[]? source, int offset, int byteCount)
		{
			if (id_write_arrayBII == IntPtr.Zero)
				id_write_arrayBII = JNIEnv.GetMethodID (class_ref, "write", "([BII)Lokio/BufferedSink;");
			IntPtr native_source = JNIEnv.NewArray (source);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_source);
			__args [1] = new JValue (offset);
			__args [2] = new JValue (byteCount);
			var __rm = Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_write_arrayBII, __args), JniHandleOwnership.TransferLocalRef);
			// The copy-back covers the full array, not just the offset..offset+byteCount range.
			if (source != null) {
				JNIEnv.CopyArray (native_source, source);
				JNIEnv.DeleteLocalRef (native_source);
			}
			return __rm;
		}

		static Delegate? cb_write_Lokio_ByteString_;
#pragma warning disable 0169
		static Delegate GetWrite_Lokio_ByteString_Handler ()
		{
			if (cb_write_Lokio_ByteString_ is null)
				cb_write_Lokio_ByteString_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Write_Lokio_ByteString_));
			return cb_write_Lokio_ByteString_;
		}

		/// <summary>
		/// ByteString is a reference type on both sides, so only a wrapper is looked up. Unlike the
		/// byte[] callbacks, nothing is copied.
		/// </summary>
		static IntPtr n_Write_Lokio_ByteString_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteString)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteString = global::Java.Lang.Object.GetObject<Square.OkIO.ByteString> (native_byteString, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Write (byteString));
		}
#pragma warning restore 0169

		IntPtr id_write_Lokio_ByteString_;
		/// <summary>
		/// No local reference is created for the argument, so nothing needs deleting after the
		/// call.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? Write (global::Square.OkIO.ByteString? byteString)
		{
			if (id_write_Lokio_ByteString_ == IntPtr.Zero)
				id_write_Lokio_ByteString_ = JNIEnv.GetMethodID (class_ref, "write", "(Lokio/ByteString;)Lokio/BufferedSink;");
			JValue* __args = stackalloc JValue [1];
			// A null byteString is sent as IntPtr.Zero, which Java receives as a null reference.
			__args [0] = new JValue (byteString == null ? IntPtr.Zero : byteString.Handle);
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_write_Lokio_ByteString_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_write_Lokio_ByteString_II;
#pragma warning disable 0169
		static Delegate GetWrite_Lokio_ByteString_IIHandler ()
		{
			if (cb_write_Lokio_ByteString_II is null)
				cb_write_Lokio_ByteString_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_L (n_Write_Lokio_ByteString_II));
			return cb_write_Lokio_ByteString_II;
		}

		static IntPtr n_Write_Lokio_ByteString_II (IntPtr jnienv, IntPtr native__this, IntPtr native_byteString, int offset, int byteCount)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteString = global::Java.Lang.Object.GetObject<Square.OkIO.ByteString> (native_byteString, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Write (byteString, offset, byteCount));
		}
#pragma warning restore 0169

		IntPtr id_write_Lokio_ByteString_II;
		/// <summary>
		/// Adds offset and byteCount as int arguments after the ByteString handle, matching
		/// (Lokio/ByteString;II).
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? Write (global::Square.OkIO.ByteString? byteString, int offset, int byteCount)
		{
			if (id_write_Lokio_ByteString_II == IntPtr.Zero)
				id_write_Lokio_ByteString_II = JNIEnv.GetMethodID (class_ref, "write", "(Lokio/ByteString;II)Lokio/BufferedSink;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (byteString == null ? IntPtr.Zero : byteString.Handle);
			__args [1] = new JValue (offset);
			__args [2] = new JValue (byteCount);
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_write_Lokio_ByteString_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_write_Lokio_Source_J;
#pragma warning disable 0169
		static Delegate GetWrite_Lokio_Source_JHandler ()
		{
			if (cb_write_Lokio_Source_J is null)
				cb_write_Lokio_Source_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLJ_L (n_Write_Lokio_Source_J));
			return cb_write_Lokio_Source_J;
		}

		/// <summary>
		/// byteCount arrives as a Java long and is carried as a C# long with the same 64-bit range.
		/// </summary>
		static IntPtr n_Write_Lokio_Source_J (IntPtr jnienv, IntPtr native__this, IntPtr native_source, long byteCount)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var source = global::Java.Lang.Object.GetObject<Square.OkIO.ISource> (native_source, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Write (source, byteCount));
		}
#pragma warning restore 0169

		IntPtr id_write_Lokio_Source_J;
		/// <summary>
		/// Forwards a Source and a 64-bit count to the Java write(Source, long) overload and wraps
		/// the returned sink.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? Write (global::Square.OkIO.ISource? source, long byteCount)
		{
			if (id_write_Lokio_Source_J == IntPtr.Zero)
				id_write_Lokio_Source_J = JNIEnv.GetMethodID (class_ref, "write", "(Lokio/Source;J)Lokio/BufferedSink;");
			JValue* __args = stackalloc JValue [2];
			// ISource exposes no Handle of its own, so the argument is cast to Java.Lang.Object to
			// reach it. An ISource implementation that does not derive from Java.Lang.Object makes
			// this cast throw InvalidCastException.
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JValue (byteCount);
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_write_Lokio_Source_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_writeAll_Lokio_Source_;
#pragma warning disable 0169
		static Delegate GetWriteAll_Lokio_Source_Handler ()
		{
			if (cb_writeAll_Lokio_Source_ is null)
				cb_writeAll_Lokio_Source_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_J (n_WriteAll_Lokio_Source_));
			return cb_writeAll_Lokio_Source_;
		}

		/// <summary>
		/// Returns the managed long straight to Java, because a primitive result needs no handle
		/// conversion.
		/// </summary>
		static long n_WriteAll_Lokio_Source_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var source = global::Java.Lang.Object.GetObject<Square.OkIO.ISource> (native_source, JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteAll (source);
		}
#pragma warning restore 0169

		IntPtr id_writeAll_Lokio_Source_;
		/// <summary>
		/// The descriptor (Lokio/Source;)J returns a Java long, read with CallLongMethod. The count
		/// is whatever the Java implementation reports; nothing here checks it.
		/// </summary>
		public unsafe long WriteAll (global::Square.OkIO.ISource? source)
		{
			if (id_writeAll_Lokio_Source_ == IntPtr.Zero)
				id_writeAll_Lokio_Source_ = JNIEnv.GetMethodID (class_ref, "writeAll", "(Lokio/Source;)J");
			JValue* __args = stackalloc JValue [1];
			// Uses the same Java.Lang.Object cast as Write(ISource, long) to obtain the source
			// handle.
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			return JNIEnv.CallLongMethod (Handle, id_writeAll_Lokio_Source_, __args);
		}

		static Delegate? cb_writeByte_I;
#pragma warning disable 0169
		static Delegate GetWriteByte_IHandler ()
		{
			if (cb_writeByte_I is null)
				cb_writeByte_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_WriteByte_I));
			return cb_writeByte_I;
		}

		static IntPtr n_WriteByte_I (IntPtr jnienv, IntPtr native__this, int b)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteByte (b));
		}
#pragma warning restore 0169

		IntPtr id_writeByte_I;
		/// <summary>
		/// The byte crosses JNI as a full int, per the descriptor (I)Lokio/BufferedSink;. Which
		/// bits are kept is decided on the Java side.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? WriteByte (int b)
		{
			if (id_writeByte_I == IntPtr.Zero)
				id_writeByte_I = JNIEnv.GetMethodID (class_ref, "writeByte", "(I)Lokio/BufferedSink;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (b);
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_writeByte_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_writeDecimalLong_J;
#pragma warning disable 0169
		static Delegate GetWriteDecimalLong_JHandler ()
		{
			if (cb_writeDecimalLong_J is null)
				cb_writeDecimalLong_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_L (n_WriteDecimalLong_J));
			return cb_writeDecimalLong_J;
		}

		static IntPtr n_WriteDecimalLong_J (IntPtr jnienv, IntPtr native__this, long v)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteDecimalLong (v));
		}
#pragma warning restore 0169

		IntPtr id_writeDecimalLong_J;
		/// <summary>
		/// (J) marks a single long argument. The long overload of JValue fills the slot, so the
		/// value crosses JNI without narrowing.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? WriteDecimalLong (long v)
		{
			if (id_writeDecimalLong_J == IntPtr.Zero)
				id_writeDecimalLong_J = JNIEnv.GetMethodID (class_ref, "writeDecimalLong", "(J)Lokio/BufferedSink;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (v);
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_writeDecimalLong_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_writeHexadecimalUnsignedLong_J;
#pragma warning disable 0169
		static Delegate GetWriteHexadecimalUnsignedLong_JHandler ()
		{
			if (cb_writeHexadecimalUnsignedLong_J is null)
				cb_writeHexadecimalUnsignedLong_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_L (n_WriteHexadecimalUnsignedLong_J));
			return cb_writeHexadecimalUnsignedLong_J;
		}

		static IntPtr n_WriteHexadecimalUnsignedLong_J (IntPtr jnienv, IntPtr native__this, long v)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteHexadecimalUnsignedLong (v));
		}
#pragma warning restore 0169

		IntPtr id_writeHexadecimalUnsignedLong_J;
		/// <summary>
		/// The long is passed through unchanged; any unsigned reading happens on the Java side. A
		/// C# value of -1 is therefore sent as the same 64 bits, all set.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? WriteHexadecimalUnsignedLong (long v)
		{
			if (id_writeHexadecimalUnsignedLong_J == IntPtr.Zero)
				id_writeHexadecimalUnsignedLong_J = JNIEnv.GetMethodID (class_ref, "writeHexadecimalUnsignedLong", "(J)Lokio/BufferedSink;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (v);
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_writeHexadecimalUnsignedLong_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_writeInt_I;
#pragma warning disable 0169
		static Delegate GetWriteInt_IHandler ()
		{
			if (cb_writeInt_I is null)
				cb_writeInt_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_WriteInt_I));
			return cb_writeInt_I;
		}

		static IntPtr n_WriteInt_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteInt (i));
		}
#pragma warning restore 0169

		IntPtr id_writeInt_I;
		/// <summary>
		/// Sends one int argument and returns the wrapped sink, like the other fixed-width writers
		/// below.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? WriteInt (int i)
		{
			if (id_writeInt_I == IntPtr.Zero)
				id_writeInt_I = JNIEnv.GetMethodID (class_ref, "writeInt", "(I)Lokio/BufferedSink;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (i);
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_writeInt_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_writeIntLe_I;
#pragma warning disable 0169
		static Delegate GetWriteIntLe_IHandler ()
		{
			if (cb_writeIntLe_I is null)
				cb_writeIntLe_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_WriteIntLe_I));
			return cb_writeIntLe_I;
		}

		static IntPtr n_WriteIntLe_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteIntLe (i));
		}
#pragma warning restore 0169

		IntPtr id_writeIntLe_I;
		/// <summary>
		/// Same call shape as WriteInt; only the Java method name differs, so any difference in
		/// byte order lives entirely in the Java implementation.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? WriteIntLe (int i)
		{
			if (id_writeIntLe_I == IntPtr.Zero)
				id_writeIntLe_I = JNIEnv.GetMethodID (class_ref, "writeIntLe", "(I)Lokio/BufferedSink;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (i);
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_writeIntLe_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_writeLong_J;
#pragma warning disable 0169
		static Delegate GetWriteLong_JHandler ()
		{
			if (cb_writeLong_J is null)
				cb_writeLong_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_L (n_WriteLong_J));
			return cb_writeLong_J;
		}

		static IntPtr n_WriteLong_J (IntPtr jnienv, IntPtr native__this, long v)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteLong (v));
		}
#pragma warning restore 0169

		IntPtr id_writeLong_J;
		/// <summary>
		/// Passes the full 64-bit value through a single long JValue slot.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? WriteLong (long v)
		{
			if (id_writeLong_J == IntPtr.Zero)
				id_writeLong_J = JNIEnv.GetMethodID (class_ref, "writeLong", "(J)Lokio/BufferedSink;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (v);
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_writeLong_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_writeLongLe_J;
#pragma warning disable 0169
		static Delegate GetWriteLongLe_JHandler ()
		{
			if (cb_writeLongLe_J is null)
				cb_writeLongLe_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_L (n_WriteLongLe_J));
			return cb_writeLongLe_J;
		}

		static IntPtr n_WriteLongLe_J (IntPtr jnienv, IntPtr native__this, long v)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteLongLe (v));
		}
#pragma warning restore 0169

		IntPtr id_writeLongLe_J;
		/// <summary>
		/// Same as WriteLong apart from the Java method name that is looked up.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? WriteLongLe (long v)
		{
			if (id_writeLongLe_J == IntPtr.Zero)
				id_writeLongLe_J = JNIEnv.GetMethodID (class_ref, "writeLongLe", "(J)Lokio/BufferedSink;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (v);
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_writeLongLe_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_writeShort_I;
#pragma warning disable 0169
		static Delegate GetWriteShort_IHandler ()
		{
			if (cb_writeShort_I is null)
				cb_writeShort_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_WriteShort_I));
			return cb_writeShort_I;
		}

		static IntPtr n_WriteShort_I (IntPtr jnienv, IntPtr native__this, int s)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteShort (s));
		}
#pragma warning restore 0169

		IntPtr id_writeShort_I;
		/// <summary>
		/// A short value crosses as an int, matching the (I) descriptor. Callers may pass any int,
		/// and the Java side decides how it is narrowed.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? WriteShort (int s)
		{
			if (id_writeShort_I == IntPtr.Zero)
				id_writeShort_I = JNIEnv.GetMethodID (class_ref, "writeShort", "(I)Lokio/BufferedSink;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_writeShort_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_writeShortLe_I;
#pragma warning disable 0169
		static Delegate GetWriteShortLe_IHandler ()
		{
			if (cb_writeShortLe_I is null)
				cb_writeShortLe_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_WriteShortLe_I));
			return cb_writeShortLe_I;
		}

		static IntPtr n_WriteShortLe_I (IntPtr jnienv, IntPtr native__this, int s)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteShortLe (s));
		}
#pragma warning restore 0169

		IntPtr id_writeShortLe_I;
		/// <summary>
		/// Same call shape as WriteShort, differing only in the Java method name.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? WriteShortLe (int s)
		{
			if (id_writeShortLe_I == IntPtr.Zero)
				id_writeShortLe_I = JNIEnv.GetMethodID (class_ref, "writeShortLe", "(I)Lokio/BufferedSink;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_writeShortLe_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_writeString_Ljava_lang_String_IILjava_nio_charset_Charset_;
#pragma warning disable 0169
		static Delegate GetWriteString_Ljava_lang_String_IILjava_nio_charset_Charset_Handler ()
		{
			if (cb_writeString_Ljava_lang_String_IILjava_nio_charset_Charset_ is null)
				cb_writeString_Ljava_lang_String_IILjava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIIL_L (n_WriteString_Ljava_lang_String_IILjava_nio_charset_Charset_));
			return cb_writeString_Ljava_lang_String_IILjava_nio_charset_Charset_;
		}

		/// <summary>
		/// GetString copies the Java string into a managed string, and DoNotTransfer leaves
		/// native_str owned by the Java caller. The charset is wrapped without taking ownership
		/// either.
		/// </summary>
		static IntPtr n_WriteString_Ljava_lang_String_IILjava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str, int beginIndex, int endIndex, IntPtr native_charset)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var str = JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer)!;
			var charset = global::Java.Lang.Object.GetObject<Java.Nio.Charset.Charset> (native_charset, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteString (str, beginIndex, endIndex, charset));
		}
#pragma warning restore 0169

		IntPtr id_writeString_Ljava_lang_String_IILjava_nio_charset_Charset_;
		/// <summary>
		/// NewString creates a Java copy of str as a local reference. The wrapper never takes it
		/// over, so it is deleted after the call. The result reference, by contrast, belongs to the
		/// returned wrapper. beginIndex and endIndex are sent exactly as given.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? WriteString (string str, int beginIndex, int endIndex, global::Java.Nio.Charset.Charset? charset)
		{
			if (id_writeString_Ljava_lang_String_IILjava_nio_charset_Charset_ == IntPtr.Zero)
				id_writeString_Ljava_lang_String_IILjava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "writeString", "(Ljava/lang/String;IILjava/nio/charset/Charset;)Lokio/BufferedSink;");
			IntPtr native_str = JNIEnv.NewString (str);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_str);
			__args [1] = new JValue (beginIndex);
			__args [2] = new JValue (endIndex);
			// A null charset becomes IntPtr.Zero, so Java receives a null Charset argument.
			__args [3] = new JValue (charset == null ? IntPtr.Zero : charset.Handle);
			var __rm = Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_writeString_Ljava_lang_String_IILjava_nio_charset_Charset_, __args), JniHandleOwnership.TransferLocalRef);
			// The delete must come after CallObjectMethod. Freeing native_str earlier would leave
			// Java holding a reference that is no longer valid.
			JNIEnv.DeleteLocalRef (native_str);
			return __rm;
		}

		static Delegate? cb_writeString_Ljava_lang_String_Ljava_nio_charset_Charset_;
#pragma warning disable 0169
		static Delegate GetWriteString_Ljava_lang_String_Ljava_nio_charset_Charset_Handler ()
		{
			if (cb_writeString_Ljava_lang_String_Ljava_nio_charset_Charset_ is null)
				cb_writeString_Ljava_lang_String_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_WriteString_Ljava_lang_String_Ljava_nio_charset_Charset_));
			return cb_writeString_Ljava_lang_String_Ljava_nio_charset_Charset_;
		}

		/// <summary>
		/// Two-argument form of the string callback: the string is copied out, the charset is
		/// wrapped, and both are passed to the managed WriteString.
		/// </summary>
		static IntPtr n_WriteString_Ljava_lang_String_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str, IntPtr native_charset)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var str = JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer)!;
			var charset = global::Java.Lang.Object.GetObject<Java.Nio.Charset.Charset> (native_charset, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteString (str, charset));
		}
#pragma warning restore 0169

		IntPtr id_writeString_Ljava_lang_String_Ljava_nio_charset_Charset_;
		/// <summary>
		/// Same string handling as the ranged overload, without the index arguments.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? WriteString (string str, global::Java.Nio.Charset.Charset? charset)
		{
			if (id_writeString_Ljava_lang_String_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_writeString_Ljava_lang_String_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "writeString", "(Ljava/lang/String;Ljava/nio/charset/Charset;)Lokio/BufferedSink;");
			IntPtr native_str = JNIEnv.NewString (str);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_str);
			__args [1] = new JValue (charset == null ? IntPtr.Zero : charset.Handle);
			var __rm = Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_writeString_Ljava_lang_String_Ljava_nio_charset_Charset_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_str);
			return __rm;
		}

		static Delegate? cb_writeUtf8_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWriteUtf8_Ljava_lang_String_Handler ()
		{
			if (cb_writeUtf8_Ljava_lang_String_ is null)
				cb_writeUtf8_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WriteUtf8_Ljava_lang_String_));
			return cb_writeUtf8_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string before calling the managed WriteUtf8.
		/// </summary>
		static IntPtr n_WriteUtf8_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var str = JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteUtf8 (str));
		}
#pragma warning restore 0169

		IntPtr id_writeUtf8_Ljava_lang_String_;
		/// <summary>
		/// Creates a temporary Java string, passes it as the single argument, and deletes it once
		/// the wrapped result has been obtained.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? WriteUtf8 (string str)
		{
			if (id_writeUtf8_Ljava_lang_String_ == IntPtr.Zero)
				id_writeUtf8_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "writeUtf8", "(Ljava/lang/String;)Lokio/BufferedSink;");
			IntPtr native_str = JNIEnv.NewString (str);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_str);
			var __rm = Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_writeUtf8_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_str);
			return __rm;
		}

		static Delegate? cb_writeUtf8_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetWriteUtf8_Ljava_lang_String_IIHandler ()
		{
			if (cb_writeUtf8_Ljava_lang_String_II is null)
				cb_writeUtf8_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_L (n_WriteUtf8_Ljava_lang_String_II));
			return cb_writeUtf8_Ljava_lang_String_II;
		}

		static IntPtr n_WriteUtf8_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_str, int beginIndex, int endIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var str = JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteUtf8 (str, beginIndex, endIndex));
		}
#pragma warning restore 0169

		IntPtr id_writeUtf8_Ljava_lang_String_II;
		/// <summary>
		/// Adds beginIndex and endIndex after the temporary string, matching
		/// (Ljava/lang/String;II). The local reference is freed the same way as in the other string
		/// writers.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? WriteUtf8 (string str, int beginIndex, int endIndex)
		{
			if (id_writeUtf8_Ljava_lang_String_II == IntPtr.Zero)
				id_writeUtf8_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "writeUtf8", "(Ljava/lang/String;II)Lokio/BufferedSink;");
			IntPtr native_str = JNIEnv.NewString (str);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_str);
			__args [1] = new JValue (beginIndex);
			__args [2] = new JValue (endIndex);
			var __rm = Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_writeUtf8_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_str);
			return __rm;
		}

		static Delegate? cb_writeUtf8CodePoint_I;
#pragma warning disable 0169
		static Delegate GetWriteUtf8CodePoint_IHandler ()
		{
			if (cb_writeUtf8CodePoint_I is null)
				cb_writeUtf8CodePoint_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_WriteUtf8CodePoint_I));
			return cb_writeUtf8CodePoint_I;
		}

		static IntPtr n_WriteUtf8CodePoint_I (IntPtr jnienv, IntPtr native__this, int codePoint)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WriteUtf8CodePoint (codePoint));
		}
#pragma warning restore 0169

		IntPtr id_writeUtf8CodePoint_I;
		/// <summary>
		/// The code point travels as a plain int. Its range is not checked here before the call.
		/// </summary>
		public unsafe global::Square.OkIO.IBufferedSink? WriteUtf8CodePoint (int codePoint)
		{
			if (id_writeUtf8CodePoint_I == IntPtr.Zero)
				id_writeUtf8CodePoint_I = JNIEnv.GetMethodID (class_ref, "writeUtf8CodePoint", "(I)Lokio/BufferedSink;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (codePoint);
			return Java.Lang.Object.GetObject<global::Square.OkIO.IBufferedSink> (JNIEnv.CallObjectMethod (Handle, id_writeUtf8CodePoint_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close is null)
				cb_close = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Close));
			return cb_close;
		}

		/// <summary>
		/// Forwards a Java close() on a managed implementation to its Close method.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Releases nothing on the managed side. After Close returns, this wrapper and class_ref
		/// are still held.
		/// </summary>
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static Delegate? cb_write_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_write_Ljava_nio_ByteBuffer_ is null)
				cb_write_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_Write_Ljava_nio_ByteBuffer_));
			return cb_write_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// Returns the managed int directly to Java; the ByteBuffer is wrapped without taking
		/// ownership of native_src.
		/// </summary>
		static int n_Write_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var src = global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (native_src, JniHandleOwnership.DoNotTransfer)!;
			return __this.Write (src);
		}
#pragma warning restore 0169

		IntPtr id_write_Ljava_nio_ByteBuffer_;
		public unsafe int Write (global::Java.Nio.ByteBuffer? src)
		{
			if (id_write_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_write_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/nio/ByteBuffer;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (src == null ? IntPtr.Zero : src.Handle);
			return JNIEnv.CallIntMethod (Handle, id_write_Ljava_nio_ByteBuffer_, __args);
		}

		static Delegate? cb_isOpen;
#pragma warning disable 0169
		static Delegate GetIsOpenHandler ()
		{
			if (cb_isOpen is null)
				cb_isOpen = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsOpen));
			return cb_isOpen;
		}

		/// <summary>
		/// The bool result maps directly to the JNI boolean return value.
		/// </summary>
		static bool n_IsOpen (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOpen;
		}
#pragma warning restore 0169

		IntPtr id_isOpen;
		/// <summary>
		/// Not cached. Each read makes a new JNI call, so it reflects the current Java state, for
		/// example after Close.
		/// </summary>
		public unsafe bool IsOpen {
			get {
				if (id_isOpen == IntPtr.Zero)
					id_isOpen = JNIEnv.GetMethodID (class_ref, "isOpen", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isOpen);
			}
		}

		static Delegate? cb_timeout;
#pragma warning disable 0169
		static Delegate GetTimeoutHandler ()
		{
			if (cb_timeout is null)
				cb_timeout = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Timeout));
			return cb_timeout;
		}

		/// <summary>
		/// Wraps the managed Timeout as a local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_Timeout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Timeout ());
		}
#pragma warning restore 0169

		IntPtr id_timeout;
		/// <summary>
		/// The descriptor ()Lokio/Timeout; maps the Java result to the managed Timeout wrapper.
		/// </summary>
		public unsafe global::Square.OkIO.Timeout? Timeout ()
		{
			if (id_timeout == IntPtr.Zero)
				id_timeout = JNIEnv.GetMethodID (class_ref, "timeout", "()Lokio/Timeout;");
			return Java.Lang.Object.GetObject<global::Square.OkIO.Timeout> (JNIEnv.CallObjectMethod (Handle, id_timeout), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_write_Lokio_Buffer_J;
#pragma warning disable 0169
		static Delegate GetWrite_Lokio_Buffer_JHandler ()
		{
			if (cb_write_Lokio_Buffer_J is null)
				cb_write_Lokio_Buffer_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLJ_V (n_Write_Lokio_Buffer_J));
			return cb_write_Lokio_Buffer_J;
		}

		/// <summary>
		/// Void callback: the OkBuffer wrapper and the long count go to the managed Write(OkBuffer,
		/// long), and nothing is returned to Java.
		/// </summary>
		static void n_Write_Lokio_Buffer_J (IntPtr jnienv, IntPtr native__this, IntPtr native_source, long byteCount)
		{
			var __this = global::Java.Lang.Object.GetObject<Square.OkIO.IBufferedSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var source = global::Java.Lang.Object.GetObject<Square.OkIO.OkBuffer> (native_source, JniHandleOwnership.DoNotTransfer)!;
			__this.Write (source, byteCount);
		}
#pragma warning restore 0169

		IntPtr id_write_Lokio_Buffer_J;
		/// <summary>
		/// Unlike the other write overloads, (Lokio/Buffer;J)V returns void. This one therefore
		/// cannot be chained, and it uses CallVoidMethod.
		/// </summary>
		public unsafe void Write (global::Square.OkIO.OkBuffer? source, long byteCount)
		{
			if (id_write_Lokio_Buffer_J == IntPtr.Zero)
				id_write_Lokio_Buffer_J = JNIEnv.GetMethodID (class_ref, "write", "(Lokio/Buffer;J)V");
			JValue* __args = stackalloc JValue [2];
			// A null source is sent as IntPtr.Zero. byteCount fills the second slot as a 64-bit
			// long.
			__args [0] = new JValue (source == null ? IntPtr.Zero : source.Handle);
			__args [1] = new JValue (byteCount);
			JNIEnv.CallVoidMethod (Handle, id_write_Lokio_Buffer_J, __args);
		}
	}
}
