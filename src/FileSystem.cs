/*
 * Exposes the Java library's abstract file-system class to C#, and lets C# subclasses act as file
 * systems that Java code can call. Calls go in two directions. Concrete wrappers pack path and
 * flag arguments into a stack buffer and invoke the Java method through the shared _members ID
 * cache. Each abstract or virtual member instead names a handler that builds a cached delegate to
 * an n_ method; that method turns Java handles back into managed wrappers, runs the C# override
 * and returns a local reference. Static properties read the Java class's static fields, and the
 * nested companion wrapper forwards get to the same Java factory.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using Java.Util;
using Java.Lang;
using Java.Nio.FileNio;
using Kotlin.Sequences;
using Kotlin.Jvm.Functions;

namespace Square.OkIO {
	/* This file has C# bindings for:
		okio.FileSystem
		okio.FileSystem.Companion
	*/

	[global::Android.Runtime.Register ("okio/FileSystem", DoNotGenerateAcw=true)]
	public abstract class FileSystem : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from the peer table. _members is a static readonly
		/// field, so it is initialized before this getter can read it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the ID cache for okio/FileSystem, so every Invoke call
		/// on this instance resolves against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Report the Java class and the managed type this binding stands for. The runtime uses the
		/// pair to tell an instance of this binding apart from one of a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer states whether the wrapper takes over the JNI
		/// reference and later frees it, or leaves it with the caller. The constructor is protected
		/// because the class is abstract and subclasses chain to it.
		/// </summary>
		protected FileSystem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID cache keyed by strings of the form name.signature, as in the __id constants below.
		/// Lookup happens by name at call time, so a mismatched string surfaces only when that
		/// member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("okio/FileSystem", typeof (FileSystem));

		[global::Android.Runtime.Register ("Companion")]
		public static global::Square.OkIO.FileSystem.CompanionStatic Companion {
			get {
				// Each read fetches the static field again through JNI and wraps it; nothing is
				// cached on the C# side. The key pairs the field name with its JNI type.
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// frees it.
				return Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lokio/FileSystem$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared file-system instance held as a static field of the Java class; read the same way
		/// as Companion.
		/// </summary>
		[global::Android.Runtime.Register ("RESOURCES")]
		public static global::Square.OkIO.FileSystem Resources {
			get {
				return Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (_members.StaticFields.GetObjectValue ("RESOURCES.Lokio/FileSystem;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Naming this property System hides the System namespace inside the class. That is why
		/// every framework call in this file is written global::System.
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM")]
		public static global::Square.OkIO.FileSystem System {
			get {
				return Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (_members.StaticFields.GetObjectValue ("SYSTEM.Lokio/FileSystem;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Yields a path rather than a file system, as the field's JNI type okio/Path shows.
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM_TEMPORARY_DIRECTORY")]
		public static global::Square.OkIO.Path SystemTemporaryDirectory {
			get {
				return Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.StaticFields.GetObjectValue ("SYSTEM_TEMPORARY_DIRECTORY.Lokio/Path;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("appendingSink", "(Lokio/Path;)Lokio/Sink;", "")]
		public unsafe global::Square.OkIO.ISink AppendingSink (global::Square.OkIO.Path? file)
		{
			// Exact JNI name and descriptor of the Java overload. It selects the one-argument
			// appendingSink; the two-argument form is the abstract member near the end.
			const string __id = "appendingSink.(Lokio/Path;)Lokio/Sink;";
			try {
				// The argument buffer lives on the stack only for this call, and its length
				// matches the descriptor's parameter count, one here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null path is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : file.Handle);
				// Nonvirtual call, so the Java class's own implementation runs even when this
				// object is a C# subclass. This overload therefore cannot be replaced in C#.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned local reference and takes ownership of it. The ! only
				// silences the nullable warning and performs no null check.
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.ISink> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the path wrapper reachable until the JNI call returns. Otherwise a
				// collection could release its Java handle while Java is still using it.
				global::System.GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-C# direction of appendingSink(Path, boolean). It stays null
		/// until the handler is first requested and is reused after that.
		/// </summary>
		static Delegate? cb_appendingSink_Lokio_Path_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the abstract AppendingSink(file, mustExist). When a
		/// C# subclass is exposed to Java, registration looks this method up to bind the Java
		/// method to n_AppendingSink_Lokio_Path_Z.
		/// </summary>
		static Delegate GetAppendingSink_Lokio_Path_ZHandler ()
		{
			if (cb_appendingSink_Lokio_Path_Z == null)
				cb_appendingSink_Lokio_Path_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_AppendingSink_Lokio_Path_Z);
			return cb_appendingSink_Lokio_Path_Z;
		}

		/// <summary>
		/// Entry point when Java calls appendingSink on a C#-backed object. Receiver and path are
		/// resolved with DoNotTransfer because those references belong to the calling JNI frame,
		/// not to the wrappers.
		/// </summary>
		static IntPtr n_AppendingSink_Lokio_Path_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_file, bool mustExist)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? file = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_file, JniHandleOwnership.DoNotTransfer);
			// Turns the sink returned by the C# override into a new local reference, which the
			// Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.AppendingSink (file, mustExist));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy delegate pattern for atomicMove(source, target). This delegate shape returns
		/// nothing, matching the void n_ method.
		/// </summary>
		static Delegate? cb_atomicMove_Lokio_Path_Lokio_Path_;
#pragma warning disable 0169
		static Delegate GetAtomicMove_Lokio_Path_Lokio_Path_Handler ()
		{
			if (cb_atomicMove_Lokio_Path_Lokio_Path_ == null)
				cb_atomicMove_Lokio_Path_Lokio_Path_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AtomicMove_Lokio_Path_Lokio_Path_);
			return cb_atomicMove_Lokio_Path_Lokio_Path_;
		}

		/// <summary>
		/// Source and target are resolved independently. A zero handle from Java becomes a null
		/// wrapper, so either argument can reach the override as null.
		/// </summary>
		static void n_AtomicMove_Lokio_Path_Lokio_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_target)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? source = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_source, JniHandleOwnership.DoNotTransfer);
			global::Square.OkIO.Path? target = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.AtomicMove (source, target);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for canonicalize. A Java call reaches the abstract Canonicalize override
		/// through this delegate.
		/// </summary>
		static Delegate? cb_canonicalize_Lokio_Path_;
#pragma warning disable 0169
		static Delegate GetCanonicalize_Lokio_Path_Handler ()
		{
			if (cb_canonicalize_Lokio_Path_ == null)
				cb_canonicalize_Lokio_Path_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Canonicalize_Lokio_Path_);
			return cb_canonicalize_Lokio_Path_;
		}

		static IntPtr n_Canonicalize_Lokio_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? path = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_path, JniHandleOwnership.DoNotTransfer);
			// A null path from the override becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Canonicalize (path));
		}
#pragma warning restore 0169

		/// <summary>
		/// Copy is virtual, unlike most concrete members here. It therefore has both a wrapper that
		/// calls into Java and this handler, which lets a C# override answer Java callers.
		/// </summary>
		static Delegate? cb_copy_Lokio_Path_Lokio_Path_;
#pragma warning disable 0169
		static Delegate GetCopy_Lokio_Path_Lokio_Path_Handler ()
		{
			if (cb_copy_Lokio_Path_Lokio_Path_ == null)
				cb_copy_Lokio_Path_Lokio_Path_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Copy_Lokio_Path_Lokio_Path_);
			return cb_copy_Lokio_Path_Lokio_Path_;
		}

		/// <summary>
		/// Reached from Java only when the object is C#-backed. It runs whichever Copy override the
		/// managed subclass provides.
		/// </summary>
		static void n_Copy_Lokio_Path_Lokio_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_target)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? source = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_source, JniHandleOwnership.DoNotTransfer);
			global::Square.OkIO.Path? target = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.Copy (source, target);
		}
#pragma warning restore 0169

		/// <summary>
		/// The third argument names the handler above, which is what makes the Java method
		/// overridable from C#.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(Lokio/Path;Lokio/Path;)V", "GetCopy_Lokio_Path_Lokio_Path_Handler")]
		public virtual unsafe void Copy (global::Square.OkIO.Path? source, global::Square.OkIO.Path? target)
		{
			const string __id = "copy.(Lokio/Path;Lokio/Path;)V";
			try {
				// Two slots, matching the two okio/Path parameters in the descriptor, in the same
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : source.Handle);
				__args [1] = new JniArgumentValue (target == null ? IntPtr.Zero : target.Handle);
				// Virtual invocation, unlike the nonvirtual calls elsewhere, so an override of
				// copy further down the Java class tree is honored.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (target);
			}
		}

		/// <summary>
		/// Nonvirtual wrapper over the one-argument Java overload. The two-argument form below is
		/// also fixed to the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("createDirectories", "(Lokio/Path;)V", "")]
		public unsafe void CreateDirectories (global::Square.OkIO.Path? dir)
		{
			const string __id = "createDirectories.(Lokio/Path;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dir == null ? IntPtr.Zero : dir.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (dir);
			}
		}

		[global::Android.Runtime.Register ("createDirectories", "(Lokio/Path;Z)V", "")]
		public unsafe void CreateDirectories (global::Square.OkIO.Path? dir, bool mustCreate)
		{
			const string __id = "createDirectories.(Lokio/Path;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dir == null ? IntPtr.Zero : dir.Handle);
				// The flag crosses as a JNI boolean; no other conversion is applied.
				__args [1] = new JniArgumentValue (mustCreate);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (dir);
			}
		}

		/// <summary>
		/// Calls Java's one-argument createDirectory directly. The two-argument form is abstract
		/// and must be supplied by a subclass.
		/// </summary>
		[global::Android.Runtime.Register ("createDirectory", "(Lokio/Path;)V", "")]
		public unsafe void CreateDirectory (global::Square.OkIO.Path? dir)
		{
			const string __id = "createDirectory.(Lokio/Path;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dir == null ? IntPtr.Zero : dir.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (dir);
			}
		}

		/// <summary>
		/// Handler cache for createDirectory(Path, boolean), the abstract overload declared near
		/// the end.
		/// </summary>
		static Delegate? cb_createDirectory_Lokio_Path_Z;
