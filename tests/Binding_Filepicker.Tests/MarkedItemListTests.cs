/*
 * Tests the bound MarkedItemList, a static selection looked up by location: adding keeps the order
 * marked, removing an unknown path changes nothing, AddSingleFile replaces the selection and
 * ClearSelectionList empties it. Each test clears the list first because the state carries over.
 */
using Com.Github.Renrorio.Filepicker.Model;
using Xunit;

// The selection is static: these tests share one class, so xunit runs them one after the other.
public class MarkedItemListTests {
	/// <summary>
	/// Filename is the text after the last slash, so "/sdcard/a.txt" gives "a.txt"; with no slash,
	/// LastIndexOf returns -1 and the whole string is kept.
	/// </summary>
	static FileListItem Item (string location) => new FileListItem { Filename = location.Substring (location.LastIndexOf ('/') + 1), Location = location };

	[Fact]
	public void AddsAndRemovesInTheOrderMarked ()
	{
		MarkedItemList.ClearSelectionList ();
		MarkedItemList.AddSelectedItem (Item ("/sdcard/z.txt"));
		MarkedItemList.AddSelectedItem (Item ("/sdcard/a.txt"));
		Assert.Equal (2, MarkedItemList.FileCount);
		Assert.True (MarkedItemList.HasItem ("/sdcard/a.txt"));
		// Paths come back in the order marked, z before a, not sorted.
		Assert.Equal (new [] { "/sdcard/z.txt", "/sdcard/a.txt" }, MarkedItemList.GetSelectedPaths ());

		MarkedItemList.RemoveSelectedItem ("/sdcard/z.txt");
		// Removing a path that was never marked raises no error.
		MarkedItemList.RemoveSelectedItem ("/sdcard/never-marked");
		Assert.False (MarkedItemList.HasItem ("/sdcard/z.txt"));
		Assert.Equal (new [] { "/sdcard/a.txt" }, MarkedItemList.GetSelectedPaths ());
	}

	[Fact]
	public void SingleFileReplacesTheSelectionAndClearEmptiesIt ()
	{
		MarkedItemList.ClearSelectionList ();
		MarkedItemList.AddSelectedItem (Item ("/sdcard/a.txt"));
		MarkedItemList.AddSelectedItem (Item ("/sdcard/b.txt"));
		// This drops a.txt and b.txt, leaving only c.txt.
		MarkedItemList.AddSingleFile (Item ("/sdcard/c.txt"));
		Assert.Equal (new [] { "/sdcard/c.txt" }, MarkedItemList.GetSelectedPaths ());

		MarkedItemList.ClearSelectionList ();
		Assert.Equal (0, MarkedItemList.FileCount);
		Assert.Empty (MarkedItemList.GetSelectedPaths ());
	}
}
