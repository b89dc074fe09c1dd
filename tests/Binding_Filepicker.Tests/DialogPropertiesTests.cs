/*
 * Checks the bound DialogProperties: a new instance reports the DialogConfigs defaults, and each
 * property reads back what was set on it.
 */
using Com.Github.Renrorio.Filepicker.Model;
using Xunit;

public class DialogPropertiesTests {
	[Fact]
	public void StartsAtTheDefaults ()
	{
		var properties = new DialogProperties ();
		// Tuples let one assertion compare both values, and a failure shows the whole pair.
		Assert.Equal ((DialogConfigs.SingleMode, DialogConfigs.FileSelect), (properties.SelectionMode, properties.SelectionType));
		// All three directories start at the same default path, read through Java.IO.File's Path.
		Assert.Equal ((DialogConfigs.DefaultDir, DialogConfigs.DefaultDir, DialogConfigs.DefaultDir), (properties.Root.Path, properties.ErrorDir.Path, properties.Offset.Path));
		// Extensions has no default and reads as null.
		Assert.Null (properties.Extensions);
	}

	[Fact]
	public void KeepsEachValueSet ()
	{
		// The object initializer runs every setter before any of the reads below.
		var properties = new DialogProperties {
			SelectionMode = DialogConfigs.MultiMode,
			SelectionType = DialogConfigs.FileAndDirSelect,
			Root = new Java.IO.File ("/data/root"),
			ErrorDir = new Java.IO.File ("/data/error"),
			Offset = new Java.IO.File ("/data/root/offset"),
			Extensions = new [] { "txt", "md" },
		};
		Assert.Equal ((DialogConfigs.MultiMode, DialogConfigs.FileAndDirSelect), (properties.SelectionMode, properties.SelectionType));
		Assert.Equal (("/data/root", "/data/error", "/data/root/offset"), (properties.Root.Path, properties.ErrorDir.Path, properties.Offset.Path));
		Assert.Equal (new [] { "txt", "md" }, properties.Extensions);

		// Clearing with null reads back as null, not as an empty array.
		properties.Extensions = null;
		Assert.Null (properties.Extensions);
	}
}