#pragma warning disable 0169
		static Delegate GetCreateDirectory_Lokio_Path_ZHandler ()
		{
			if (cb_createDirectory_Lokio_Path_Z == null)
				cb_createDirectory_Lokio_Path_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CreateDirectory_Lokio_Path_Z);
			return cb_createDirectory_Lokio_Path_Z;
		}

		/// <summary>
		/// Resolves the directory wrapper and forwards mustCreate unchanged to the C# override.
		/// </summary>
		static void n_CreateDirectory_Lokio_Path_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_dir, bool mustCreate)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? dir = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_dir, JniHandleOwnership.DoNotTransfer);
			__this.CreateDirectory (dir, mustCreate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for createSymlink. Only the Java-to-C# direction is generated here, next
		/// to the abstract declaration.
		/// </summary>
		static Delegate? cb_createSymlink_Lokio_Path_Lokio_Path_;
#pragma warning disable 0169
		static Delegate GetCreateSymlink_Lokio_Path_Lokio_Path_Handler ()
		{
			if (cb_createSymlink_Lokio_Path_Lokio_Path_ == null)
				cb_createSymlink_Lokio_Path_Lokio_Path_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CreateSymlink_Lokio_Path_Lokio_Path_);
			return cb_createSymlink_Lokio_Path_Lokio_Path_;
		}

		/// <summary>
		/// Arguments keep their order: the first JNI reference becomes source and the second
		/// becomes target.
		/// </summary>
		static void n_CreateSymlink_Lokio_Path_Lokio_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_target)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? source = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_source, JniHandleOwnership.DoNotTransfer);
			global::Square.OkIO.Path? target = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.CreateSymlink (source, target);
		}
