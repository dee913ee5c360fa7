/*
 * Exposes the Java okio FileMetadata class to .NET. Every property and method calls the matching
 * Java method nonvirtually through JNI, using the shared static _members to look up the class and
 * its method IDs. Object results come back as local JNI references, which are wrapped as managed
 * peers that take ownership of them. Copy and Extra turn their managed arguments into raw handles
 * and use finally blocks to release temporary references and keep the argument wrappers alive
 * until the Java call returns.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Square.OkIO {

	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced, so this type only wraps
	/// Java instances and is never subclassed from Java.
	/// </summary>
	[global::Android.Runtime.Register ("okio/FileMetadata", DoNotGenerateAcw=true)]
	public sealed class FileMetadata : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI handle of the okio/FileMetadata Java class held by _members.
		/// </summary>
		internal static IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java object; transfer states whether the wrapper now owns
		/// javaReference, copies it or leaves it alone.
		/// </summary>
		internal FileMetadata (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
			base (javaReference, transfer)
		{
		}



		public unsafe global::Java.Lang.Long? CreatedAtMillis {
			// method getCreatedAtMillis()Ljava/lang/Long;
			[global::Android.Runtime.Register ("getCreatedAtMillis", "()Ljava/lang/Long;", "")]
			get  {



				// A Java null return gives IntPtr.Zero, and GetObject then yields a null Long;
				// TransferLocalRef hands the local reference to the new wrapper so it is not
				// leaked.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCreatedAtMillis.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

			}
		}


		public unsafe global::System.Collections.Generic.IDictionary<global::Kotlin.Reflect.IKClass, global::Java.Lang.Object?>? Extras {
			// method getExtras()Ljava/util/Map;
			[global::Android.Runtime.Register ("getExtras", "()Ljava/util/Map;", "")]
			get  {



				// The Java Map is wrapped as a JavaDictionary view, so entries are read through
				// JNI on access rather than copied up front.
				return global::Android.Runtime.JavaDictionary<global::Kotlin.Reflect.IKClass, global::Java.Lang.Object?>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getExtras.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

			}
		}


		public unsafe bool IsDirectory {
			// method isDirectory()Z
			[global::Android.Runtime.Register ("isDirectory", "()Z", "")]
			get  {



				// A Java boolean returns as a plain value, so there is no handle to wrap or
				// release.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isDirectory.()Z", this, null);

			}
		}


		public unsafe bool IsRegularFile {
			// method isRegularFile()Z
			[global::Android.Runtime.Register ("isRegularFile", "()Z", "")]
			get  {



				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isRegularFile.()Z", this, null);

			}
		}


		public unsafe global::Java.Lang.Long? LastAccessedAtMillis {
			// method getLastAccessedAtMillis()Ljava/lang/Long;
			[global::Android.Runtime.Register ("getLastAccessedAtMillis", "()Ljava/lang/Long;", "")]
			get  {



				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLastAccessedAtMillis.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

			}
		}


		public unsafe global::Java.Lang.Long? LastModifiedAtMillis {
			// method getLastModifiedAtMillis()Ljava/lang/Long;
			[global::Android.Runtime.Register ("getLastModifiedAtMillis", "()Ljava/lang/Long;", "")]
			get  {



				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLastModifiedAtMillis.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

			}
		}


		public unsafe global::Java.Lang.Long? Size {
			// method getSize()Ljava/lang/Long;
			[global::Android.Runtime.Register ("getSize", "()Ljava/lang/Long;", "")]
			get  {



				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSize.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

			}
		}


		public unsafe global::Square.OkIO.Path? SymlinkTarget {
			// method getSymlinkTarget()Lokio/Path;
			[global::Android.Runtime.Register ("getSymlinkTarget", "()Lokio/Path;", "")]
			get  {



				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSymlinkTarget.()Lokio/Path;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// method copy(ZZLokio/Path;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/util/Map;)Lokio/FileMetadata;
		[global::Android.Runtime.Register ("copy", "(ZZLokio/Path;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/util/Map;)Lokio/FileMetadata;", "")]
		public unsafe global::Square.OkIO.FileMetadata Copy (bool isRegularFile, bool isDirectory, global::Square.OkIO.Path? symlinkTarget, global::Java.Lang.Long? size, global::Java.Lang.Long? createdAtMillis, global::Java.Lang.Long? lastModifiedAtMillis, global::Java.Lang.Long? lastAccessedAtMillis, global::System.Collections.Generic.IDictionary<global::Kotlin.Reflect.IKClass, global::Java.Lang.Object?>? extras)
		{
			// The id joins the Java method name and its JNI signature, and _members uses it as the
			// lookup key for the method ID.
			const string __id = "copy.(ZZLokio/Path;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/util/Map;)Lokio/FileMetadata;";

			// A local JNI reference is made for extras before the try, so the finally block can
			// always delete it, even if the call throws.
			var native_extras = global::Android.Runtime.JavaDictionary<global::Kotlin.Reflect.IKClass, global::Java.Lang.Object?>.ToLocalJniHandle (extras);
			try {
				// The eight slots must follow the signature order: two booleans, the Path, four
				// Longs, then the Map.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (isRegularFile);
				__args [1] = new JniArgumentValue (isDirectory);
				// A null managed argument becomes IntPtr.Zero, which Java receives as null.
				__args [2] = new JniArgumentValue ((symlinkTarget == null) ? IntPtr.Zero : symlinkTarget.Handle);
				__args [3] = new JniArgumentValue ((size == null) ? IntPtr.Zero : size.Handle);
				__args [4] = new JniArgumentValue ((createdAtMillis == null) ? IntPtr.Zero : createdAtMillis.Handle);
				__args [5] = new JniArgumentValue ((lastModifiedAtMillis == null) ? IntPtr.Zero : lastModifiedAtMillis.Handle);
				__args [6] = new JniArgumentValue ((lastAccessedAtMillis == null) ? IntPtr.Zero : lastAccessedAtMillis.Handle);
				__args [7] = new JniArgumentValue (native_extras);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.FileMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only raw handles went to Java, so the KeepAlive calls stop the GC from
				// collecting the managed wrappers, and freeing their Java objects, while the call
				// is still running.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extras);
				global::System.GC.KeepAlive (symlinkTarget);
				global::System.GC.KeepAlive (size);
				global::System.GC.KeepAlive (createdAtMillis);
				global::System.GC.KeepAlive (lastModifiedAtMillis);
				global::System.GC.KeepAlive (lastAccessedAtMillis);
				global::System.GC.KeepAlive (extras);
			}
		}

		// method extra(Lkotlin/reflect/KClass;)Ljava/lang/Object;
		[global::Android.Runtime.Register ("extra", "(Lkotlin/reflect/KClass;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public unsafe global::Java.Lang.Object? Extra (global::Kotlin.Reflect.IKClass type)
		{
			const string __id = "extra.(Lkotlin/reflect/KClass;)Ljava/lang/Object;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IKClass is an interface, so it is cast to Java.Lang.Object to read its Handle.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The Java generic T is erased, so the result comes back as a plain
				// Java.Lang.Object that the caller must convert.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// This one instance, keyed by the Java class name and the managed type, serves every
		/// member above for class and method lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("okio/FileMetadata", typeof (FileMetadata));
	}
}
