/*
 * Fetches the newest version for the DataList's product ID from the web site and compares it with
 * the running version. Download, which opens the web site, is enabled only when the fetched
 * version is newer. With automatic false the constructor checks at once. With automatic true
 * nothing happens until getVersion is called, and the window then shows itself only for a newer
 * version.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

/// <summary>
/// Compares the running version with the newest one the web site names. Opened from the menu the
/// check runs at once; at start (automatic) the window shows itself only when a newer version is
/// out.
/// </summary>
public class Update : System.Windows.Forms.Form
{
	private DataList dataList;
	private bool automatic = false;
	public System.Windows.Forms.Label versionText;
	public System.Windows.Forms.Button downloadButton;
	public System.Windows.Forms.Button closeButton;

	public Update(DataList dataList, bool automatic)
	{
		InitializeComponent();
		this.dataList = dataList;
		this.automatic = automatic;
		this.ForeColor = dataList.getForeColor();
		this.BackColor = dataList.getBackColor();
		this.Icon = dataList.getIcon();
		this.Text = dataList.getProgName()+" Updates";
		if(!automatic)
		{
			getVersion();
		}
	}

	public void getVersion()
	{
		try
		{
			// Trim matters here: stringToInt accepts no spaces or line breaks, so an untrimmed
			// last part would read as -1.
			String newest = new WebClient().DownloadString(Info.getWebsite()+"/catalog/version.php?product_id="+dataList.getProgID()).Trim();
			if(isNewer(newest,dataList.getVersion()))
			{
				versionText.Text = dataList.getProgName()+" "+newest+" is out; you have version "+dataList.getVersion()+".";
				downloadButton.Enabled = true;
				if(automatic)
				{
					Show();
				}
			}
			else
			{
				versionText.Text = "Your copy of "+dataList.getProgName()+" "+dataList.getVersion()+" is up to date.";
			}
		}
		catch(WebException)
		{
			versionText.Text = "The update server could not be reached. Please try again later.";
		}
	}

	/// <summary>
	/// Compares the versions part by part as numbers, so 1.10.0 is newer than 1.9.0.
	/// </summary>
	static private bool isNewer(String newest, String current)
	{
		String[] newestParts = newest.Split('.');
		String[] currentParts = current.Split('.');
		for(int i=0;i<Math.Max(newestParts.Length,currentParts.Length);i++)
		{
			// A missing part counts as 0 and a part that is not a whole number counts as -1. For
			// example, 1.2 against 1.2.0 compares 0 with 0 and is not newer, while 1.10 against
			// 1.9 stops at 10 > 9.
			int newestPart = i < newestParts.Length ? Convert.stringToInt(newestParts[i]) : 0;
			int currentPart = i < currentParts.Length ? Convert.stringToInt(currentParts[i]) : 0;
			if(newestPart != currentPart)
			{
				return newestPart > currentPart;
			}
		}
		return false;
	}

	private void downloadButton_Click(object sender, System.EventArgs e)
	{
		OpenURL.openBrowser(Info.getWebsite());
	}

	private void closeButton_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	private void InitializeComponent()
	{
		this.versionText = new System.Windows.Forms.Label();
		this.downloadButton = new System.Windows.Forms.Button();
		this.closeButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		//
		// versionText
		//
		this.versionText.Location = new System.Drawing.Point(8, 8);
		this.versionText.Name = "versionText";
		this.versionText.Size = new System.Drawing.Size(264, 40);
		this.versionText.TabIndex = 0;
		//
		// downloadButton
		//
		this.downloadButton.BackColor = System.Drawing.SystemColors.Control;
		this.downloadButton.Enabled = false;
		this.downloadButton.Location = new System.Drawing.Point(64, 56);
		this.downloadButton.Name = "downloadButton";
		this.downloadButton.Size = new System.Drawing.Size(96, 23);
		this.downloadButton.TabIndex = 1;
		this.downloadButton.Text = "Download";
		this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
		//
		// closeButton
		//
		this.closeButton.BackColor = System.Drawing.SystemColors.Control;
		this.closeButton.Location = new System.Drawing.Point(176, 56);
		this.closeButton.Name = "closeButton";
		this.closeButton.Size = new System.Drawing.Size(96, 23);
		this.closeButton.TabIndex = 2;
		this.closeButton.Text = "Close";
		this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
		//
		// Update
		//
		this.ClientSize = new System.Drawing.Size(280, 88);
		this.Controls.Add(this.closeButton);
		this.Controls.Add(this.downloadButton);
		this.Controls.Add(this.versionText);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Update";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.ResumeLayout(false);
	}
}
