/*
 * The concrete wrapper that GetObject<FileSystem> makes for a Java-side okio.FileSystem: each
 * abstract member of FileSystem calls the Java object's own implementation by name and JNI
 * signature, as the other wrappers in this folder do.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Square.OkIO {
	/// <summary>
	/// Registered under the same Java class as FileSystem; DoNotGenerateAcw since okio/FileSystem
	/// already exists in Java.
	/// </summary>
	[global::Android.Runtime.Register ("okio/FileSystem", DoNotGenerateAcw=true)]
	internal sealed class FileSystemInvoker : global::Square.OkIO.FileSystem {
		/// <summary>
		/// Lookups are keyed by this invoker type, apart from FileSystem's own members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("okio/FileSystem", typeof (FileSystemInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports FileSystemInvoker as the managed type these members belong to.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Ownership of handle follows transfer; results reach here through GetObject with
		/// TransferLocalRef.
		/// </summary>
		public FileSystemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("appendingSink", "(Lokio/Path;Z)Lokio/Sink;", "")]
		public override unsafe global::Square.OkIO.ISink AppendingSink (global::Square.OkIO.Path? file, bool mustExist)
		{
			const string __id = "appendingSink.(Lokio/Path;Z)Lokio/Sink;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Path becomes a Java null, IntPtr.Zero; the Java method decides how to
				// treat it.
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : file.Handle);
				__args [1] = new JniArgumentValue (mustExist);
				// The abstract form dispatches virtually, so the Java object's own appendingSink
				// runs, whatever its concrete class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Java Sink is wrapped as ISink; the ! asserts a non-null result.
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.ISink> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Path wrapper alive until the Java call has returned, so its handle
				// cannot be released mid-call.
				global::System.GC.KeepAlive (file);
			}
		}

		[global::Android.Runtime.Register ("atomicMove", "(Lokio/Path;Lokio/Path;)V", "")]
		public override unsafe void AtomicMove (global::Square.OkIO.Path? source, global::Square.OkIO.Path? target)
		{
			const string __id = "atomicMove.(Lokio/Path;Lokio/Path;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both paths go in one JNI call; each is kept alive in the finally below.
				__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : source.Handle);
				__args [1] = new JniArgumentValue (target == null ? IntPtr.Zero : target.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (target);
			}
		}

		[global::Android.Runtime.Register ("canonicalize", "(Lokio/Path;)Lokio/Path;", "")]
		public override unsafe global::Square.OkIO.Path? Canonicalize (global::Square.OkIO.Path? path)
		{
			const string __id = "canonicalize.(Lokio/Path;)Lokio/Path;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (path == null ? IntPtr.Zero : path.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// A null handle becomes null here, hence the nullable return.
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (path);
			}
		}

		[global::Android.Runtime.Register ("createDirectory", "(Lokio/Path;Z)V", "")]
		public override unsafe void CreateDirectory (global::Square.OkIO.Path? dir, bool mustCreate)
		{
			const string __id = "createDirectory.(Lokio/Path;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dir == null ? IntPtr.Zero : dir.Handle);
				// Passed as a JNI boolean; with true the Java side treats an existing dir as an
				// error.
				__args [1] = new JniArgumentValue (mustCreate);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (dir);
			}
		}

		[global::Android.Runtime.Register ("createSymlink", "(Lokio/Path;Lokio/Path;)V", "")]
		public override unsafe void CreateSymlink (global::Square.OkIO.Path? source, global::Square.OkIO.Path? target)
		{
			const string __id = "createSymlink.(Lokio/Path;Lokio/Path;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// source is where the link is made and target what it points to, as with Program's
				// link to sub.
				__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : source.Handle);
				__args [1] = new JniArgumentValue (target == null ? IntPtr.Zero : target.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (target);
			}
		}

		[global::Android.Runtime.Register ("delete", "(Lokio/Path;Z)V", "")]
		public override unsafe void Delete (global::Square.OkIO.Path? path, bool mustExist)
		{
			const string __id = "delete.(Lokio/Path;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (path == null ? IntPtr.Zero : path.Handle);
				// true makes a missing path an error; false lets the call pass quietly.
				__args [1] = new JniArgumentValue (mustExist);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (path);
			}
		}

		[global::Android.Runtime.Register ("list", "(Lokio/Path;)Ljava/util/List;", "")]
		public override unsafe global::System.Collections.Generic.IList<global::Square.OkIO.Path>? List (global::Square.OkIO.Path? dir)
		{
			const string __id = "list.(Lokio/Path;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dir == null ? IntPtr.Zero : dir.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// FromJniHandle wraps the returned java.util.List as an IList of Path and takes
				// its local ref.
				return global::Android.Runtime.JavaList<global::Square.OkIO.Path>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (dir);
			}
		}

		[global::Android.Runtime.Register ("listOrNull", "(Lokio/Path;)Ljava/util/List;", "")]
		public override unsafe global::System.Collections.Generic.IList<global::Square.OkIO.Path>? ListOrNull (global::Square.OkIO.Path? dir)
		{
			const string __id = "listOrNull.(Lokio/Path;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dir == null ? IntPtr.Zero : dir.Handle);
				// Same steps as List; a null list from the Java side comes through as null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::Square.OkIO.Path>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (dir);
			}
		}

		[global::Android.Runtime.Register ("metadataOrNull", "(Lokio/Path;)Lokio/FileMetadata;", "")]
		public override unsafe global::Square.OkIO.FileMetadata? MetadataOrNull (global::Square.OkIO.Path? path)
		{
			const string __id = "metadataOrNull.(Lokio/Path;)Lokio/FileMetadata;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (path == null ? IntPtr.Zero : path.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// A null handle, for a path with no metadata, gives null.
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.FileMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (path);
			}
		}

		[global::Android.Runtime.Register ("openReadOnly", "(Lokio/Path;)Lokio/FileHandle;", "")]
		public override unsafe global::Square.OkIO.FileHandle? OpenReadOnly (global::Square.OkIO.Path? file)
		{
			const string __id = "openReadOnly.(Lokio/Path;)Lokio/FileHandle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : file.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the Java FileHandle; the caller closes it when done.
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.FileHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (file);
			}
		}

		[global::Android.Runtime.Register ("openReadWrite", "(Lokio/Path;ZZ)Lokio/FileHandle;", "")]
		public override unsafe global::Square.OkIO.FileHandle OpenReadWrite (global::Square.OkIO.Path? file, bool mustCreate, bool mustExist)
		{
			const string __id = "openReadWrite.(Lokio/Path;ZZ)Lokio/FileHandle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : file.Handle);
				// Both flags go through in order; Program passes false and true to require an
				// existing file.
				__args [1] = new JniArgumentValue (mustCreate);
				__args [2] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.FileHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (file);
			}
		}

		[global::Android.Runtime.Register ("sink", "(Lokio/Path;Z)Lokio/Sink;", "")]
		public override unsafe global::Square.OkIO.ISink Sink (global::Square.OkIO.Path? file, bool mustCreate)
		{
			const string __id = "sink.(Lokio/Path;Z)Lokio/Sink;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : file.Handle);
				// With mustCreate true an existing file is an error, as Program shows.
				__args [1] = new JniArgumentValue (mustCreate);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.ISink> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (file);
			}
		}

		[global::Android.Runtime.Register ("source", "(Lokio/Path;)Lokio/Source;", "")]
		public override unsafe global::Square.OkIO.ISource Source (global::Square.OkIO.Path? file)
		{
			const string __id = "source.(Lokio/Path;)Lokio/Source;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : file.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The Java Source is wrapped as ISource; reads on it return -1 once the file is
				// exhausted.
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.ISource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (file);
			}
		}
	}
}
