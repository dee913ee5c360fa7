// Shows the bindings' jobs on the paths and files under the directory given as the argument.
using System;
using System.Linq;
using Square.OkIO;

var dir = args.Length > 0 ? args [0] : ".";
Console.WriteLine ($"directory: {dir}");

// Path: factories, parts, combinations and conversions.
var path = Path.Get (dir);
Console.WriteLine ($"Path.Get: {path}  normalized factory: {Path.Get (dir + "/a/../b/./c", true)}");
Console.WriteLine ($"Name: {path.Name ()}  NameBytes: {path.NameBytes ().Utf8 ()}  Parent: {path.Parent ()?.ToString () ?? "null"}");
Console.WriteLine ($"IsAbsolute: {path.IsAbsolute}  IsRelative: {path.IsRelative}  IsRoot: {path.IsRoot}  Root: {path.Root?.ToString () ?? "null"}");
Console.WriteLine ($"Segments: [{string.Join (", ", path.Segments)}]  SegmentsBytes: [{string.Join (", ", path.SegmentsBytes.Select (b => b.Utf8 ()))}]");
Console.WriteLine ($"VolumeLetter: {path.VolumeLetter ()?.CharValue ().ToString () ?? "null"}  root's Parent: {(path.IsAbsolute ? path.Root!.Parent ()?.ToString () ?? "null" : "-")}");
var messy = path.Resolve ("a/../b/./c");
Console.WriteLine ($"Resolve(\"a/../b/./c\"): {messy}  Normalized: {messy.Normalized ()}  with normalize: {path.Resolve ("a/../b", true)}");
Console.WriteLine ($"Resolve(ByteString): {path.Resolve (ByteString.EncodeUtf8 ("x"))}  Resolve(Path): {path.Resolve (Path.Get ("y/z"))}  absolute child: {path.Resolve (Path.Get ("/etc"))}");
var child = path.Resolve ("sub/file.txt");
Console.WriteLine ($"RelativeTo: {child} relative to {path} = {child.RelativeTo (path)}");
try {
	Path.Get ("relative").RelativeTo (Path.Get ("/absolute"));
} catch (Java.Lang.IllegalArgumentException e) {
	Console.WriteLine ($"RelativeTo with different roots: IllegalArgumentException: {e.Message}");
}
Console.WriteLine ($"CompareTo(a, b): {Path.Get ("a").CompareTo (Path.Get ("b"))}  CompareTo(b, a): {Path.Get ("b").CompareTo (Path.Get ("a"))}");
Console.WriteLine ($"ToFile: {path.ToFile ().Path}  ToNioPath: {path.ToNioPath ()}  back from File: {Path.Get (path.ToFile ())}  back from NIO: {Path.Get (path.ToNioPath (), true)}");
Console.WriteLine ($"DIRECTORY_SEPARATOR: {Path.DirectorySeparator}  Companion.Get: {Path.Companion.Get (dir + "//x/./y")}");