#pragma warning restore 0169

		/// <summary>
		/// One-argument delete runs Java's own implementation. The boolean form is abstract.
		/// </summary>
		[global::Android.Runtime.Register ("delete", "(Lokio/Path;)V", "")]
		public unsafe void Delete (global::Square.OkIO.Path? path)
		{
			const string __id = "delete.(Lokio/Path;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (path == null ? IntPtr.Zero : path.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (path);
			}
		}

		/// <summary>
		/// Handler cache for delete(Path, boolean).
		/// </summary>
		static Delegate? cb_delete_Lokio_Path_Z;
#pragma warning disable 0169
		static Delegate GetDelete_Lokio_Path_ZHandler ()
		{
			if (cb_delete_Lokio_Path_Z == null)
				cb_delete_Lokio_Path_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Delete_Lokio_Path_Z);
			return cb_delete_Lokio_Path_Z;
		}

		/// <summary>
		/// mustExist is passed through to the override unchanged.
		/// </summary>
		static void n_Delete_Lokio_Path_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_path, bool mustExist)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? path = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_path, JniHandleOwnership.DoNotTransfer);
			__this.Delete (path, mustExist);
		}
#pragma warning restore 0169

		/// <summary>
		/// Nonvirtual one-argument form. The two-argument DeleteRecursively below is virtual and
		/// can be overridden.
		/// </summary>
		[global::Android.Runtime.Register ("deleteRecursively", "(Lokio/Path;)V", "")]
		public unsafe void DeleteRecursively (global::Square.OkIO.Path? fileOrDirectory)
		{
			const string __id = "deleteRecursively.(Lokio/Path;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fileOrDirectory == null ? IntPtr.Zero : fileOrDirectory.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (fileOrDirectory);
			}
		}

		/// <summary>
		/// Handler cache for the virtual DeleteRecursively(Path, boolean).
		/// </summary>
		static Delegate? cb_deleteRecursively_Lokio_Path_Z;
