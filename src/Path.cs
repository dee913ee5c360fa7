/*
 * Wraps the Java okio.Path class so managed code can create, inspect and combine paths by calling
 * into the Java runtime through JNI. Each wrapped Java method works the same way. Arguments are
 * placed as JniArgumentValue entries in a stack buffer. The Java member is then invoked through
 * the shared JniPeerMembers table, using a key made of its name and JNI signature. The returned
 * local reference is handed to a wrapper or converter that takes ownership of it. Java strings
 * built from .NET strings are deleted in finally blocks, and managed wrappers passed as arguments
 * are kept alive until the call returns. Factory methods appear twice: as static methods on Path
 * and as instance methods on the companion wrapper reached through Companion, with matching Java
 * names and signatures.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using System.Collections.Generic;
using Java.Nio.FileNio;
using Java.Lang;
namespace Square.OkIO
{
    /// <summary>
    /// Binds to the existing Java class okio/Path. DoNotGenerateAcw means no Android callable
    /// wrapper is produced for it, because it only mirrors a Java class rather than defining new
    /// Java code.
    /// </summary>
    [global::Android.Runtime.Register("okio/Path", DoNotGenerateAcw = true)]
    public sealed class Path : global::Java.Lang.Object, global::Java.Lang.IComparable
    {
        /// <summary>
        /// Per-class lookup table for okio/Path. It resolves field and method IDs from the
        /// "name.signature" keys used below and holds the class reference. Every call in Path goes
        /// through it, while the nested companion class keeps its own table for
        /// okio/Path$Companion.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("okio/Path", typeof (Path));

        [global::Android.Runtime.Register ("Companion")]
        public static global::Square.OkIO.Path.CompanionStatic Companion {
            get {
                // Reads the static Companion field on every access; the key is the field name, a
                // dot, then its JNI type descriptor. TransferLocalRef gives the returned local
                // reference to GetObject, which releases it after finding or creating the managed
                // wrapper.
                return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lokio/Path$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("DIRECTORY_SEPARATOR")]
        public static string DirectorySeparator {
            get {
                // Fetched from Java on each read, not cached here. GetString turns the
                // java.lang.String into a .NET string and, because ownership is transferred,
                // releases the local reference afterwards.
                return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("DIRECTORY_SEPARATOR.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Hides the base class_ref so that code typed to Path gets the okio/Path class handle from
        /// this class's own peer table.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                // Lets the base wrapper resolve members through the okio/Path table rather than
                // the one for java/lang/Object.
                return _members;
            }
        }
        protected override nint ThresholdClass {
            get {
                // Together with ThresholdType, tells the base wrapper which Java class and which
                // managed type this binding stands for.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Used when an existing Java reference must be wrapped, as GetObject does with the results
        /// below. The transfer value decides whether the new wrapper takes over that reference or
        /// makes its own.
        /// </summary>
        internal Path(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public unsafe bool IsAbsolute {
            [global::Android.Runtime.Register ("isAbsolute", "()Z", "")]
            get {
                // A zero-length stackalloc still yields a valid pointer, which the invoke API
                // needs even for Java methods that take no arguments.
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
				// Nonvirtual call straight to okio.Path.isAbsolute. The signature ()Z means no
				// arguments and a Java boolean result, which comes back as a C# bool.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAbsolute.()Z", this, __args);
            }
        }

        public unsafe bool IsRelative {
            [global::Android.Runtime.Register ("isRelative", "()Z", "")]
            get {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
				// Same shape as IsAbsolute, calling isRelative. The two are separate Java calls,
				// so each read crosses JNI once.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isRelative.()Z", this, __args);
            }
        }

        public unsafe bool IsRoot {
            [global::Android.Runtime.Register ("isRoot", "()Z", "")]
            get {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
				// Same shape as IsAbsolute, calling isRoot with no arguments and returning the
				// Java boolean.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isRoot.()Z", this, __args);
            }
        }

        public unsafe global::Square.OkIO.Path Root {
            [global::Android.Runtime.Register ("getRoot", "()Lokio/Path;", "")]
            get {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
				// The signature ()Lokio/Path; returns another okio.Path. GetObject maps its handle
				// to a managed Path, and if the Java side returns null, the zero handle yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRoot.()Lokio/Path;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.Collections.Generic.IList<string> Segments {
            [global::Android.Runtime.Register ("getSegments", "()Ljava/util/List;", "")]
            get {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
				// getSegments returns java.util.List. FromJniHandle exposes it as IList<string>
				// and takes over the local reference, so nothing needs to be released by the
				// caller.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSegments.()Ljava/util/List;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.Collections.Generic.IList<global::Square.OkIO.ByteString> SegmentsBytes {
            [global::Android.Runtime.Register ("getSegmentsBytes", "()Ljava/util/List;", "")]
            get {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
				// Same call shape as Segments, but the list elements are exposed as ByteString
				// wrappers instead of .NET strings.
				return global::Android.Runtime.JavaList<global::Square.OkIO.ByteString>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSegmentsBytes.()Ljava/util/List;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='okio.Path']]"
        [global::Android.Runtime.Register ("compareTo", "(Lokio/Path;)I", "")]
        public unsafe int CompareTo (global::Java.Lang.Object other)
        {
            // The parameter is typed Java.Lang.Object to satisfy Java.Lang.IComparable, while the
            // JNI signature names okio.Path. The handle is passed without any managed type check.
            // Unlike the nonvirtual calls elsewhere, InvokeAbstractInt32Method dispatches
            // virtually on the Java object.
            const string __id = "compareTo.(Lokio/Path;)I";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                // A null argument becomes a null JNI reference (IntPtr.Zero). Otherwise the
                // wrapper's existing handle is lent for the duration of the call.
                __args [0] = new Java.Interop.JniArgumentValue ((other == null) ? IntPtr.Zero : other.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            } finally {
                // Stops the GC from collecting other, and so releasing its Java reference, before
                // the Java call has finished using the lent handle.
                global::System.GC.KeepAlive (other);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
        [global::Android.Runtime.Register ("get", "(Ljava/io/File;)Lokio/Path;", "")]
        public static unsafe global::Square.OkIO.Path Get (global::Java.IO.File file)
        {
            // Static Java method okio.Path.get(File). It goes through StaticMethods, so no
            // receiver is passed, unlike the instance methods further down.
            const string __id = "get.(Ljava/io/File;)Lokio/Path;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((file == null) ? IntPtr.Zero : file.Handle);
				// InvokeObjectMethod returns a JniObjectReference whose Handle is a local
				// reference; GetObject on the next line takes ownership of it.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the File wrapper reachable until the static call has used its handle.
                global::System.GC.KeepAlive (file);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register ("get", "(Ljava/io/File;Z)Lokio/Path;", "")]
        public static unsafe global::Square.OkIO.Path Get (global::Java.IO.File file, bool normalize)
        {
            // The Z in the signature is the Java boolean normalize flag. Slot order must match the
            // signature, so the file goes in slot 0 and the flag in slot 1.
            const string __id = "get.(Ljava/io/File;Z)Lokio/Path;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue ((file == null) ? IntPtr.Zero : file.Handle);
                // JniArgumentValue(bool) stores the flag as a JNI boolean for the second
                // parameter.
                __args [1] = new Java.Interop.JniArgumentValue (normalize);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (file);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Lokio/Path;", "")]
        public static unsafe global::Square.OkIO.Path Get (string path)
        {
            const string __id = "get.(Ljava/lang/String;)Lokio/Path;";
            // NewString creates a Java string local reference from the .NET text. It is created
            // before the try so the finally can always delete it.
            IntPtr native_path = JNIEnv.NewString (path);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (native_path);
				// Static invocation with the string reference as the only argument. For example,
				// "get.(Ljava/lang/String;)Lokio/Path;" reads as: method get, one java.lang.String
				// parameter, returns okio.Path.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when the Java call throws, so repeated calls do not fill the JNI local
                // reference table.
                JNIEnv.DeleteLocalRef (native_path);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register ("get", "(Ljava/lang/String;Z)Lokio/Path;", "")]
        public static unsafe global::Square.OkIO.Path Get (string path, bool normalize)
        {
            // Same as Get(string), with the normalize flag as a second argument matching the
            // trailing Z in the signature.
            const string __id = "get.(Ljava/lang/String;Z)Lokio/Path;";
            IntPtr native_path = JNIEnv.NewString (path);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (native_path);
                __args [1] = new Java.Interop.JniArgumentValue (normalize);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the Java string created for path; the Java call only needed it while
                // running.
                JNIEnv.DeleteLocalRef (native_path);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.nio.file.Path']]"
        [global::Android.Runtime.Register ("get", "(Ljava/nio/file/Path;)Lokio/Path;", "")]
        public static unsafe global::Square.OkIO.Path Get (global::Java.Nio.FileNio.IPath path)
        {
            // Static okio.Path.get taking a java.nio.file.Path.
            const string __id = "get.(Ljava/nio/file/Path;)Lokio/Path;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                // IPath is an interface, so the cast to Java.Lang.Object is needed to reach
                // Handle. A managed IPath that does not derive from Java.Lang.Object makes this
                // cast throw InvalidCastException before any JNI call.
                __args [0] = new Java.Interop.JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the IPath wrapper alive until the Java call returns.
                global::System.GC.KeepAlive (path);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.nio.file.Path'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register ("get", "(Ljava/nio/file/Path;Z)Lokio/Path;", "")]
        public static unsafe global::Square.OkIO.Path Get (global::Java.Nio.FileNio.IPath path, bool normalize)
        {
            // Same as Get(IPath) with the normalize flag passed in the second slot.
            const string __id = "get.(Ljava/nio/file/Path;Z)Lokio/Path;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
                __args [1] = new Java.Interop.JniArgumentValue (normalize);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the path wrapper reachable until the Java call completes.
                global::System.GC.KeepAlive (path);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='name' and count(parameter)=0]"
        [global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "")]
        public unsafe string Name ()
        {
            // No arguments and no references to release, so the finally block is empty.
            const string __id = "name.()Ljava/lang/String;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [0];
				// GetString converts the returned java.lang.String and releases its local
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='nameBytes' and count(parameter)=0]"
        [global::Android.Runtime.Register ("nameBytes", "()Lokio/ByteString;", "")]
        public unsafe global::Square.OkIO.ByteString NameBytes ()
        {
            // Same call shape as Name, but the result is wrapped as a ByteString instead of being
            // converted to a .NET string.
            const string __id = "nameBytes.()Lokio/ByteString;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [0];
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.ByteString> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='normalized' and count(parameter)=0]"
        [global::Android.Runtime.Register ("normalized", "()Lokio/Path;", "")]
        public unsafe global::Square.OkIO.Path Normalized ()
        {
            const string __id = "normalized.()Lokio/Path;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [0];
				// Each call crosses JNI and wraps the Java result anew. Callers that need the
				// normalized path repeatedly can keep the returned Path.
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='parent' and count(parameter)=0]"
        [global::Android.Runtime.Register ("parent", "()Lokio/Path;", "")]
        public unsafe global::Square.OkIO.Path Parent ()
        {
            const string __id = "parent.()Lokio/Path;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [0];
				// If the Java method returns null, the handle is zero and GetObject yields null,
				// so callers should check the result before using it.
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='relativeTo' and count(parameter)=1 and parameter[1][@type='okio.Path']]"
        [global::Android.Runtime.Register ("relativeTo", "(Lokio/Path;)Lokio/Path;", "")]
        public unsafe global::Square.OkIO.Path RelativeTo (global::Square.OkIO.Path other)
        {
            // Calls okio.Path.relativeTo on this instance with other as the argument; the receiver
            // and the argument play different roles, so swapping them changes the call.
            const string __id = "relativeTo.(Lokio/Path;)Lokio/Path;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                // A null other becomes a null JNI reference; what the Java method does with it is
                // decided on the Java side.
                __args [0] = new Java.Interop.JniArgumentValue ((other == null) ? IntPtr.Zero : other.Handle);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps other alive while its handle is in use by the Java call.
                global::System.GC.KeepAlive (other);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='resolve' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("resolve", "(Ljava/lang/String;)Lokio/Path;", "")]
        public unsafe global::Square.OkIO.Path Resolve (string child)
        {
            // Resolves a child given as text. The .NET string becomes a temporary Java string for
            // the call.
            const string __id = "resolve.(Ljava/lang/String;)Lokio/Path;";
            IntPtr native_child = JNIEnv.NewString (child);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (native_child);
				// The result is a separate Path wrapper; this instance is passed as the receiver
				// of the nonvirtual call.
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the temporary Java string even if resolve throws.
                JNIEnv.DeleteLocalRef (native_child);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='resolve' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register ("resolve", "(Ljava/lang/String;Z)Lokio/Path;", "")]
        public unsafe global::Square.OkIO.Path Resolve (string child, bool normalize)
        {
            // Two-argument form. The child string goes in slot 0 and the normalize flag in slot 1,
            // as the (Ljava/lang/String;Z) part of the signature requires.
            const string __id = "resolve.(Ljava/lang/String;Z)Lokio/Path;";
            IntPtr native_child = JNIEnv.NewString (child);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (native_child);
                __args [1] = new Java.Interop.JniArgumentValue (normalize);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the temporary child string reference.
                JNIEnv.DeleteLocalRef (native_child);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='resolve' and count(parameter)=1 and parameter[1][@type='okio.ByteString']]"
        [global::Android.Runtime.Register ("resolve", "(Lokio/ByteString;)Lokio/Path;", "")]
        public unsafe global::Square.OkIO.Path Resolve (global::Square.OkIO.ByteString child)
        {
            // Byte-string child overload. The ByteString wrapper's handle is lent, not copied into
            // a new reference.
            const string __id = "resolve.(Lokio/ByteString;)Lokio/Path;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((child == null) ? IntPtr.Zero : child.Handle);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the ByteString wrapper reachable until the call has used its handle.
                global::System.GC.KeepAlive (child);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='resolve' and count(parameter)=2 and parameter[1][@type='okio.ByteString'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register ("resolve", "(Lokio/ByteString;Z)Lokio/Path;", "")]
        public unsafe global::Square.OkIO.Path Resolve (global::Square.OkIO.ByteString child, bool normalize)
        {
            // Same as Resolve(ByteString) with the normalize flag appended as the second argument.
            const string __id = "resolve.(Lokio/ByteString;Z)Lokio/Path;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue ((child == null) ? IntPtr.Zero : child.Handle);
                __args [1] = new Java.Interop.JniArgumentValue (normalize);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps child alive for the duration of the call.
                global::System.GC.KeepAlive (child);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='resolve' and count(parameter)=1 and parameter[1][@type='okio.Path']]"
        [global::Android.Runtime.Register ("resolve", "(Lokio/Path;)Lokio/Path;", "")]
        public unsafe global::Square.OkIO.Path Resolve (global::Square.OkIO.Path other)
        {
            // Path-to-path overload. Its signature (Lokio/Path;)Lokio/Path; distinguishes it from
            // the string and ByteString forms, which share the name resolve.
            const string __id = "resolve.(Lokio/Path;)Lokio/Path;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((other == null) ? IntPtr.Zero : other.Handle);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps other reachable until resolve returns.
                global::System.GC.KeepAlive (other);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='resolve' and count(parameter)=2 and parameter[1][@type='okio.Path'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register ("resolve", "(Lokio/Path;Z)Lokio/Path;", "")]
        public unsafe global::Square.OkIO.Path Resolve (global::Square.OkIO.Path other, bool normalize)
        {
            // Path overload with the normalize flag in slot 1.
            const string __id = "resolve.(Lokio/Path;Z)Lokio/Path;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue ((other == null) ? IntPtr.Zero : other.Handle);
                __args [1] = new Java.Interop.JniArgumentValue (normalize);
				return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps other alive until the two-argument call returns.
                global::System.GC.KeepAlive (other);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='toFile' and count(parameter)=0]"
        [global::Android.Runtime.Register ("toFile", "()Ljava/io/File;", "")]
        public unsafe global::Java.IO.File ToFile ()
        {
            const string __id = "toFile.()Ljava/io/File;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [0];
				// Wraps the returned java.io.File in its managed binding; ownership of the local
				// reference moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='toNioPath' and count(parameter)=0]"
        [global::Android.Runtime.Register ("toNioPath", "()Ljava/nio/file/Path;", "")]
        public unsafe global::Java.Nio.FileNio.IPath ToNioPath ()
        {
            const string __id = "toNioPath.()Ljava/nio/file/Path;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [0];
				// GetObject with the IPath interface type wraps the returned Java object in a
				// bound implementation of that interface.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.FileNio.IPath> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path']/method[@name='volumeLetter' and count(parameter)=0]"
        [global::Android.Runtime.Register ("volumeLetter", "()Ljava/lang/Character;", "")]
        public unsafe global::Java.Lang.Character VolumeLetter ()
        {
            const string __id = "volumeLetter.()Ljava/lang/Character;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [0];
				// The signature returns a boxed java.lang.Character, so the result is a
				// Java.Lang.Character wrapper rather than a C# char, and a null Java result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
        /// <summary>
        /// Wraps the Java companion object whose get methods are instance methods. It is reached
        /// through Path.Companion, since its constructor is internal.
        /// </summary>
        [global::Android.Runtime.Register ("okio/Path$Companion", DoNotGenerateAcw=true)]
        public sealed class CompanionStatic : global::Java.Lang.Object {
			
			/// <summary>
			/// Peer table for okio/Path$Companion, separate from Path's table, so these instance
			/// calls resolve against the companion class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("okio/Path$Companion", typeof (CompanionStatic));

			/// <summary>
			/// Hides the base class_ref with the companion class handle.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					// Lets the base wrapper find members through the companion table.
					return _members;
				}
			}

			protected override nint ThresholdClass {
				get {
					// Tells the base wrapper that this binding stands for okio/Path$Companion.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Used by GetObject when Path.Companion wraps the static field's value.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path$Companion']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
			[global::Android.Runtime.Register ("get", "(Ljava/io/File;)Lokio/Path;", "")]
			public unsafe global::Square.OkIO.Path Get (global::Java.IO.File file)
			{
				// Same Java name and signature as the static Path.Get(File), but invoked
				// nonvirtually on the companion instance passed as this.
				const string __id = "get.(Ljava/io/File;)Lokio/Path;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
					// Null file becomes a null JNI reference; otherwise its handle is lent.
					__args [0] = new Java.Interop.JniArgumentValue ((file == null) ? IntPtr.Zero : file.Handle);
					return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps file reachable until the companion call finishes.
					global::System.GC.KeepAlive (file);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path$Companion']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register ("get", "(Ljava/io/File;Z)Lokio/Path;", "")]
			public unsafe global::Square.OkIO.Path Get (global::Java.IO.File file, bool normalize)
			{
				// Companion version of Get(File, bool); the flag goes in slot 1 to match the
				// trailing Z.
				const string __id = "get.(Ljava/io/File;Z)Lokio/Path;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
					__args [0] = new Java.Interop.JniArgumentValue ((file == null) ? IntPtr.Zero : file.Handle);
					__args [1] = new Java.Interop.JniArgumentValue (normalize);
					return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the file wrapper alive until the call returns.
					global::System.GC.KeepAlive (file);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path$Companion']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Lokio/Path;", "")]
			public unsafe global::Square.OkIO.Path Get (string path)
			{
				// Companion version of Get(string), called on the companion object rather than
				// statically.
				const string __id = "get.(Ljava/lang/String;)Lokio/Path;";
				// Creates the temporary Java string before the try so the finally can always
				// delete it.
				IntPtr native_path = JNIEnv.NewString (path);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
					__args [0] = new Java.Interop.JniArgumentValue (native_path);
					return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary string reference whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_path);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path$Companion']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Z)Lokio/Path;", "")]
			public unsafe global::Square.OkIO.Path Get (string path, bool normalize)
			{
				// Companion version of Get(string, bool); it builds the same two-slot argument
				// buffer as the static overload.
				const string __id = "get.(Ljava/lang/String;Z)Lokio/Path;";
				IntPtr native_path = JNIEnv.NewString (path);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
					__args [0] = new Java.Interop.JniArgumentValue (native_path);
					__args [1] = new Java.Interop.JniArgumentValue (normalize);
					return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the Java string made for path.
					JNIEnv.DeleteLocalRef (native_path);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path$Companion']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.nio.file.Path']]"
			[global::Android.Runtime.Register ("get", "(Ljava/nio/file/Path;)Lokio/Path;", "")]
			public unsafe global::Square.OkIO.Path Get (global::Java.Nio.FileNio.IPath path)
			{
				// Companion version of Get(IPath). A managed IPath that is not a Java.Lang.Object
				// throws InvalidCastException at the cast below.
				const string __id = "get.(Ljava/nio/file/Path;)Lokio/Path;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
					__args [0] = new Java.Interop.JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
					return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the IPath wrapper reachable for the duration of the call.
					global::System.GC.KeepAlive (path);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='okio']/class[@name='Path$Companion']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.nio.file.Path'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register ("get", "(Ljava/nio/file/Path;Z)Lokio/Path;", "")]
			public unsafe global::Square.OkIO.Path Get (global::Java.Nio.FileNio.IPath path, bool normalize)
			{
				// Companion version of Get(IPath, bool), with the normalize flag in the second
				// slot.
				const string __id = "get.(Ljava/nio/file/Path;Z)Lokio/Path;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
					__args [0] = new Java.Interop.JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
					__args [1] = new Java.Interop.JniArgumentValue (normalize);
					return global::Java.Lang.Object.GetObject<global::Square.OkIO.Path> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps path alive until the companion call has returned.
					global::System.GC.KeepAlive (path);
				}
			}
		}
		
    }
}
