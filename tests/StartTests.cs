/*
 * Tests what happens as Main starts and closes: the settings file in the working folder, the
 * Welcome window that keeps Main disabled until Continue, the use count, and the trial date stored
 * under the current user's registry. It also covers the tool tip timer. These tests use start
 * without Continue, so Welcome's state can be checked first.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static Harness;

public class StartTests
{
	[Fact]
	public void firstStartCreatesTheSettingsFileAndWelcomeHoldsTheMainWindow()
	{
		string folder = newFolder();
		Main main = start(folder);
		Assert.True(File.Exists(Path.Combine(folder, "Lorveto-File Renamer.conf")));
		Welcome welcome = window<Welcome>();
		Assert.NotNull(welcome);
		// With no settings file, this start counts as the first use.
		Assert.Equal("You have used Renamer 1 time(s).", welcome.usesText.Text);
		Assert.EndsWith("day(s) are left in your trial.", welcome.daysText.Text);
		Assert.False(main.Enabled);
		click(welcome, "continueButton_Click");
		Assert.True(main.Enabled);
	}

	[Fact]
	public void theSettingsFileRestoresTheLayoutAndCloseSavesItWithTheUseCount()
	{
		string folder = newFolder();
		string conf = Path.Combine(folder, "Lorveto-File Renamer.conf");
		// numUses=4 is read and shown as 5. other=kept is a line Main doesn't use, and it must
		// survive the save.
		File.WriteAllLines(conf, new string[]{"numUses=4", "trimEdit=3", "casingLowerRadio=True", "foldersCheckbox=True", "other=kept"});
		Main main = start(folder);
		Assert.Equal("3", main.trimEdit.Text);
		Assert.True(main.casingLowerRadio.Checked);
		Assert.True(main.foldersCheckbox.Checked);
		Assert.Equal("You have used Renamer 5 time(s).", window<Welcome>().usesText.Text);
		click(window<Welcome>(), "continueButton_Click");
		main.truncateEdit.Text = "12";
		click(main, "closeButton_Click");
		string[] lines = File.ReadAllLines(conf);
		Assert.Contains("numUses=5", lines);
		Assert.Contains("truncateEdit=12", lines);
		Assert.Contains("casingLowerRadio=True", lines);
		Assert.Contains("other=kept", lines);
		// A defDirOpen line is written even though the file had none.
		Assert.Contains("defDirOpen=", lines);
		Assert.True(main.IsDisposed);
	}

	[Fact]
	public void pastTheTrialTheProgramCannotBeUsedPastWelcome()
	{
		string record = "Software\\Lorveto-File\\Renamer";
		// The current value is kept before it is backdated 61 days, which the test expects to
		// leave 0 days.
		object trialStart = Registry.CurrentUser.CreateSubKey(record).GetValue("TrialStart");
		Registry.CurrentUser.CreateSubKey(record).SetValue("TrialStart", DateTime.Today.AddDays(-61).ToString("yyyy-MM-dd"));
		try
		{
			Main main = start(newFolder());
			Welcome welcome = window<Welcome>();
			Assert.Equal("0 day(s) are left in your trial.", welcome.daysText.Text);
			Assert.False(welcome.continueButton.Enabled);
			Assert.False(main.Enabled);
			// Choosing Register from Welcome and then closing Registration without registering
			// disposes Main.
			click(welcome, "registerButton_Click");
			window<Registration>().Close();
			Assert.True(main.IsDisposed);
		}
		finally
		{
			// The old value is put back, or today's date is used if there was none.
			Registry.CurrentUser.CreateSubKey(record).SetValue("TrialStart", trialStart ?? DateTime.Today.ToString("yyyy-MM-dd"));
		}
	}

	[Fact]
	public void toolTipsPauseWhileTheMainWindowIsDisabled()
	{
		Main main = start(newFolder());
		Assert.False(main.Enabled);
		// OnTick is invoked by reflection to run the timer's handler at once. While Main is
		// disabled, the tool tip stays inactive.
		call(main.toolTipTimer, "OnTick", EventArgs.Empty);
		Assert.False(main.toolTip.Active);
		click(window<Welcome>(), "continueButton_Click");
		call(main.toolTipTimer, "OnTick", EventArgs.Empty);
		Assert.True(main.toolTip.Active);
	}
}