#pragma warning disable 0169
		static Delegate GetDeleteRecursively_Lokio_Path_ZHandler ()
		{
			if (cb_deleteRecursively_Lokio_Path_Z == null)
				cb_deleteRecursively_Lokio_Path_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_DeleteRecursively_Lokio_Path_Z);
			return cb_deleteRecursively_Lokio_Path_Z;
		}

		static void n_DeleteRecursively_Lokio_Path_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_fileOrDirectory, bool mustExist)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? fileOrDirectory = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_fileOrDirectory, JniHandleOwnership.DoNotTransfer);
			__this.DeleteRecursively (fileOrDirectory, mustExist);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual because its Register attribute names a handler, so Java calls on a C#-backed
		/// object reach an override of this member.
		/// </summary>
		[global::Android.Runtime.Register ("deleteRecursively", "(Lokio/Path;Z)V", "GetDeleteRecursively_Lokio_Path_ZHandler")]
		public virtual unsafe void DeleteRecursively (global::Square.OkIO.Path? fileOrDirectory, bool mustExist)
		{
			const string __id = "deleteRecursively.(Lokio/Path;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fileOrDirectory == null ? IntPtr.Zero : fileOrDirectory.Handle);
				__args [1] = new JniArgumentValue (mustExist);
				// Virtual invocation, matching the virtual C# member.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (fileOrDirectory);
			}
		}

		/// <summary>
		/// Nonvirtual call that returns Java's boolean unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("exists", "(Lokio/Path;)Z", "")]
		public unsafe bool Exists (global::Square.OkIO.Path? path)
		{
			const string __id = "exists.(Lokio/Path;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (path == null ? IntPtr.Zero : path.Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (path);
			}
		}

		/// <summary>
		/// Static form: it calls the Java static get with no receiver. Unlike the companion's Get,
		/// the result is left nullable.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Ljava/nio/file/FileSystem;)Lokio/FileSystem;", "")]
		public static unsafe global::Square.OkIO.FileSystem? Get (global::Java.Nio.FileNio.FileSystem? fileSystem)
		{
			const string __id = "get.(Ljava/nio/file/FileSystem;)Lokio/FileSystem;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fileSystem == null ? IntPtr.Zero : fileSystem.Handle);
				// StaticMethods resolves against the class itself, so no instance handle is
				// passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (fileSystem);
			}
		}

		/// <summary>
		/// Handler cache for list. The result type differs from the others, so conversion uses
		/// JavaList rather than JNIEnv.
		/// </summary>
		static Delegate? cb_list_Lokio_Path_;
