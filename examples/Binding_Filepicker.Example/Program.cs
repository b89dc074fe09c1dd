// Plays the app's part: lists a folder as the picker would, marks its entries, and sets up a dialog.
using System;
using System.IO;
using System.Linq;
using Com.Github.Renrorio.Filepicker.Model;

// Lists the folder named by the first argument, or the current one, then sorts and prints its
// entries. It then marks them all in the static MarkedItemList, unmarks the first and calls
// AddSingleFile with the last. Finally it prints a DialogProperties before and after setting its
// fields.
string folder = Path.GetFullPath (args.Length > 0 ? args [0] : ".");
var items = new DirectoryInfo (folder).EnumerateFileSystemInfos ().Select (entry => new FileListItem {
	Filename = entry.Name,
	Location = entry.FullName,
	Directory = entry is DirectoryInfo,
	Time = new DateTimeOffset (entry.LastWriteTimeUtc).ToUnixTimeMilliseconds (),
}).ToList ();
items.Sort ((a, b) => a.CompareTo (b));
foreach (var item in items)
	Console.WriteLine ($"{(item.Directory ? "dir " : "file")}  {item.Filename}  {DateTimeOffset.FromUnixTimeMilliseconds (item.Time):u}");

foreach (var item in items)
	MarkedItemList.AddSelectedItem (item);
Console.WriteLine ($"marked: {MarkedItemList.FileCount}: {string.Join (", ", MarkedItemList.GetSelectedPaths ())}");
// Both steps below index the first and last entries, so an empty folder skips them.
if (items.Count > 0) {
	MarkedItemList.RemoveSelectedItem (items [0].Location);
	Console.WriteLine ($"after unmarking {items [0].Filename}: HasItem = {MarkedItemList.HasItem (items [0].Location)}");
	MarkedItemList.AddSingleFile (items [^1]);
	Console.WriteLine ($"single mode: {string.Join (", ", MarkedItemList.GetSelectedPaths ())}");
}

var properties = new DialogProperties ();
Print ("defaults");
properties.SelectionMode = DialogConfigs.MultiMode;
properties.SelectionType = DialogConfigs.FileAndDirSelect;
properties.Root = new Java.IO.File (folder);
// Every argument after the folder becomes an extension; with at most one argument this gives an
// empty array, not null, so Print shows an empty list rather than "none".
properties.Extensions = args.Skip (1).ToArray ();
Print ("set");

// Reads Root, ErrorDir and Offset through .Path, so each must be non-null already on a new
// DialogProperties for the defaults line to print.
void Print (string title) =>
	Console.WriteLine ($"{title}: mode {properties.SelectionMode}, type {properties.SelectionType}, root {properties.Root.Path}, " +
		$"error_dir {properties.ErrorDir.Path}, offset {properties.Offset.Path}, extensions {(properties.Extensions == null ? "none" : string.Join (" ", properties.Extensions))}");
