/*
 * Shows a message in a small window that is centred on the screen and stays above the others. show
 * opens it without blocking and returns at once. OK or Enter closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A small error window with an OK button.
/// </summary>
public class Err : System.Windows.Forms.Form
{
	public System.Windows.Forms.Label messageText;
	public System.Windows.Forms.Button okButton;

	private Err(String message)
	{
		InitializeComponent();
		messageText.Text = message;
	}

	/// <summary>
	/// Shows message and returns at once.
	/// </summary>
	static public void show(String message)
	{
		new Err(message).Show();
	}

	private void okButton_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	private void InitializeComponent()
	{
		this.messageText = new System.Windows.Forms.Label();
		this.okButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		//
		// messageText
		//
		this.messageText.Location = new System.Drawing.Point(8, 8);
		this.messageText.Name = "messageText";
		this.messageText.Size = new System.Drawing.Size(304, 56);
		this.messageText.TabIndex = 0;
		//
		// okButton
		//
		this.okButton.Location = new System.Drawing.Point(122, 72);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 23);
		this.okButton.TabIndex = 1;
		this.okButton.Text = "OK";
		this.okButton.Click += new System.EventHandler(this.okButton_Click);
		//
		// Err
		//
		this.AcceptButton = this.okButton;
		this.ClientSize = new System.Drawing.Size(320, 104);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.messageText);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Err";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Error";
		this.TopMost = true;
		this.ResumeLayout(false);
	}
}
