// Shows the bindings' jobs on the paths and files under the directory given as the argument.
using System;
using Square.OkIO;

var dir = args.Length > 0 ? args [0] : ".";
Console.WriteLine ($"directory: {dir}");
