/*
 * Hands a name and key to Reg.register, which asks the licence server and stores them only on
 * success. A refusal or an unreachable server is reported through Err, and the window stays open
 * for another try. A success enables the main window again and closes this one.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

/// <summary>
/// Sends a name and key to the licence server. Opened by Welcome once the trial is over
/// (trialOver), closing it while still unregistered ends the program.
/// </summary>
public class Registration : System.Windows.Forms.Form
{
	private DataList dataList;
	private bool trialOver = false;
	public System.Windows.Forms.Label nameText;
	public System.Windows.Forms.TextBox nameEdit;
	public System.Windows.Forms.Label keyText;
	public System.Windows.Forms.TextBox keyEdit;
	public System.Windows.Forms.Button registerButton;
	public System.Windows.Forms.Button closeButton;

	public Registration(DataList dataList, bool trialOver)
	{
		InitializeComponent();
		this.dataList = dataList;
		this.trialOver = trialOver;
		this.ForeColor = dataList.getForeColor();
		this.BackColor = dataList.getBackColor();
		this.Icon = dataList.getIcon();
		this.Text = "Register "+dataList.getProgName();
	}

	private void registerButton_Click(object sender, System.EventArgs e)
	{
		// Both boxes must be filled before the server is asked, so empty input never reaches Reg.
		if(nameEdit.Text.Length == 0 || keyEdit.Text.Length == 0)
		{
			Err.show("Please enter both the name and the key you registered with.");
			return;
		}
		try
		{
			if(Reg.register(dataList.getProgName(),dataList.getProgID(),nameEdit.Text,keyEdit.Text))
			{
				MessageBox.Show("Thank you for registering "+dataList.getProgName()+"!",this.Text);
				dataList.getParent().Enabled = true;
				Close();
			}
			else
			{
				Err.show("The registration server refused this name and key.");
			}
		}
		catch(WebException)
		{
			Err.show("The registration server could not be reached. Please try again later.");
		}
	}

	private void closeButton_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	private void Registration_Closed(object sender, System.EventArgs e)
	{
		// Checks the stored record rather than any click result. Closing after a successful
		// registration therefore leaves the main window alone, while closing without one disposes
		// it.
		if(trialOver && !Reg.getRegistered(dataList.getProgName()))
		{
			dataList.getParent().Dispose();
		}
	}

	private void InitializeComponent()
	{
		this.nameText = new System.Windows.Forms.Label();
		this.nameEdit = new System.Windows.Forms.TextBox();
		this.keyText = new System.Windows.Forms.Label();
		this.keyEdit = new System.Windows.Forms.TextBox();
		this.registerButton = new System.Windows.Forms.Button();
		this.closeButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		//
		// nameText
		//
		this.nameText.Location = new System.Drawing.Point(8, 11);
		this.nameText.Name = "nameText";
		this.nameText.Size = new System.Drawing.Size(48, 16);
		this.nameText.TabIndex = 0;
		this.nameText.Text = "Name";
		//
		// nameEdit
		//
		this.nameEdit.Location = new System.Drawing.Point(64, 8);
		this.nameEdit.Name = "nameEdit";
		this.nameEdit.Size = new System.Drawing.Size(208, 20);
		this.nameEdit.TabIndex = 1;
		//
		// keyText
		//
		this.keyText.Location = new System.Drawing.Point(8, 39);
		this.keyText.Name = "keyText";
		this.keyText.Size = new System.Drawing.Size(48, 16);
		this.keyText.TabIndex = 2;
		this.keyText.Text = "Key";
		//
		// keyEdit
		//
		this.keyEdit.Location = new System.Drawing.Point(64, 36);
		this.keyEdit.Name = "keyEdit";
		this.keyEdit.Size = new System.Drawing.Size(208, 20);
		this.keyEdit.TabIndex = 3;
		//
		// registerButton
		//
		this.registerButton.BackColor = System.Drawing.SystemColors.Control;
		this.registerButton.Location = new System.Drawing.Point(64, 68);
		this.registerButton.Name = "registerButton";
		this.registerButton.Size = new System.Drawing.Size(96, 23);
		this.registerButton.TabIndex = 4;
		this.registerButton.Text = "Register";
		this.registerButton.Click += new System.EventHandler(this.registerButton_Click);
		//
		// closeButton
		//
		this.closeButton.BackColor = System.Drawing.SystemColors.Control;
		this.closeButton.Location = new System.Drawing.Point(176, 68);
		this.closeButton.Name = "closeButton";
		this.closeButton.Size = new System.Drawing.Size(96, 23);
		this.closeButton.TabIndex = 5;
		this.closeButton.Text = "Close";
		this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
		//
		// Registration
		//
		this.ClientSize = new System.Drawing.Size(280, 100);
		this.Controls.Add(this.closeButton);
		this.Controls.Add(this.registerButton);
		this.Controls.Add(this.keyEdit);
		this.Controls.Add(this.keyText);
		this.Controls.Add(this.nameEdit);
		this.Controls.Add(this.nameText);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Registration";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Closed += new System.EventHandler(this.Registration_Closed);
		this.ResumeLayout(false);
	}
}
