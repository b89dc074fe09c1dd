/*
 * Exercises the bound FileListItem: its properties on both a plain instance and a C# subclass, its
 * ordering of directories before files with names compared without regard to case, and a Java
 * exception reaching the caller as a .NET Exception.
 */
using System;
using System.Linq;
using Com.Github.Renrorio.Filepicker.Model;
using Xunit;

public class FileListItemTests {
	// A C# subclass: its calls take the binding's non-virtual branch.
	class AppItem : FileListItem {}

	/// <summary>
	/// Builds an item with only the two values the sorting test varies.
	/// </summary>
	static FileListItem Item (string name, bool directory) => new FileListItem { Filename = name, Directory = directory };

	[Fact]
	public void KeepsEachValueSet ()
	{
		foreach (var item in new [] { new FileListItem (), new AppItem () }) {
			item.Filename = "notes.txt";
			item.Location = "/sdcard/notes.txt";
			item.Directory = true;
			item.Marked = true;
			// This value is above int.MaxValue, so the long is checked in full.
			item.Time = 1_700_000_000_123L;
			Assert.Equal (("notes.txt", "/sdcard/notes.txt", true, true, 1_700_000_000_123L), (item.Filename, item.Location, item.Directory, item.Marked, item.Time));
			item.Filename = null;
			Assert.Null (item.Filename);
		}
	}

	[Fact]
	public void SortsDirectoriesFirstThenNamesIgnoringCase ()
	{
		var items = new [] { Item ("b.txt", false), Item ("Zeta", true), Item ("A.txt", false), Item ("alpha", true), new AppItem { Filename = "Beta", Directory = true } }.ToList ();
		// Uses the typed CompareTo(FileListItem) overload.
		items.Sort ((a, b) => a.CompareTo (b));
		// Directories alpha, Beta, Zeta come first, ordered a, b, z whatever their case, then the
		// files A.txt and b.txt; the subclass item sorts like the others.
		Assert.Equal (new [] { "alpha", "Beta", "Zeta", "A.txt", "b.txt" }, items.Select (item => item.Filename));

		var file = Item ("a", false);
		var dir = Item ("b", true);
		// The Java.Lang.Object overload must agree in sign with the typed one.
		Assert.Equal (Math.Sign (file.CompareTo (dir)), Math.Sign (file.CompareTo ((Java.Lang.Object) dir)));
		Assert.Equal (0, Item ("Same", false).CompareTo ((Java.Lang.Object) Item ("sAME", false)));
	}

	[Fact]
	public void JavaExceptionReachesTheCaller ()
	{
		// Java's NullPointerException arrives as a plain Exception whose message names the Java
		// class.
		var error = Assert.Throws<Exception> (() => Item ("a", false).CompareTo ((FileListItem) null));
		Assert.Contains ("java.lang.NullPointerException", error.Message);
	}
}
