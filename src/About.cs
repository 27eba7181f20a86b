/*
 * Shows an About window whose colours, icon and program name come from a DataList. Its labels are
 * filled from that DataList, from Info and from the registry record read through Reg. The OK
 * button is also the accept button, so OK or Enter closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public class About : System.Windows.Forms.Form
{
	public System.Windows.Forms.Label titleText;
	public System.Windows.Forms.Label copyrightText;
	public System.Windows.Forms.Label websiteText;
	public System.Windows.Forms.Label registeredText;
	public System.Windows.Forms.Button okButton;

	public About(DataList dataList, String buildYear)
	{
		InitializeComponent();
		this.ForeColor = dataList.getForeColor();
		this.BackColor = dataList.getBackColor();
		this.Icon = dataList.getIcon();
		this.Text = "About "+dataList.getProgName();
		titleText.Text = dataList.getProgName()+" "+dataList.getVersion();
		copyrightText.Text = "Copyright (c) "+buildYear+" "+Info.getProgGroup();
		websiteText.Text = Info.getWebsite();
		// A record holding both a name and a key shows its owner. Any other record shows the trial
		// days instead, which getDaysLeft keeps at 0 or more.
		if(Reg.getRegistered(dataList.getProgName()))
		{
			registeredText.Text = "Registered to "+Reg.getUserName(dataList.getProgName());
		}
		else
		{
			registeredText.Text = Reg.getDaysLeft(dataList.getProgName())+" day(s) are left in your trial.";
		}
	}

	private void okButton_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	private void InitializeComponent()
	{
		this.titleText = new System.Windows.Forms.Label();
		this.copyrightText = new System.Windows.Forms.Label();
		this.websiteText = new System.Windows.Forms.Label();
		this.registeredText = new System.Windows.Forms.Label();
		this.okButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		//
		// titleText
		//
		this.titleText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
		this.titleText.Location = new System.Drawing.Point(8, 8);
		this.titleText.Name = "titleText";
		this.titleText.Size = new System.Drawing.Size(264, 24);
		this.titleText.TabIndex = 0;
		//
		// copyrightText
		//
		this.copyrightText.Location = new System.Drawing.Point(8, 40);
		this.copyrightText.Name = "copyrightText";
		this.copyrightText.Size = new System.Drawing.Size(264, 16);
		this.copyrightText.TabIndex = 1;
		//
		// websiteText
		//
		this.websiteText.Location = new System.Drawing.Point(8, 60);
		this.websiteText.Name = "websiteText";
		this.websiteText.Size = new System.Drawing.Size(264, 16);
		this.websiteText.TabIndex = 2;
		//
		// registeredText
		//
		this.registeredText.Location = new System.Drawing.Point(8, 80);
		this.registeredText.Name = "registeredText";
		this.registeredText.Size = new System.Drawing.Size(264, 16);
		this.registeredText.TabIndex = 3;
		//
		// okButton
		//
		this.okButton.BackColor = System.Drawing.SystemColors.Control;
		this.okButton.Location = new System.Drawing.Point(102, 104);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 23);
		this.okButton.TabIndex = 4;
		this.okButton.Text = "OK";
		this.okButton.Click += new System.EventHandler(this.okButton_Click);
		//
		// About
		//
		this.AcceptButton = this.okButton;
		this.ClientSize = new System.Drawing.Size(280, 136);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.registeredText);
		this.Controls.Add(this.websiteText);
		this.Controls.Add(this.copyrightText);
		this.Controls.Add(this.titleText);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "About";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.ResumeLayout(false);
	}
}
