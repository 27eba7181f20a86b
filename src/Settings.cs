/*
 * Loads three checkboxes from the settings file in the program directory and writes them back to
 * the same file on Save. ReadFile gives an empty list for a missing file, so the designer defaults
 * then stand, with only tool tips checked. Saving reads the file again, replaces or appends the
 * three fields with Functions.setConfValue, and rewrites the whole file through PrintFile.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using java.util;

/// <summary>
/// The choices Main's constructor reads from the settings file; they take effect at the next start.
/// </summary>
public class Settings : System.Windows.Forms.Form
{
	private String configFile = "";
	public System.Windows.Forms.CheckBox autoUpdateCheckbox;
	public System.Windows.Forms.CheckBox showToolTipsCheckbox;
	public System.Windows.Forms.CheckBox logResultsCheckbox;
	public System.Windows.Forms.Button saveButton;
	public System.Windows.Forms.Button cancelButton;

	public Settings(Main owner, String programDirectory)
	{
		InitializeComponent();
		this.Owner = owner;
		this.Icon = owner.Icon;
		configFile = programDirectory+Info.getConfigFile();
		Vector conf = ReadFile.readFile(configFile);
		for(int i=0;i<conf.size();i++)
		{
			String field = Functions.getConfField(conf.elementAt(i).ToString());
			String value = Functions.getConfValue(conf.elementAt(i).ToString());
			// A later line for the same field overrides an earlier one, and unknown fields are
			// skipped. autoUpdate and logResults are checked only for exactly "true". showToolTips
			// stays checked for anything but exactly "false".
			if(field.Equals("autoUpdate"))
			{
				autoUpdateCheckbox.Checked = value.Equals("true");
			}
			else if(field.Equals("showToolTips"))
			{
				showToolTipsCheckbox.Checked = !value.Equals("false");
			}
			else if(field.Equals("logResults"))
			{
				logResultsCheckbox.Checked = value.Equals("true");
			}
		}
	}

	/// <summary>
	/// Writes the three choices as "true" or "false", keeping every other line of the file.
	/// </summary>
	private void saveButton_Click(object sender, System.EventArgs e)
	{
		Vector conf = ReadFile.readFile(configFile);
		conf = Functions.setConfValue(conf,"autoUpdate",autoUpdateCheckbox.Checked ? "true" : "false");
		conf = Functions.setConfValue(conf,"showToolTips",showToolTipsCheckbox.Checked ? "true" : "false");
		conf = Functions.setConfValue(conf,"logResults",logResultsCheckbox.Checked ? "true" : "false");
		PrintFile.makePrinter(configFile);
		for(int i=0;i<conf.size();i++)
		{
			PrintFile.println(conf.elementAt(i).ToString());
		}
		PrintFile.close();
		Close();
	}

	private void cancelButton_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	private void InitializeComponent()
	{
		this.autoUpdateCheckbox = new System.Windows.Forms.CheckBox();
		this.showToolTipsCheckbox = new System.Windows.Forms.CheckBox();
		this.logResultsCheckbox = new System.Windows.Forms.CheckBox();
		this.saveButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		//
		// autoUpdateCheckbox
		//
		this.autoUpdateCheckbox.Location = new System.Drawing.Point(8, 8);
		this.autoUpdateCheckbox.Name = "autoUpdateCheckbox";
		this.autoUpdateCheckbox.Size = new System.Drawing.Size(264, 20);
		this.autoUpdateCheckbox.TabIndex = 0;
		this.autoUpdateCheckbox.Text = "Check for updates at start";
		//
		// showToolTipsCheckbox
		//
		this.showToolTipsCheckbox.Checked = true;
		this.showToolTipsCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.showToolTipsCheckbox.Location = new System.Drawing.Point(8, 32);
		this.showToolTipsCheckbox.Name = "showToolTipsCheckbox";
		this.showToolTipsCheckbox.Size = new System.Drawing.Size(264, 20);
		this.showToolTipsCheckbox.TabIndex = 1;
		this.showToolTipsCheckbox.Text = "Show tool tips";
		//
		// logResultsCheckbox
		//
		this.logResultsCheckbox.Location = new System.Drawing.Point(8, 56);
		this.logResultsCheckbox.Name = "logResultsCheckbox";
		this.logResultsCheckbox.Size = new System.Drawing.Size(264, 20);
		this.logResultsCheckbox.TabIndex = 2;
		this.logResultsCheckbox.Text = "Keep a log of renamed files";
		//
		// saveButton
		//
		this.saveButton.Location = new System.Drawing.Point(64, 84);
		this.saveButton.Name = "saveButton";
		this.saveButton.Size = new System.Drawing.Size(96, 23);
		this.saveButton.TabIndex = 3;
		this.saveButton.Text = "Save";
		this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
		//
		// cancelButton
		//
		this.cancelButton.Location = new System.Drawing.Point(176, 84);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(96, 23);
		this.cancelButton.TabIndex = 4;
		this.cancelButton.Text = "Cancel";
		this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
		//
		// Settings
		//
		this.ClientSize = new System.Drawing.Size(280, 116);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.saveButton);
		this.Controls.Add(this.logResultsCheckbox);
		this.Controls.Add(this.showToolTipsCheckbox);
		this.Controls.Add(this.autoUpdateCheckbox);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Settings";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Settings";
		this.ResumeLayout(false);
	}
}
