/*
 * Tests how Main loads, shows, selects, removes, sorts and renames list items. Each test creates
 * files in a fresh folder and loads them, either by calling getFileList directly or through the
 * Open button. It then checks the names shown in directoryList against the full paths kept in the
 * private dirList Vector, which must stay in step item by item. Selection and key events go
 * through the real controls. The process tests then look at the folder on disk and at the log file
 * in the working folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Harness;

/// <summary>
/// Loads a folder through the Open button and its folder dialog.
/// </summary>
public class ListTests
{
	/// <summary>
	/// Answers the folder dialog with OK as soon as it is open.
	/// </summary>
	static void acceptFolderDialog()
	{
		// openButton_Click shows the dialog modally and waits, so a timer answers it from inside
		// the dialog's message loop by finding the modal form among the open ones.
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += delegate
		{
			Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
			if(dialog != null)
			{
				// The timer is stopped first, so that a later tick cannot answer some other modal
				// window.
				timer.Stop();
				// Setting DialogResult closes the modal form and hands OK back to the waiting
				// click handler.
				dialog.DialogResult = DialogResult.OK;
			}
		};
		timer.Start();
	}

	[Fact]
	public void openLoadsTheFolderWithTheTotals()
	{
		string folder = newFolder();
		Directory.CreateDirectory(Path.Combine(folder, "items", "sub"));
		File.WriteAllText(Path.Combine(folder, "items", "a.txt"), "12345");
		File.WriteAllText(Path.Combine(folder, "items", "sub", "b.txt"), "123");
		Main main = startAndContinue(folder);
		// With folders on, the sub folder is listed as an item of its own.
		main.foldersCheckbox.Checked = true;
		field<FolderBrowserDialog>(main, "folderBrowserDialog").SelectedPath = Path.Combine(folder, "items");
		acceptFolderDialog();
		click(main, "openButton_Click");
		// The Open button loads the files inside sub folders too: b.txt comes from sub, and sub
		// itself is listed after the files.
		Assert.Equal(new string[]{"a.txt", "b.txt", "sub"}, shown(main));
		// 2 files and 1 folder are counted. The 8 bytes are 5 from a.txt plus 3 from b.txt; the
		// folder adds no bytes.
		Assert.Equal("2 file(s) and 1 folder(s) loaded to list.     (8 bytes)", main.progressText.Text);
		Assert.True(main.processButton.Enabled);
	}
}

/// <summary>
/// Works on an already loaded list: the selection text, deleting, clearing, sorting, resetting and
/// processing.
/// </summary>
public class ListItemTests
{
	[Fact]
	public void selectingShowsTheOriginalNameAndSizeTheFolderCountOrTheSelectionCount()
	{
		string folder = newFolder();
		Directory.CreateDirectory(Path.Combine(folder, "items", "sub"));
		File.WriteAllText(Path.Combine(folder, "items", "sub", "b.txt"), "123");
		File.WriteAllText(Path.Combine(folder, "items", "a.txt"), "12345");
		Main main = startAndContinue(folder);
		main.foldersCheckbox.Checked = true;
		java.io.File dir = new java.io.File(Path.Combine(folder, "items"));
		// With false as the last argument only the folder's own entries are loaded, so b.txt
		// inside sub is not shown.
		call(main, "getFileList", dir, dir, false);
		Assert.Equal(new string[]{"a.txt", "sub"}, shown(main));
		// Setting SelectedIndex raises the selection handler, which writes progressText.
		main.directoryList.SelectedIndex = 0;
		Assert.StartsWith("Original filename: ", main.progressText.Text);
		Assert.EndsWith("a.txt     (5 bytes)", main.progressText.Text);
		main.directoryList.ClearSelected();
		main.directoryList.SelectedIndex = 1;
		// For a folder, the text gives its number of entries instead of a size.
		Assert.EndsWith("sub     (Contains 1 item(s))", main.progressText.Text);
		main.directoryList.SetSelected(0, true);
		// With two items selected, only the count is shown.
		Assert.Equal("2 item(s) selected.", main.progressText.Text);
	}

	[Fact]
	public void deleteRemovesTheSelectedItemsFromBothLists()
	{
		Main main = startWithFiles(newFolder(), "a.txt", "b.txt", "c.txt");
		main.directoryList.SetSelected(0, true);
		main.directoryList.SetSelected(2, true);
		// The handler gets a Delete key event and no sender. The selected first and third items
		// must go from both the shown list and the stored paths.
		call(main, "directoryList_KeyDown", null, new KeyEventArgs(Keys.Delete));
		Assert.Equal(new string[]{"b.txt"}, shown(main));
		Assert.Single(stored(main));
		Assert.EndsWith("\\b.txt", stored(main)[0]);
		Assert.Equal("1 item(s) in list.", main.progressText.Text);
	}

	[Fact]
	public void clearEmptiesTheList()
	{
		Main main = startWithFiles(newFolder(), "a.txt", "b.txt");
		click(main, "clearButton_Click");
		Assert.Empty(shown(main));
		Assert.Empty(stored(main));
		Assert.False(main.processButton.Enabled);
		// Clearing also disables the process button and the preview buttons.
		Assert.False(main.casingViewButton.Enabled);
	}

	[Fact]
	public void sortOrdersByNamePathExtensionAndSizeBothWays()
	{
		string folder = newFolder();
		Main main = startWithFiles(folder, "b\\c.txt", "a\\d.doc", "e.bin");
		// Each file holds its own relative path as text, so e.bin is 5 bytes and c.txt is 7. This
		// rewrite makes d.doc 13 bytes, the largest.
		File.WriteAllText(Path.Combine(folder, "items", "a", "d.doc"), "a longer text");
		field<ComboBox>(main, "sortDropDown").SelectedIndex = 1;
		// Setting an index sorts at once. Indexes 1 and 2 sort by name, up and then down.
		Assert.Equal(new string[]{"c.txt", "d.doc", "e.bin"}, shown(main));
		field<ComboBox>(main, "sortDropDown").SelectedIndex = 2;
		Assert.Equal(new string[]{"e.bin", "d.doc", "c.txt"}, shown(main));
		field<ComboBox>(main, "sortDropDown").SelectedIndex = 3;
		// Index 3 sorts by full path, so a\d.doc comes first although its name doesn't. Moving the
		// items must still leave three distinct stored paths.
		Assert.Equal(new string[]{"d.doc", "c.txt", "e.bin"}, shown(main));
		Assert.Equal(3, stored(main).Distinct().Count());
		field<ComboBox>(main, "sortDropDown").SelectedIndex = 4;
		// Index 4 is the full path, descending.
		Assert.Equal(new string[]{"e.bin", "c.txt", "d.doc"}, shown(main));
		field<ComboBox>(main, "sortDropDown").SelectedIndex = 5;
		// Indexes 5 and 6 sort by extension: .bin, .doc, .txt, and then the reverse.
		Assert.Equal(new string[]{"e.bin", "d.doc", "c.txt"}, shown(main));
		field<ComboBox>(main, "sortDropDown").SelectedIndex = 6;
		Assert.Equal(new string[]{"c.txt", "d.doc", "e.bin"}, shown(main));
		field<ComboBox>(main, "sortDropDown").SelectedIndex = 7;
		// Index 7 sorts by ascending size and puts the 13-byte d.doc last; index 8 sorts by
		// descending size and puts it first.
		Assert.Equal("d.doc", shown(main)[2]);
		field<ComboBox>(main, "sortDropDown").SelectedIndex = 8;
		Assert.Equal("d.doc", shown(main)[0]);
	}

	[Fact]
	public void resetShowsTheStoredNamesAgain()
	{
		Main main = startWithFiles(newFolder(), "a.txt", "b.txt");
		main.casingUpperRadio.Checked = true;
		click(main, "casingViewButton_Click");
		Assert.Equal(new string[]{"A.TXT", "B.TXT"}, shown(main));
		click(main, "resetButton_Click");
		// Reset shows the names from the stored paths again.
		Assert.Equal(new string[]{"a.txt", "b.txt"}, shown(main));
	}

	[Fact]
	public void processRenamesOnDiskAndLogsTheRun()
	{
		string folder = newFolder();
		Main main = startWithFiles(folder, "a.txt", "b.txt");
		// logResults is set by reflection so that the run writes its log file into the working
		// folder.
		main.GetType().GetField("logResults", ALL).SetValue(main, true);
		main.casingUpperRadio.Checked = true;
		click(main, "casingViewButton_Click");
		click(main, "processButton_Click");
		// The files on disk now carry the previewed names.
		Assert.Equal(new string[]{"A.TXT", "B.TXT"}, Directory.GetFiles(Path.Combine(folder, "items")).Select(Path.GetFileName).OrderBy(name => name).ToArray());
		Assert.Equal("Process Complete:  2 file(s) renamed.", main.progressText.Text);
		// The stored path follows the rename.
		Assert.EndsWith("\\A.TXT", stored(main)[0]);
		string log = File.ReadAllText(Path.Combine(folder, "Lorveto-File Renamer.logs"));
		Assert.Contains("Renamed 2 item(s): ", log);
		Assert.Contains("a.txt renamed to: A.TXT; ", log);

		// A rename that fails keeps its stored path and is not counted; a renamed folder's
		// contents follow it.
		folder = newFolder();
		main = startWithFiles(folder, "a.txt", "sub\\c.txt");
		click(main, "clearButton_Click");
		// Reloaded with folders on, the list holds a.txt, then sub's c.txt, then sub itself.
		main.foldersCheckbox.Checked = true;
		java.io.File dir = new java.io.File(Path.Combine(folder, "items"));
		call(main, "getFileList", dir, dir, true);
		// xa.txt is written after loading, so renaming a.txt to xa.txt runs into an existing file.
		File.WriteAllText(Path.Combine(folder, "items", "xa.txt"), "in the way");
		main.insertEdit.Text = "x";
		click(main, "insertViewButton_Click");
		click(main, "processButton_Click");
		// Of the three items, only c.txt and sub are renamed, so the count is 2.
		Assert.Equal("Process Complete:  2 file(s) renamed.", main.progressText.Text);
		Assert.EndsWith("\\a.txt", stored(main)[0]);
		// The stored path of c.txt carries both its own new name and its folder's new name.
		Assert.EndsWith("\\xsub\\xc.txt", stored(main)[1]);
		Assert.True(File.Exists(Path.Combine(folder, "items", "xsub", "xc.txt")));
	}

	[Fact]
	public void processRefusesEqualNamesInOneFolderEvenWhenNotSideBySide()
	{
		string folder = newFolder();
		// Sorted by name the items are a1, a2, a3, so a2, which is in F2, sits between the two F1
		// names.
		Main main = startWithFiles(folder, "F1\\a1", "F2\\a2", "F1\\a3");
		field<ComboBox>(main, "sortDropDown").SelectedIndex = 1;
		main.truncateEdit.Text = "1";
		click(main, "truncateViewButton_Click");
		Assert.Equal(new string[]{"a", "a", "a"}, shown(main));
		click(main, "processButton_Click");
		Assert.Equal(field<string>(main, "ERROR_SAME_NAME"), window<Err>().messageText.Text);
		// When the check fails, nothing on disk is renamed.
		Assert.Equal(new string[]{"a1", "a3"}, Directory.GetFiles(Path.Combine(folder, "items", "F1")).Select(Path.GetFileName).OrderBy(name => name).ToArray());

		// A differently cased name between them does not hide the pair either.
		main = startWithFiles(newFolder(), "a1", "A2", "a3");
		main.truncateEdit.Text = "1";
		click(main, "truncateViewButton_Click");
		// The preview keeps each name's case, so only the first and third names match exactly.
		Assert.Equal(new string[]{"a", "A", "a"}, shown(main));
		click(main, "processButton_Click");
		Assert.Equal(field<string>(main, "ERROR_SAME_NAME"), window<Err>().messageText.Text);
	}
}
