/*
 * Drives Main's preview handlers the way a user would. Each test writes files into a fresh folder,
 * loads them with startWithFiles, sets a handler's text boxes or radio buttons, clicks its view
 * button by name and compares the shown names. The stored paths are checked against the shown
 * names to prove that a preview changes only the list box. A second click in the same test works
 * on the names that the first click produced, not on the stored ones.
 */
using System;
using System.Linq;
using Xunit;
using static Harness;

/// <summary>
/// The seven previews change only the shown names, each from the name now shown.
/// </summary>
public class ActionTests
{
	[Fact]
	public void replaceChangesEveryOccurrence()
	{
		Main main = startWithFiles(newFolder(), "a-b-c.txt", "Report.txt");
		string[] paths = stored(main);
		main.replaceEdit.Text = "-";
		main.replaceWithEdit.Text = "_";
		click(main, "replaceViewButton_Click");
		Assert.Equal(new string[]{"a_b_c.txt", "Report.txt"}, shown(main));
		// The paths are read before the preview and must be the same after it.
		Assert.Equal(paths, stored(main));
	}

	[Fact]
	public void insertPlacesTextFromEitherEnd()
	{
		Main main = startWithFiles(newFolder(), "abc.txt", "d");
		main.insertEdit.Text = "X";
		main.insertPositionEdit.Text = "2";
		click(main, "insertViewButton_Click");
		// Position 2 from the left puts X after "ab". "d" is shorter than the position, so X goes
		// at its end.
		Assert.Equal(new string[]{"abXc.txt", "dX"}, shown(main));
		main.insertRightRadio.Checked = true;
		main.insertPositionEdit.Text = "4";
		click(main, "insertViewButton_Click");
		// From the right, position 4 on abXc.txt counts back over ".txt" and gives abXcX.txt. "dX"
		// is shorter than 4, so X lands at its start.
		Assert.Equal(new string[]{"abXcX.txt", "XdX"}, shown(main));
	}

	[Fact]
	public void trimTakesCharactersOffEitherEnd()
	{
		Main main = startWithFiles(newFolder(), "abc.txt", "defgh.doc");
		main.trimEdit.Text = "2";
		click(main, "trimViewButton_Click");
		// Two characters come off the left of each name, with the extension counted as part of the
		// name.
		Assert.Equal(new string[]{"c.txt", "fgh.doc"}, shown(main));
		main.trimRightRadio.Checked = true;
		main.trimEdit.Text = "4";
		click(main, "trimViewButton_Click");
		// From the right, 4 characters are exactly the extensions ".txt" and ".doc".
		Assert.Equal(new string[]{"c", "fgh"}, shown(main));
	}

	[Fact]
	public void casingMakesUpperLowerProperAndRandomNames()
	{
		Main main = startWithFiles(newFolder(), "blue HARBOR.txt");
		main.casingUpperRadio.Checked = true;
		click(main, "casingViewButton_Click");
		Assert.Equal("BLUE HARBOR.TXT", shown(main)[0]);
		main.casingLowerRadio.Checked = true;
		click(main, "casingViewButton_Click");
		Assert.Equal("blue harbor.txt", shown(main)[0]);
		main.casingProperRadio.Checked = true;
		click(main, "casingViewButton_Click");
		Assert.Equal("Blue Harbor.txt", shown(main)[0]);
		main.casingRandomRadio.Checked = true;
		click(main, "casingViewButton_Click");
		// A random casing can't be predicted, so only the letters are compared, with case folded.
		Assert.Equal("blue harbor.txt", shown(main)[0].ToLower());
	}

	[Fact]
	public void truncateCutsLongerNames()
	{
		Main main = startWithFiles(newFolder(), "abcdef.txt", "ab");
		main.truncateEdit.Text = "4";
		click(main, "truncateViewButton_Click");
		// Names longer than 4 are cut to 4, extension included. The expected order is the load
		// order, ab before abcdef.txt.
		Assert.Equal(new string[]{"ab", "abcd"}, shown(main));
	}

	[Fact]
	public void autoNumNumbersTheItemsInTurn()
	{
		Main main = startWithFiles(newFolder(), "a.txt", "b.txt", "c.txt");
		main.autoNumEdit.Text = "9";
		main.autoNumPositionEdit.Text = "4";
		main.autoNumRightRadio.Checked = true;
		click(main, "autoNumViewButton_Click");
		// Counting starts at 9 and rises by one per item in list order. Position 4 from the right
		// puts the number before ".txt", so a.txt becomes a9.txt.
		Assert.Equal(new string[]{"a9.txt", "b10.txt", "c11.txt"}, shown(main));
	}

	[Fact]
	public void extensionIsRemovedFromTheShownNameAndAddedFromTheStoredPath()
	{
		Main main = startWithFiles(newFolder(), "a.tar.gz", "b");
		main.extRemoveRadio.Checked = true;
		click(main, "extViewButton_Click");
		// Only the last extension goes, so a.tar.gz shows as a.tar. b has no extension and is left
		// alone.
		Assert.Equal(new string[]{"a.tar", "b"}, shown(main));
		main.extAddRadio.Checked = true;
		click(main, "extViewButton_Click");
		// The extension comes back from the stored path, so a.tar gets ".gz" again and b gets
		// nothing.
		Assert.Equal(new string[]{"a.tar.gz", "b"}, shown(main));
	}

	[Fact]
	public void aNameThatCannotBeAFileNameShowsTheErrorAndResetsTheList()
	{
		Main main = startWithFiles(newFolder(), "ab.txt", "abcdefgh.txt");
		main.trimEdit.Text = "99";
		click(main, "trimViewButton_Click");
		// Trimming 99 characters leaves empty names, and the test expects the ERROR_INVALID_FILES
		// text in an Err window.
		Assert.Equal(field<string>(main, "ERROR_INVALID_FILES"), window<Err>().messageText.Text);
		// After the error, the list shows the stored names again rather than a partial preview.
		Assert.Equal(new string[]{"ab.txt", "abcdefgh.txt"}, shown(main));
		window<Err>().Close();
		main.replaceEdit.Text = "b";
		main.replaceWithEdit.Text = "?";
		click(main, "replaceViewButton_Click");
		Assert.NotNull(window<Err>());
		// A question mark in a name is refused the same way, and this error also resets the list.
		Assert.Equal(new string[]{"ab.txt", "abcdefgh.txt"}, shown(main));
	}
}
