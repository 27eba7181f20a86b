/*
 * Shows the name, price, use count and trial days left, and offers Continue, Purchase and
 * Register. The main window is disabled when it first shows. Closing this window enables it again,
 * or disposes it when the program is unregistered and no days remain. Register opens a
 * Registration that is told the trial is over when no days are left.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shown at each start while the program is unregistered. The main window stays disabled while it
/// is open; once no trial days are left only registering lets the program be used, and closing
/// this window, or the Registration it opened, ends the program.
/// </summary>
public class Welcome : System.Windows.Forms.Form
{
	private DataList dataList;
	public System.Windows.Forms.Label titleText;
	public System.Windows.Forms.Label priceText;
	public System.Windows.Forms.Label usesText;
	public System.Windows.Forms.Label daysText;
	public System.Windows.Forms.Button continueButton;
	public System.Windows.Forms.Button purchaseButton;
	public System.Windows.Forms.Button registerButton;

	public Welcome(DataList dataList)
	{
		InitializeComponent();
		this.dataList = dataList;
		this.ForeColor = dataList.getForeColor();
		this.BackColor = dataList.getBackColor();
		this.Icon = dataList.getIcon();
		this.Text = "Welcome to "+dataList.getProgName();
		int daysLeft = Reg.getDaysLeft(dataList.getProgName());
		titleText.Text = dataList.getProgName()+" "+dataList.getVersion();
		priceText.Text = "Register for only "+dataList.getPrice()+".";
		usesText.Text = "You have used "+dataList.getProgName()+" "+dataList.getNumUses()+" time(s).";
		daysText.Text = daysLeft+" day(s) are left in your trial.";
		// With 0 days Continue stays off. Closing the window then ends the program unless a
		// registration was stored in the meantime.
		continueButton.Enabled = daysLeft > 0;
		dataList.getParent().Shown += new System.EventHandler(this.parent_Shown);
	}

	/// <summary>
	/// The main window is disabled once it shows: under Mono a form disabled before it is first
	/// shown takes no mouse input after it is enabled again.
	/// </summary>
	private void parent_Shown(object sender, System.EventArgs e)
	{
		// This window may close before the main window first shows, after Welcome_Closed has
		// already enabled it. Disabling it then would leave it locked.
		if(!IsDisposed)
		{
			dataList.getParent().Enabled = false;
		}
	}

	private void continueButton_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	private void purchaseButton_Click(object sender, System.EventArgs e)
	{
		OpenURL.openBrowser(Info.getWebsite());
	}

	private void registerButton_Click(object sender, System.EventArgs e)
	{
		new Registration(dataList,Reg.getDaysLeft(dataList.getProgName()) == 0).Show();
	}

	private void Welcome_Closed(object sender, System.EventArgs e)
	{
		// Both values are read again at close, so a registration stored through Registration while
		// this window was open counts.
		if(!Reg.getRegistered(dataList.getProgName()) && Reg.getDaysLeft(dataList.getProgName()) == 0)
		{
			dataList.getParent().Dispose();
		}
		else
		{
			dataList.getParent().Enabled = true;
		}
	}

	private void InitializeComponent()
	{
		this.titleText = new System.Windows.Forms.Label();
		this.priceText = new System.Windows.Forms.Label();
		this.usesText = new System.Windows.Forms.Label();
		this.daysText = new System.Windows.Forms.Label();
		this.continueButton = new System.Windows.Forms.Button();
		this.purchaseButton = new System.Windows.Forms.Button();
		this.registerButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		//
		// titleText
		//
		this.titleText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
		this.titleText.Location = new System.Drawing.Point(8, 8);
		this.titleText.Name = "titleText";
		this.titleText.Size = new System.Drawing.Size(304, 24);
		this.titleText.TabIndex = 0;
		//
		// priceText
		//
		this.priceText.Location = new System.Drawing.Point(8, 40);
		this.priceText.Name = "priceText";
		this.priceText.Size = new System.Drawing.Size(304, 16);
		this.priceText.TabIndex = 1;
		//
		// usesText
		//
		this.usesText.Location = new System.Drawing.Point(8, 60);
		this.usesText.Name = "usesText";
		this.usesText.Size = new System.Drawing.Size(304, 16);
		this.usesText.TabIndex = 2;
		//
		// daysText
		//
		this.daysText.Location = new System.Drawing.Point(8, 80);
		this.daysText.Name = "daysText";
		this.daysText.Size = new System.Drawing.Size(304, 16);
		this.daysText.TabIndex = 3;
		//
		// continueButton
		//
		this.continueButton.BackColor = System.Drawing.SystemColors.Control;
		this.continueButton.Location = new System.Drawing.Point(8, 108);
		this.continueButton.Name = "continueButton";
		this.continueButton.Size = new System.Drawing.Size(96, 23);
		this.continueButton.TabIndex = 4;
		this.continueButton.Text = "Continue";
		this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
		//
		// purchaseButton
		//
		this.purchaseButton.BackColor = System.Drawing.SystemColors.Control;
		this.purchaseButton.Location = new System.Drawing.Point(112, 108);
		this.purchaseButton.Name = "purchaseButton";
		this.purchaseButton.Size = new System.Drawing.Size(96, 23);
		this.purchaseButton.TabIndex = 5;
		this.purchaseButton.Text = "Purchase";
		this.purchaseButton.Click += new System.EventHandler(this.purchaseButton_Click);
		//
		// registerButton
		//
		this.registerButton.BackColor = System.Drawing.SystemColors.Control;
		this.registerButton.Location = new System.Drawing.Point(216, 108);
		this.registerButton.Name = "registerButton";
		this.registerButton.Size = new System.Drawing.Size(96, 23);
		this.registerButton.TabIndex = 6;
		this.registerButton.Text = "Register";
		this.registerButton.Click += new System.EventHandler(this.registerButton_Click);
		//
		// Welcome
		//
		this.ClientSize = new System.Drawing.Size(320, 140);
		this.Controls.Add(this.registerButton);
		this.Controls.Add(this.purchaseButton);
		this.Controls.Add(this.continueButton);
		this.Controls.Add(this.daysText);
		this.Controls.Add(this.usesText);
		this.Controls.Add(this.priceText);
		this.Controls.Add(this.titleText);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Welcome";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Closed += new System.EventHandler(this.Welcome_Closed);
		this.ResumeLayout(false);
	}
}