#pragma warning disable 0169
		static Delegate GetList_Lokio_Path_Handler ()
		{
			if (cb_list_Lokio_Path_ == null)
				cb_list_Lokio_Path_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_List_Lokio_Path_);
			return cb_list_Lokio_Path_;
		}

		static IntPtr n_List_Lokio_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dir)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? dir = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_dir, JniHandleOwnership.DoNotTransfer);
			// The managed IList returned by the override is converted into a java.util.List handle
			// for the Java caller.
			return global::Android.Runtime.JavaList<global::Square.OkIO.Path>.ToLocalJniHandle (__this.List (dir));
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for listOrNull, which shares list's delegate shape and list conversion.
		/// </summary>
		static Delegate? cb_listOrNull_Lokio_Path_;
#pragma warning disable 0169
		static Delegate GetListOrNull_Lokio_Path_Handler ()
		{
			if (cb_listOrNull_Lokio_Path_ == null)
				cb_listOrNull_Lokio_Path_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ListOrNull_Lokio_Path_);
			return cb_listOrNull_Lokio_Path_;
		}

		static IntPtr n_ListOrNull_Lokio_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dir)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? dir = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_dir, JniHandleOwnership.DoNotTransfer);
			// Converts the override's result the same way as list.
			return global::Android.Runtime.JavaList<global::Square.OkIO.Path>.ToLocalJniHandle (__this.ListOrNull (dir));
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for the virtual ListRecursively(Path, boolean).
		/// </summary>
		static Delegate? cb_listRecursively_Lokio_Path_Z;
#pragma warning disable 0169
		static Delegate GetListRecursively_Lokio_Path_ZHandler ()
		{
			if (cb_listRecursively_Lokio_Path_Z == null)
				cb_listRecursively_Lokio_Path_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_ListRecursively_Lokio_Path_Z);
			return cb_listRecursively_Lokio_Path_Z;
		}

		static IntPtr n_ListRecursively_Lokio_Path_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_dir, bool followSymlinks)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? dir = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_dir, JniHandleOwnership.DoNotTransfer);
			// The sequence from the override goes back as a plain local object reference.
			return JNIEnv.ToLocalJniHandle (__this.ListRecursively (dir, followSymlinks));
		}
