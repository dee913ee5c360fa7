/*
 * Exposes the Java okio/TypedOptions class and its Kotlin companion to managed code as a sealed
 * list type backed by a Java object. Each member packs its arguments into a stack-allocated
 * JniArgumentValue buffer and calls the Java member by name and JNI signature through the cached
 * JniPeerMembers. Any object it gets back is wrapped with GetObject, which takes over the local
 * reference. Instances come either from the constructor, which takes a managed list plus an
 * Options object, or from Of, which takes an Iterable and a Function1 and is reachable statically
 * or through the Companion object. Get and GetSize forward the AbstractList element access to the
 * Java object, which holds the items.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Square.OkIO
{
	[global::Android.Runtime.Register ("okio/TypedOptions", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters (new [] {"T"})]
	public sealed class TypedOptions : global::Kotlin.Collections.AbstractList {
		// Hides the base class_ref with new so that this type reports its own JNI class handle,
		// taken from this type's peer members.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal TypedOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// The type name string must match the Register attribute on the class, because every field
		// and method lookup in this class goes through this object.
		static readonly JniPeerMembers _members = new XAPeerMembers ("okio/TypedOptions", typeof (TypedOptions));

		[Register ("Companion")]
		public static CompanionStatic Companion {
			get {
				// Reads the static Companion field by name and JNI type signature, and hands its
				// local reference to the returned wrapper.
				return global::Java.Lang.Object.GetObject<CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lokio/TypedOptions$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("okio/TypedOptions$Companion", DoNotGenerateAcw=true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("okio/TypedOptions$Companion", typeof (CompanionStatic));

			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker constructorMarker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java peer is already attached, so no second Java
				// instance is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (constructorMarker == null ? IntPtr.Zero : constructorMarker.Handle);
					// The Java object is allocated first and its handle is attached to this
					// wrapper, and only then is FinishCreateInstance called with the same
					// signature.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper reachable until the JNI call has returned, so its
					// handle stays valid during the call.
					GC.KeepAlive (constructorMarker);
				}
			}

			[global::Android.Runtime.Register ("of", "(Ljava/lang/Iterable;Lkotlin/jvm/functions/Function1;)Lokio/TypedOptions;", "")]
			[global::Java.Interop.JavaTypeParameters (new [] {"T"})]
			public unsafe global::Square.OkIO.TypedOptions Of (global::Java.Lang.IIterable values, global::Kotlin.Jvm.Functions.IFunction1 encode)
			{
				const string __id = "of.(Ljava/lang/Iterable;Lkotlin/jvm/functions/Function1;)Lokio/TypedOptions;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (values == null ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
					__args [1] = new JniArgumentValue (encode == null ? IntPtr.Zero : ((global::Java.Lang.Object) encode).Handle);
					// Calls the companion's own of method nonvirtually on this companion instance,
					// with the iterable and the encoding function.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Square.OkIO.TypedOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (values);
					GC.KeepAlive (encode);
				}
			}

		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Lokio/Options;)V", "")]
		public unsafe TypedOptions (global::System.Collections.IList? list, global::Square.OkIO.Options? options)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed list into a Java list local reference, which this constructor owns
			// until the finally block.
			IntPtr native_list = global::Android.Runtime.JavaList.ToLocalJniHandle (list);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_list);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : options.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lokio/Options;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lokio/Options;)V", this, __args);
			} finally {
				// Frees the converted list reference whether the constructor call succeeds or
				// throws, so local references do not pile up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_list);
				GC.KeepAlive (list);
				GC.KeepAlive (options);
			}
		}

		[global::Android.Runtime.Register ("get", "(I)Ljava/lang/Object;", "")]
		public override unsafe global::Java.Lang.Object? Get (int index)
		{
			const string __id = "get.(I)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// Dispatches virtually to the Java get with the index unchanged, and returns the
			// element as a plain Java.Lang.Object rather than a typed value.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("getSize", "()I", "")]
		public override unsafe int GetSize ()
		{
			const string __id = "getSize.()I";
			// The Java int size is returned directly, with no handle to wrap or release.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[global::Android.Runtime.Register ("of", "(Ljava/lang/Iterable;Lkotlin/jvm/functions/Function1;)Lokio/TypedOptions;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"T"})]
		public static unsafe global::Square.OkIO.TypedOptions Of (global::Java.Lang.IIterable values, global::Kotlin.Jvm.Functions.IFunction1 encode)
		{
			const string __id = "of.(Ljava/lang/Iterable;Lkotlin/jvm/functions/Function1;)Lokio/TypedOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (values == null ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				__args [1] = new JniArgumentValue (encode == null ? IntPtr.Zero : ((global::Java.Lang.Object) encode).Handle);
				// Uses the static method table, so no companion instance is needed; the signature
				// is the same one the companion's Of calls.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.TypedOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (values);
				GC.KeepAlive (encode);
			}
		}

	}
}
