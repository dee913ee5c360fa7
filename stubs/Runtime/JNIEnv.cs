// STAND-IN for Android.Runtime.JNIEnv and the collection and stream adapters of the .NET for
// Android runtime: only the members that the bindings call, working on JavaSide.Vm's handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Java.Interop;
using JavaSide;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		/// <summary>
		/// The transfer argument is ignored here, where the runtime frees the reference that a
		/// TransferLocalRef or TransferGlobalRef hands over.
		/// </summary>
		public static string? GetString (IntPtr value, JniHandleOwnership transfer) => (string?) Vm.Resolve (value);

		public static IntPtr NewString (string? text) => Vm.Handle (text);

		/// <summary>
		/// DeleteLocalRef does nothing in this stub, where the runtime frees the JNI local
		/// reference.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) { }

		/// <summary>
		/// This stub returns the same handle, where the runtime makes a new global reference with
		/// its own handle value.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;

		public static IntPtr GetObjectClass (IntPtr handle) => Vm.Handle (Vm.ClassOf (Vm.Resolve (handle)!));

		/// <summary>
		/// A zero handle gives false here, where JNI's IsInstanceOf returns true for a null object.
		/// </summary>
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) =>
			handle != IntPtr.Zero && Vm.ClassOf (Vm.Resolve (handle)!).IsAssignableTo ((JavaClass) Vm.Resolve (klass)!);

		public static string GetClassNameFromInstance (IntPtr handle) => Vm.ClassOf (Vm.Resolve (handle)!).Name.Replace ('/', '.');

		/// <summary>
		/// The class handle is ignored here, and the id is looked up by the "name.signature" key
		/// alone, where JNI looks the method up in that class.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => Vm.MethodId (name + "." + signature);

		static object? Call (IntPtr handle, IntPtr methodId, JValue* args)
		{
			var target = Vm.Resolve (handle)!;
			var key = Vm.MethodKey (methodId);
			return Peers.Invoke (Vm.Method (Vm.ClassOf (target), key), target, key, (JniArgumentValue*) args);
		}

		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId) => Vm.Handle (Call (handle, methodId, null));
		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId, JValue* args) => Vm.Handle (Call (handle, methodId, args));
		public static void CallVoidMethod (IntPtr handle, IntPtr methodId) => Call (handle, methodId, null);
		public static void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* args) => Call (handle, methodId, args);
		public static long CallLongMethod (IntPtr handle, IntPtr methodId, JValue* args) => (long) Call (handle, methodId, args)!;
		public static int CallIntMethod (IntPtr handle, IntPtr methodId, JValue* args) => (int) Call (handle, methodId, args)!;
		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodId) => (bool) Call (handle, methodId, null)!;

		/// <summary>A new Java byte[] holding a copy of the managed one.</summary>
		public static IntPtr NewArray (byte[]? array) => array == null ? IntPtr.Zero : Vm.Handle (array.Clone ());

		/// <summary>A new Java object array holding the wrappers' Java objects.</summary>
		public static IntPtr NewArray<T> (T[]? array) where T : IJavaObject =>
			array == null ? IntPtr.Zero : Vm.Handle (array.Select (x => Peers.ToJava (x)).ToArray ());

		/// <summary>
		/// Only byte arrays are handled here and elementType is ignored, where the runtime converts
		/// Java arrays of other element types too.
		/// </summary>
		public static Array? GetArray (IntPtr array, JniHandleOwnership transfer, Type elementType) => (Array?) ((byte[]?) Vm.Resolve (array))?.Clone ();

		/// <summary>
		/// Only byte arrays are handled here, where the runtime copies arrays of other element
		/// types too.
		/// </summary>
		public static void CopyArray (IntPtr source, Array destination) => Array.Copy ((byte[]) Vm.Resolve (source)!, destination, destination.Length);

		public static void CopyArray (Array source, IntPtr destination) => Array.Copy (source, (byte[]) Vm.Resolve (destination)!, source.Length);
	}

	/// <summary>A java.util.List seen from C#.</summary>
	public class JavaList : Java.Lang.Object, Java.Lang.IIterable
	{
		internal JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>A new java.util.List holding the items.</summary>
		public JavaList (IEnumerable items) : base (ToLocalJniHandle (items.Cast<object?> ().ToList ()), JniHandleOwnership.TransferLocalRef) { }

		internal List<object?> Items => (List<object?>) Vm.Resolve (Handle)!;

		/// <summary>A Java list of the managed items: the list itself when it already is one.</summary>
		public static IntPtr ToLocalJniHandle (IList? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject j)
				return j.Handle;
			return Vm.Handle (items.Cast<object?> ().Select (Peers.ToJava).ToList ());
		}
	}

	/// <summary>A live view of a java.util.List whose items are converted to T.</summary>
	public sealed class JavaList<T> : JavaList, IList<T>
	{
		internal JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T>? items) => JavaList.ToLocalJniHandle (items?.ToList ());

		public T this [int index] {
			get => (T) Peers.ToManaged (Items [index], typeof (T))!;
			set => Items [index] = Peers.ToJava (value);
		}
		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (Peers.ToJava (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T[] array, int arrayIndex) { foreach (var x in this) array [arrayIndex++] = x; }
		public int IndexOf (T item) => Items.FindIndex (x => Equals (x, Peers.ToJava (item)));
		public void Insert (int index, T item) => Items.Insert (index, Peers.ToJava (item));
		public bool Remove (T item) { int i = IndexOf (item); if (i >= 0) Items.RemoveAt (i); return i >= 0; }
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	/// <summary>A live view of a java.util.Map whose keys and values are converted to K and V.</summary>
	public sealed class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
	{
		internal JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		Dictionary<object, object?> Map => (Dictionary<object, object?>) Vm.Resolve (Handle)!;

		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject j)
				return j.Handle;
			return Vm.Handle (items.ToDictionary (p => Peers.ToJava (p.Key)!, p => Peers.ToJava (p.Value)));
		}

		static K Key (object k) => (K) Peers.ToManaged (k, typeof (K))!;
		static V Value (object? v) => (V) Peers.ToManaged (v, typeof (V))!;

		public V this [K key] {
			get => TryGetValue (key, out var v) ? v : throw new KeyNotFoundException ();
			set => Map [Peers.ToJava (key)!] = Peers.ToJava (value);
		}
		public ICollection<K> Keys => Map.Keys.Select (Key).ToList ();
		public ICollection<V> Values => Map.Values.Select (Value).ToList ();
		public int Count => Map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => Map.Add (Peers.ToJava (key)!, Peers.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Map.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public bool ContainsKey (K key) => Map.ContainsKey (Peers.ToJava (key)!);
		public void CopyTo (KeyValuePair<K, V>[] array, int arrayIndex) { foreach (var p in this) array [arrayIndex++] = p; }
		public bool Remove (K key) => Map.Remove (Peers.ToJava (key)!);
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public bool TryGetValue (K key, out V value)
		{
			bool found = Map.TryGetValue (Peers.ToJava (key)!, out var v);
			value = found ? Value (v) : default!;
			return found;
		}
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Map.Select (p => new KeyValuePair<K, V> (Key (p.Key), Value (p.Value))).ToList ().GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	/// <summary>A java.io.OutputStream seen from C# as a Stream.</summary>
	public sealed class OutputStreamInvoker : Stream
	{
		readonly IntPtr handle;
		OutputStreamInvoker (IntPtr handle) { this.handle = handle; }

		public static Stream? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : Vm.Resolve (handle) is StreamOutput s ? s.Stream : new OutputStreamInvoker (handle);

		public override unsafe void Write (byte[] buffer, int offset, int count)
		{
			var args = stackalloc JValue [3];
			args [0] = new JValue (JNIEnv.NewArray (buffer));
			args [1] = new JValue (offset);
			args [2] = new JValue (count);
			JNIEnv.CallVoidMethod (handle, JNIEnv.GetMethodID (IntPtr.Zero, "write", "([BII)V"), args);
		}
		public override void Flush () => JNIEnv.CallVoidMethod (handle, JNIEnv.GetMethodID (IntPtr.Zero, "flush", "()V"));
		protected override void Dispose (bool disposing)
		{
			if (disposing)
				JNIEnv.CallVoidMethod (handle, JNIEnv.GetMethodID (IntPtr.Zero, "close", "()V"));
			base.Dispose (disposing);
		}
		public override bool CanRead => false;
		public override bool CanSeek => false;
		public override bool CanWrite => true;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override int Read (byte[] buffer, int offset, int count) => throw new NotSupportedException ();
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
	}

	/// <summary>A C# Stream handed to Java as a java.io.OutputStream.</summary>
	public static class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream? stream) => stream == null ? IntPtr.Zero : Vm.Handle (new StreamOutput (stream));
	}
}