#pragma warning restore 0169

		/// <summary>
		/// Nonvirtual one-argument form that runs Java's implementation. The virtual overload below
		/// takes followSymlinks.
		/// </summary>
		[global::Android.Runtime.Register ("listRecursively", "(Lokio/Path;)Lkotlin/sequences/Sequence;", "")]
		public unsafe global::Kotlin.Sequences.ISequence ListRecursively (global::Square.OkIO.Path? dir)
		{
			const string __id = "listRecursively.(Lokio/Path;)Lkotlin/sequences/Sequence;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dir == null ? IntPtr.Zero : dir.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Sequences.ISequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (dir);
			}
		}

		/// <summary>
		/// Virtual, with a handler, so a C# subclass can replace recursive listing for Java callers
		/// too.
		/// </summary>
		[global::Android.Runtime.Register ("listRecursively", "(Lokio/Path;Z)Lkotlin/sequences/Sequence;", "GetListRecursively_Lokio_Path_ZHandler")]
		public virtual unsafe global::Kotlin.Sequences.ISequence ListRecursively (global::Square.OkIO.Path? dir, bool followSymlinks)
		{
			const string __id = "listRecursively.(Lokio/Path;Z)Lkotlin/sequences/Sequence;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dir == null ? IntPtr.Zero : dir.Handle);
				__args [1] = new JniArgumentValue (followSymlinks);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped without the ! used in most other wrappers.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Sequences.ISequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (dir);
			}
		}

		/// <summary>
		/// Nonvirtual wrapper over Java's metadata. The nullable variant MetadataOrNull is
		/// abstract.
		/// </summary>
		[global::Android.Runtime.Register ("metadata", "(Lokio/Path;)Lokio/FileMetadata;", "")]
		public unsafe global::Square.OkIO.FileMetadata Metadata (global::Square.OkIO.Path? path)
		{
			const string __id = "metadata.(Lokio/Path;)Lokio/FileMetadata;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (path == null ? IntPtr.Zero : path.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.FileMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (path);
			}
		}

		/// <summary>
		/// Handler cache for metadataOrNull.
		/// </summary>
		static Delegate? cb_metadataOrNull_Lokio_Path_;
#pragma warning disable 0169
		static Delegate GetMetadataOrNull_Lokio_Path_Handler ()
		{
			if (cb_metadataOrNull_Lokio_Path_ == null)
				cb_metadataOrNull_Lokio_Path_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MetadataOrNull_Lokio_Path_);
			return cb_metadataOrNull_Lokio_Path_;
		}

		static IntPtr n_MetadataOrNull_Lokio_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? path = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_path, JniHandleOwnership.DoNotTransfer);
			// A null metadata result from the override reaches Java as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.MetadataOrNull (path));
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for openReadOnly.
		/// </summary>
		static Delegate? cb_openReadOnly_Lokio_Path_;
#pragma warning disable 0169
		static Delegate GetOpenReadOnly_Lokio_Path_Handler ()
		{
			if (cb_openReadOnly_Lokio_Path_ == null)
				cb_openReadOnly_Lokio_Path_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OpenReadOnly_Lokio_Path_);
			return cb_openReadOnly_Lokio_Path_;
		}

		static IntPtr n_OpenReadOnly_Lokio_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? file = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_file, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenReadOnly (file));
		}
#pragma warning restore 0169

		/// <summary>
		/// One-argument openReadWrite runs Java's implementation. The three-argument form is
		/// abstract.
		/// </summary>
		[global::Android.Runtime.Register ("openReadWrite", "(Lokio/Path;)Lokio/FileHandle;", "")]
		public unsafe global::Square.OkIO.FileHandle OpenReadWrite (global::Square.OkIO.Path? file)
		{
			const string __id = "openReadWrite.(Lokio/Path;)Lokio/FileHandle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : file.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.FileHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// Handler cache for openReadWrite(Path, boolean, boolean).
		/// </summary>
		static Delegate? cb_openReadWrite_Lokio_Path_ZZ;
#pragma warning disable 0169
		static Delegate GetOpenReadWrite_Lokio_Path_ZZHandler ()
		{
			if (cb_openReadWrite_Lokio_Path_ZZ == null)
				cb_openReadWrite_Lokio_Path_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZ_L) n_OpenReadWrite_Lokio_Path_ZZ);
			return cb_openReadWrite_Lokio_Path_ZZ;
		}

		/// <summary>
		/// mustCreate and mustExist arrive in the order the descriptor lists its two booleans and
		/// are forwarded in that order.
		/// </summary>
		static IntPtr n_OpenReadWrite_Lokio_Path_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_file, bool mustCreate, bool mustExist)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? file = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_file, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenReadWrite (file, mustCreate, mustExist));
		}
