/*
 * Checks the Options menu handlers of Main and the windows they open: About, the browser pages,
 * Registration, Update and Settings. Update compares against the version held in a DataList, so
 * dataListOf builds one with a chosen version to test the comparison in both directions. Pages
 * opened in the browser are seen as lines in opened-urls.txt in the working folder. A failed
 * connection is forced by pointing the default web proxy at a local address.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;
using static Harness;

/// <summary>
/// The Options menu. The web site and the browser are the stand-ins in stubs/ (README).
/// </summary>
public class OptionsTests
{
	/// <summary>
	/// Only the version changes between calls; all the other arguments stay fixed.
	/// </summary>
	static DataList dataListOf(Main main, string version)
	{
		DataList dataList = new DataList();
		dataList.setAll(main, "Renamer", "2", version, "$14.95", 1, Color.Navy, Color.Gray, null, null, null, null);
		return dataList;
	}

	[Fact]
	public void aboutShowsTheVersionCopyrightAndTrialDays()
	{
		Main main = startAndContinue(newFolder());
		click(main, "aboutMenuButton_Click");
		About about = window<About>();
		Assert.Equal("Renamer 1.6.0", about.titleText.Text);
		Assert.Equal("Copyright (c) 2004 Lorveto-File", about.copyrightText.Text);
		// Only the end of the trial text is checked, because the number of days depends on when
		// the trial started.
		Assert.EndsWith("day(s) are left in your trial.", about.registeredText.Text);
	}

	[Fact]
	public void helpPurchaseAndSuggestionsOpenTheSitesPagesInTheBrowser()
	{
		string folder = newFolder();
		Main main = startAndContinue(folder);
		click(main, "helpMenuButton_Click");
		click(main, "purchaseMenuButton_Click");
		click(main, "suggestionsMenuButton_Click");
		string urls = Path.Combine(folder, "opened-urls.txt");
		// The pages may be written after the clicks return, so the test polls for up to 50 × 100
		// ms until the file has three lines.
		for(int i=0;i<50 && (!File.Exists(urls) || File.ReadAllLines(urls).Length < 3);i++)
		{
			System.Threading.Thread.Sleep(100);
		}
		string[] opened = File.ReadAllLines(urls);
		Assert.Contains(Info.getHelpSite(), opened);
		Assert.Contains(Info.getWebsite(), opened);
		Assert.Contains(Info.getWebsite() + "/catalog/contact_us.php?product_id=2", opened);
	}

	[Fact]
	public void registrationSendsNothingWithoutANameAndKeyAndTheServerRefusesAMadeUpKey()
	{
		Main main = startAndContinue(newFolder());
		click(main, "registrationMenuButton_Click");
		Registration registration = window<Registration>();
		registration.nameEdit.Text = "Someone";
		// With a name but no key, nothing is sent and Err asks for both.
		click(registration, "registerButton_Click");
		Assert.StartsWith("Please enter both", window<Err>().messageText.Text);
		window<Err>().Close();
		registration.keyEdit.Text = "ABCD-1234";
		click(registration, "registerButton_Click");
		// A made-up key is sent and refused by the server.
		Assert.Equal("The registration server refused this name and key.", window<Err>().messageText.Text);
		Assert.False(Reg.getRegistered("Renamer"));
		// The product stays unregistered, and the Registration window stays open.
		Assert.False(registration.IsDisposed);
	}

	[Fact]
	public void updatesComparesTheVersionsPartByPartAsNumbers()
	{
		Main main = startAndContinue(newFolder());
		click(main, "updatesMenuButton_Click");
		// Opened from the menu, Update reports that the program's own version is current.
		Assert.Equal("Your copy of Renamer 1.6.0 is up to date.", window<Update>().versionText.Text);
		Update update = new Update(dataListOf(main, "1.5.12"), false);
		// Version parts are compared as numbers: 1.5.12 is older because 5 < 6, while 1.10.0 is up
		// to date because 10 > 6. A text comparison would have put 1.10 before 1.6.
		Assert.Equal("Renamer 1.6.0 is out; you have version 1.5.12.", update.versionText.Text);
		Assert.True(update.downloadButton.Enabled);
		update = new Update(dataListOf(main, "1.10.0"), false);
		Assert.Equal("Your copy of Renamer 1.10.0 is up to date.", update.versionText.Text);
	}

	[Fact]
	public void automaticUpdatesShowOnlyANewerVersion()
	{
		Main main = startAndContinue(newFolder());
		Update update = new Update(dataListOf(main, "1.6.0"), true);
		update.getVersion();
		// With the automatic flag, getVersion shows the window only when the site's version is
		// newer than the DataList's.
		Assert.False(update.Visible);
		update = new Update(dataListOf(main, "1.5.0"), true);
		update.getVersion();
		Assert.True(update.Visible);
	}

	[Fact]
	public void updatesSayWhenTheSiteIsOutOfReach()
	{
		Main main = startAndContinue(newFolder());
		IWebProxy proxy = WebRequest.DefaultWebProxy;
		// This proxy on the local machine makes every web request fail, and the test expects the
		// "could not be reached" text.
		WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
		try
		{
			Assert.StartsWith("The update server could not be reached.", new Update(dataListOf(main, "1.6.0"), false).versionText.Text);
		}
		finally
		{
			// The proxy is restored even when the assertion fails, because it is shared by the
			// whole process and later tests reach the site through it.
			WebRequest.DefaultWebProxy = proxy;
		}
	}

	[Fact]
	public void settingsSavesLowercaseChoicesKeepingTheOtherLinesAndCloseKeepsThem()
	{
		string folder = newFolder();
		string conf = Path.Combine(folder, "Lorveto-File Renamer.conf");
		// The file starts with two lines. Saving must keep defDirOpen, change showToolTips where
		// it stands, and append the other two settings, all as lowercase true or false.
		File.WriteAllLines(conf, new string[]{"defDirOpen=somewhere", "showToolTips=true"});
		Main main = startAndContinue(folder);
		click(main, "settingsMenuButton_Click");
		Settings settings = window<Settings>();
		Assert.True(settings.showToolTipsCheckbox.Checked);
		Assert.False(settings.autoUpdateCheckbox.Checked);
		settings.autoUpdateCheckbox.Checked = true;
		settings.showToolTipsCheckbox.Checked = false;
		click(settings, "saveButton_Click");
		Assert.Equal(new string[]{"defDirOpen=somewhere", "showToolTips=false", "autoUpdate=true", "logResults=false"}, File.ReadAllLines(conf));
		// Closing Main writes its own settings but keeps the values that Settings saved.
		click(main, "closeButton_Click");
		string[] lines = File.ReadAllLines(conf);
		Assert.Contains("showToolTips=false", lines);
		Assert.Contains("autoUpdate=true", lines);
		Assert.Contains("logResults=false", lines);
	}
}