#pragma warning restore 0169

		/// <summary>
		/// Nonvirtual one-argument sink. The boolean overload must be supplied by a subclass.
		/// </summary>
		[global::Android.Runtime.Register ("sink", "(Lokio/Path;)Lokio/Sink;", "")]
		public unsafe global::Square.OkIO.ISink Sink (global::Square.OkIO.Path? file)
		{
			const string __id = "sink.(Lokio/Path;)Lokio/Sink;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : file.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.ISink> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// Handler cache for sink(Path, boolean).
		/// </summary>
		static Delegate? cb_sink_Lokio_Path_Z;
#pragma warning disable 0169
		static Delegate GetSink_Lokio_Path_ZHandler ()
		{
			if (cb_sink_Lokio_Path_Z == null)
				cb_sink_Lokio_Path_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_Sink_Lokio_Path_Z);
			return cb_sink_Lokio_Path_Z;
		}

		static IntPtr n_Sink_Lokio_Path_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_file, bool mustCreate)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? file = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_file, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Sink (file, mustCreate));
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler cache for source. The abstract Source below is its only C# counterpart.
		/// </summary>
		static Delegate? cb_source_Lokio_Path_;
#pragma warning disable 0169
		static Delegate GetSource_Lokio_Path_Handler ()
		{
			if (cb_source_Lokio_Path_ == null)
				cb_source_Lokio_Path_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Source_Lokio_Path_);
			return cb_source_Lokio_Path_;
		}

		static IntPtr n_Source_Lokio_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Square.OkIO.FileSystem __this = global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkIO.Path? file = global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (native_file, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Source (file));
		}
#pragma warning restore 0169

		/// <summary>
		/// Wrapper for the Java companion object. It is sealed with an internal constructor, so C#
		/// code obtains it through FileSystem.Companion rather than creating one.
		/// </summary>
		[global::Android.Runtime.Register ("okio/FileSystem$Companion", DoNotGenerateAcw=true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {
			/// <summary>
			/// Uses this class's own _members, which shadows the outer one, so calls here resolve
			/// against okio/FileSystem$Companion.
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
			/// Internal so that only this assembly can wrap a companion handle.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID cache for the companion class, separate from the outer file-system cache.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("okio/FileSystem$Companion", typeof (global::Square.OkIO.FileSystem.CompanionStatic));

			[global::Android.Runtime.Register ("get", "(Ljava/nio/file/FileSystem;)Lokio/FileSystem;", "")]
			public unsafe global::Square.OkIO.FileSystem Get (global::Java.Nio.FileNio.FileSystem? fileSystem)
			{
				const string __id = "get.(Ljava/nio/file/FileSystem;)Lokio/FileSystem;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (fileSystem == null ? IntPtr.Zero : fileSystem.Handle);
					// Instance call on the companion object, unlike the outer static Get. The !
					// asserts a non-null result without checking it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Square.OkIO.FileSystem> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (fileSystem);
				}
			}
		}

		/// <summary>
		/// Abstract members that a C# subclass must supply. Each attribute's third argument names
		/// the handler above that binds the Java method to the override.
		/// </summary>
		[global::Android.Runtime.Register ("appendingSink", "(Lokio/Path;Z)Lokio/Sink;", "GetAppendingSink_Lokio_Path_ZHandler")]
		public abstract global::Square.OkIO.ISink AppendingSink (global::Square.OkIO.Path? file, bool mustExist);

		/// <summary>
		/// Reached from Java through n_AtomicMove_Lokio_Path_Lokio_Path_.
		/// </summary>
		[global::Android.Runtime.Register ("atomicMove", "(Lokio/Path;Lokio/Path;)V", "GetAtomicMove_Lokio_Path_Lokio_Path_Handler")]
		public abstract void AtomicMove (global::Square.OkIO.Path? source, global::Square.OkIO.Path? target);

		/// <summary>
		/// Nullable result; a null return is sent to Java as a zero handle.
		/// </summary>
		[global::Android.Runtime.Register ("canonicalize", "(Lokio/Path;)Lokio/Path;", "GetCanonicalize_Lokio_Path_Handler")]
		public abstract global::Square.OkIO.Path? Canonicalize (global::Square.OkIO.Path? path);

		/// <summary>
		/// Counterpart of the nonvirtual one-argument CreateDirectory above.
		/// </summary>
		[global::Android.Runtime.Register ("createDirectory", "(Lokio/Path;Z)V", "GetCreateDirectory_Lokio_Path_ZHandler")]
		public abstract void CreateDirectory (global::Square.OkIO.Path? dir, bool mustCreate);

		[global::Android.Runtime.Register ("createSymlink", "(Lokio/Path;Lokio/Path;)V", "GetCreateSymlink_Lokio_Path_Lokio_Path_Handler")]
		public abstract void CreateSymlink (global::Square.OkIO.Path? source, global::Square.OkIO.Path? target);

		/// <summary>
		/// Counterpart of the one-argument Delete above, and the form subclasses implement.
		/// </summary>
		[global::Android.Runtime.Register ("delete", "(Lokio/Path;Z)V", "GetDelete_Lokio_Path_ZHandler")]
		public abstract void Delete (global::Square.OkIO.Path? path, bool mustExist);

		/// <summary>
		/// List and ListOrNull share the java.util.List descriptor, and their handlers convert
		/// results the same way.
		/// </summary>
		[global::Android.Runtime.Register ("list", "(Lokio/Path;)Ljava/util/List;", "GetList_Lokio_Path_Handler")]
		public abstract global::System.Collections.Generic.IList<global::Square.OkIO.Path>? List (global::Square.OkIO.Path? dir);

		[global::Android.Runtime.Register ("listOrNull", "(Lokio/Path;)Ljava/util/List;", "GetListOrNull_Lokio_Path_Handler")]
		public abstract global::System.Collections.Generic.IList<global::Square.OkIO.Path>? ListOrNull (global::Square.OkIO.Path? dir);

		/// <summary>
		/// Nullable counterpart of the concrete Metadata wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("metadataOrNull", "(Lokio/Path;)Lokio/FileMetadata;", "GetMetadataOrNull_Lokio_Path_Handler")]
		public abstract global::Square.OkIO.FileMetadata? MetadataOrNull (global::Square.OkIO.Path? path);

		[global::Android.Runtime.Register ("openReadOnly", "(Lokio/Path;)Lokio/FileHandle;", "GetOpenReadOnly_Lokio_Path_Handler")]
		public abstract global::Square.OkIO.FileHandle? OpenReadOnly (global::Square.OkIO.Path? file);

		/// <summary>
		/// The two flags arrive in descriptor order: mustCreate first, then mustExist.
		/// </summary>
		[global::Android.Runtime.Register ("openReadWrite", "(Lokio/Path;ZZ)Lokio/FileHandle;", "GetOpenReadWrite_Lokio_Path_ZZHandler")]
		public abstract global::Square.OkIO.FileHandle OpenReadWrite (global::Square.OkIO.Path? file, bool mustCreate, bool mustExist);

		/// <summary>
		/// Sink with the boolean flag; the one-argument Sink above calls Java instead.
		/// </summary>
		[global::Android.Runtime.Register ("sink", "(Lokio/Path;Z)Lokio/Sink;", "GetSink_Lokio_Path_ZHandler")]
		public abstract global::Square.OkIO.ISink Sink (global::Square.OkIO.Path? file, bool mustCreate);

		/// <summary>
		/// Reached from Java through n_Source_Lokio_Path_, which converts the returned source to a
		/// local reference.
		/// </summary>
		[global::Android.Runtime.Register ("source", "(Lokio/Path;)Lokio/Source;", "GetSource_Lokio_Path_Handler")]
		public abstract global::Square.OkIO.ISource Source (global::Square.OkIO.Path? file);
	}
}
