/*
 * Main form of a batch renamer: the user picks a folder, and its files and/or folders are
 * collected into two parallel lists. Previews edit only the shown names, and Process renames each
 * item on disk to its shown name. dirList holds full paths and directoryList the shown names at
 * the same index. Adding, deleting, sorting and renaming keep the two lists in step, and every
 * preview handler ends in checkNames, which ends in checkAbilities to refresh which buttons can be
 * used. The constructor restores settings and control states from a config file in the working
 * directory, and the close button writes them back before closing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using java.util;

public partial class Main : System.Windows.Forms.Form
{
	private readonly int KB = 1024;
	private readonly int MB = 1048576;
	private readonly int DISPLAY_DECIMALS_NUM = 2;
	private readonly String DELETE_CODE = "46";
	/// <summary>
	/// Folder last chosen in the browser dialog. It is loaded from the defDirOpen config entry and
	/// written back under that key when the close button is used.
	/// </summary>
	private String lastOpenDirectory = "";
	private String lastSaveFile = "";
	/// <summary>
	/// Working directory at start, with a trailing backslash. The config and log file paths are
	/// built by appending file names to it.
	/// </summary>
	private String programDirectory = "";
	/// <summary>
	/// Running totals for one openButton_Click. They build up across the recursive getFileList
	/// calls and are zeroed once the summary message is shown.
	/// </summary>
	private int filesAdded = 0;
	private int foldersAdded = 0;
	private double totalFileLength = 0.0;
	/// <summary>
	/// Full paths of the listed items, one per entry in directoryList.Items at the same index.
	/// Every add, delete, sort and rename must keep both lists in step, or Process would give an
	/// item another item's name.
	/// </summary>
	private Vector dirList = new Vector();
	private PrintFile p = new PrintFile();
	private ReadFile r = new ReadFile();
	/// <summary>
	/// Lines of the config file. They are read in the constructor and read again at close, where
	/// entries are replaced through Functions.setConfValue before the whole vector is written back.
	/// </summary>
	private Vector conf = new Vector();
	/// <summary>
	/// True between a MouseDown and a MouseUp on the background picture. While it is set, MouseMove
	/// moves the borderless window so the cursor keeps the offset stored in initialClickx and
	/// initialClicky.
	/// </summary>
	private bool movingProgram = false;
	/// <summary>
	/// Turned on from the config only when Reg reports the program as registered. When set, each
	/// Process run appends one line to the log file.
	/// </summary>
	private bool logResults = false;
	/// <summary>
	/// Cleared by a showToolTips=false config entry. Once cleared, the tooltip timer stops
	/// switching toolTip.Active.
	/// </summary>
	private bool enableToolTips = true;
	private int initialClickx = 0;
	private int initialClicky = 0;
	/// <summary>
	/// Most recent secondary form. Each menu handler replaces this reference with a newly created
	/// form.
	/// </summary>
	private System.Windows.Forms.Form child;
	private String ERROR_INVALID_FILES = "One or more of the filenames has an invalid name.  All files have been reset to their original filenames.";
	private String ERROR_SAME_NAME = "One or more of the filenames are the same.  No two files can have the same name.  Try using AutoNumber.";
	/// <summary>
	/// Prefix joined with a control class name to match GetType().FullName exactly in getLayout and
	/// saveLayout. A subclass of CheckBox, TextBox and the like has a different full name and is
	/// not matched.
	/// </summary>
	private readonly String FORM_CLASS_PATH = "System.Windows.Forms.";
		
	private System.Drawing.Color foreColor = System.Drawing.Color.FromName("Navy");
	private System.Drawing.Color backColor = System.Drawing.Color.FromArgb(168,186,196);
	/// <summary>
	/// Settings object handed to the child forms. The constructor fills it before the config is
	/// read, and the use count is kept in it.
	/// </summary>
	private DataList dataList = new DataList();

	private System.ComponentModel.IContainer components = null;
	public System.Windows.Forms.ImageList smallButtonImageList;
	public System.Windows.Forms.ProgressBar progressBar;
	public System.Windows.Forms.ListBox directoryList;
	public System.Windows.Forms.PictureBox clearButton;
	public System.Windows.Forms.PictureBox processButton;
	public System.Windows.Forms.Label progressText;
	public System.Windows.Forms.PictureBox openButton;
	public System.Windows.Forms.ImageList largeButtonImageList;
	public System.Windows.Forms.PictureBox closeButton;
	public System.Windows.Forms.PictureBox minimizeButton;
	public System.Windows.Forms.ImageList programImageList;
	public System.Windows.Forms.PictureBox optionsButton;
	public System.Windows.Forms.PictureBox background;
	public System.Windows.Forms.PictureBox updatesMenuButton;
	public System.Windows.Forms.Panel menuPanel;
	public System.Windows.Forms.PictureBox registrationMenuButton;
	public System.Windows.Forms.PictureBox purchaseMenuButton;
	public System.Windows.Forms.PictureBox helpMenuButton;
	public System.Windows.Forms.PictureBox suggestionsMenuButton;
	public System.Windows.Forms.PictureBox aboutMenuButton;
	public System.Windows.Forms.PictureBox menuTop;
	public System.Windows.Forms.PictureBox menuBottom;
	public System.Windows.Forms.ImageList menuImageList;
	public System.Windows.Forms.ToolTip toolTip;
	public System.Windows.Forms.TextBox truncateEdit;
	public System.Windows.Forms.Label charactersText;
	public System.Windows.Forms.PictureBox truncateViewButton;
	public System.Windows.Forms.GroupBox actionsGroup;
	public System.Windows.Forms.TextBox replaceEdit;
	public System.Windows.Forms.Label withText;
	public System.Windows.Forms.TextBox insertPositionEdit;
	public System.Windows.Forms.Label fromText;
	public System.Windows.Forms.Label replaceText;
	public System.Windows.Forms.RadioButton insertLeftRadio;
	public System.Windows.Forms.RadioButton insertRightRadio;
	public System.Windows.Forms.PictureBox insertViewButton;
	public System.Windows.Forms.Label insertText;
	public System.Windows.Forms.RadioButton trimLeftRadio;
	public System.Windows.Forms.Label label3;
	public System.Windows.Forms.TextBox trimEdit;
	public System.Windows.Forms.Label trimText;
	public System.Windows.Forms.PictureBox resetButton;
	public System.Windows.Forms.TextBox insertEdit;
	public System.Windows.Forms.PictureBox casingViewButton;
	public System.Windows.Forms.PictureBox trimViewButton;
	public System.Windows.Forms.Label casingText;
	public System.Windows.Forms.RadioButton casingUpperRadio;
	public System.Windows.Forms.RadioButton casingLowerRadio;
	public System.Windows.Forms.PictureBox replaceViewButton;
	public System.Windows.Forms.Label truncateText;
	public System.Windows.Forms.ImageList tinyButtonImageList;
	public System.Windows.Forms.TextBox replaceWithEdit;
	public System.Windows.Forms.Label label1;
	public System.Windows.Forms.RadioButton trimRightRadio;
	public System.Windows.Forms.RadioButton casingRandomRadio;
	public System.Windows.Forms.RadioButton casingProperRadio;
	public System.Windows.Forms.RadioButton extAddRadio;
	public System.Windows.Forms.PictureBox extViewButton;
	public System.Windows.Forms.RadioButton extRemoveRadio;
	public System.Windows.Forms.Label label2;
	public System.Windows.Forms.PictureBox autoNumViewButton;
	public System.Windows.Forms.RadioButton autoNumRightRadio;
	public System.Windows.Forms.Label autoNumText;
	public System.Windows.Forms.TextBox autoNumEdit;
	public System.Windows.Forms.Label label5;
	public System.Windows.Forms.TextBox autoNumPositionEdit;
	public System.Windows.Forms.Label label6;
	public System.Windows.Forms.RadioButton autoNumLeftRadio;
	public System.Windows.Forms.CheckBox filesCheckbox;
	public System.Windows.Forms.CheckBox foldersCheckbox;
	public System.Windows.Forms.PictureBox settingsMenuButton;
	public System.Windows.Forms.CheckBox recursiveCheckbox;
	public System.Windows.Forms.Panel panel1;
	public System.Windows.Forms.Panel panel2;
	public System.Windows.Forms.Panel panel3;
	public System.Windows.Forms.Panel panel6;
	public System.Windows.Forms.Panel panel7;
	public System.Windows.Forms.Panel panel5;
	public System.Windows.Forms.Panel panel4;
	public System.Windows.Forms.Panel mainPanel;
	private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
	public System.Windows.Forms.ImageList childSmallButtonImageList;
	public System.Windows.Forms.ImageList childWelcomeButtonImageList;
	public System.Windows.Forms.ImageList childLargeButtonImageList;
	private System.Windows.Forms.ComboBox sortDropDown;
	public System.Windows.Forms.Timer toolTipTimer;
	/// <summary>
	/// The controls must exist before the config loop sets their states. Defaults such as
	/// SelectedPath are set before the loop so config entries can replace them.
	/// </summary>
	public Main()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
		
		//Overrides
		dataList.setAll(this,Info.getProgName(),Info.getProgID(),Info.getProgVersion(),Info.getPrice(),0,foreColor,backColor,this.Icon,
			childSmallButtonImageList,childWelcomeButtonImageList,childLargeButtonImageList);

		//Determine where the program was unzipped
		programDirectory = System.Environment.CurrentDirectory+"\\";
		// The browse dialog starts in the program directory unless a defDirOpen entry in the
		// config replaces it below.
		folderBrowserDialog.SelectedPath = programDirectory;
		
		//Set overall text
		this.Text = Info.getProgGroup()+" "+Info.getProgName();

		//Set default Sort dropdown
		sortDropDown.SelectedIndex = 0;

		//Sets up Main's look depending on the config file
		java.io.File f = new java.io.File(programDirectory+Info.getConfigFile());
		// With a config file present, each line is split into a field and a value. Known keys set
		// program state, and any other key is treated as the Name of a control inside mainPanel,
		// whose state getLayout restores.
		if(f.exists())
		{
			conf = ReadFile.readFile(programDirectory+Info.getConfigFile());
			for(int i=0;i<conf.size();i++)
			{
				string field = Functions.getConfField(conf.elementAt(i).ToString());
				string value = Functions.getConfValue(conf.elementAt(i).ToString());
				// The autoUpdate, showToolTips and logResults keys also require registration. If
				// that check fails, the line falls through to the final else and reaches
				// getLayout, which changes nothing unless a control inside mainPanel has that
				// name.
				if(field.Equals("defDirOpen"))
				{
					lastOpenDirectory = value;
					folderBrowserDialog.SelectedPath = value;
				}
				else if(field.Equals("autoUpdate") && value.Equals("true") && Reg.getRegistered(Info.getProgName()))
				{
					// Unlike the menu path, no Show call is made here; getVersion is called and
					// the form becomes owned by Main.
					Update update = new Update(dataList,true);
					update.getVersion();
					this.AddOwnedForm(update);
				}
				else if(field.Equals("showToolTips") && value.Equals("false") && Reg.getRegistered(Info.getProgName()))
				{
					// RemoveAll drops every tooltip text set in InitializeComponent. Clearing
					// enableToolTips also keeps the timer from switching tooltips back on.
					toolTip.RemoveAll();
					enableToolTips = false;
				}
				else if(field.Equals("logResults") && value.Equals("true") && Reg.getRegistered(Info.getProgName()))
				{
					logResults = true;
				}
				else if(field.Equals("numUses"))
				{
					dataList.setNumUses(Convert.stringToInt(value));
				}
				else
				{
					getLayout(mainPanel,field,value);
				}
			}
			// This runs only after a config was read, so the view buttons match the restored text
			// boxes. On a first run they keep their designer state, disabled, until the list
			// changes.
			checkAbilities();
		}
		else
		{
			// With no config yet, an empty file is created so later reads, such as the one in
			// closeButton_Click, find it.
			PrintFile.makePrinter(programDirectory+Info.getConfigFile());
			PrintFile.close();
		}
		
		//Display welcome on load if not registered
		dataList.setNumUses(dataList.getNumUses()+1);
		// The use count rises once per start. It reaches the config file only through
		// closeButton_Click. Reg.readData runs before the registration check that decides whether
		// Welcome is shown.
		Reg.readData(Info.getProgName());
		if(!Reg.getRegistered(Info.getProgName()))
		{
			child = new Welcome(dataList);
			child.Show();
			this.AddOwnedForm(child);
		}
	}
	
	/// <summary>
	/// Depth-first search of control's children for one whose Name equals field. A match is set by
	/// its exact type: CheckBox and RadioButton through Convert.stringToBoolean, TextBox text as
	/// given, ComboBox index through Convert.stringToInt. A matching child of any other type is
	/// neither set nor searched. Example: field "trimEdit" with value "3" walks mainPanel,
	/// actionsGroup and panel3, then sets trimEdit.Text to "3", which fires trimEdit_TextChanged.
	/// </summary>
	private void getLayout(System.Windows.Forms.Control control, String field, String value)
	{
		for(int i=0;i<control.Controls.Count;i++)
		{
			Control temp = control.Controls[i];
			if(field.Equals(temp.Name))
			{
				if(temp.GetType().FullName.Equals(FORM_CLASS_PATH+"CheckBox"))
				{
					CheckBox check = (CheckBox)temp;
					check.Checked = Convert.stringToBoolean(value);
					break;
				}
				else if(temp.GetType().FullName.Equals(FORM_CLASS_PATH+"RadioButton"))
				{
					RadioButton radio = (RadioButton)temp;
					radio.Checked = Convert.stringToBoolean(value);
					break;
				}
				else if(temp.GetType().FullName.Equals(FORM_CLASS_PATH+"TextBox"))
				{
					TextBox edit = (TextBox)temp;
					edit.Text = value;
					break;
				}
				else if(temp.GetType().FullName.Equals(FORM_CLASS_PATH+"ComboBox"))
				{
					ComboBox box = (ComboBox)temp;
					box.SelectedIndex = Convert.stringToInt(value);
					break;
				}
			}
			else
			{
				getLayout(temp,field,value);
			}
		}
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if(components != null)
				components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The wait cursor and checkAbilities run for every key pressed on the list, but only Delete
	/// removes items.
	/// </summary>
	private void directoryList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;
		if(e.KeyCode.Equals(Keys.Delete))
		{
			// dirList and directoryList are parallel lists, so each selected item is removed from
			// both. The last selected item goes first, so the selected indices still to remove stay
			// valid (Mono's ListBox drops, rather than moves, the selection after a removed item).
			// The loop runs until no selection remains.
			while(directoryList.SelectedItem != null)
			{
				int index = directoryList.SelectedIndices[directoryList.SelectedIndices.Count-1];
				dirList.removeElementAt(index);
				directoryList.Items.RemoveAt(index);
			}
			// With 10 items and 3 selected, Delete leaves "7 item(s) in list.".
			progressText.Text = directoryList.Items.Count+" item(s) in list.";
		}
		checkAbilities();
		this.Cursor = Cursors.Default;
	}

	/// <summary>
	/// Both lists are emptied together so they stay aligned. checkAbilities then disables every
	/// view button and Process.
	/// </summary>
	private void clearButton_Click(object sender, System.EventArgs e)
	{
		directoryList.Items.Clear();
		dirList.removeAllElements();
		progressText.Text = "Entire list cleared.";
		checkAbilities();
	}
	
	/// <summary>
	/// Reports whether two entries would end up with the same name in the same folder. Entries are
	/// sorted by name, then folder (ordinal, so equal pairs always stand side by side), with each
	/// folder path moved alongside its name. Then neighbouring entries are compared, using
	/// case-sensitive equality for both name and folder. With zero or one entry it returns false.
	/// </summary>
	private bool doubledNames()
	{
		int j=0;
		Vector listTemp = new Vector(); //The names of the current list
		Vector folderTemp = new Vector(); //The paths (without names) of the current list
		for(int i=0;i<directoryList.Items.Count;i++)
		{
			listTemp.addElement(directoryList.Items[i].ToString());
			// Functions.getPathOnly keeps only the folder part of the stored path. So the same
			// name in two different folders is not a clash, since each item is renamed within its
			// own folder.
			folderTemp.addElement(Functions.getPathOnly(dirList.elementAt(i).ToString(),"\\"));
		}
		
		//The insertion sort
		for(int i=1;i<listTemp.size();i++)
		{
			string value = listTemp.elementAt(i).ToString();
			string folder = folderTemp.elementAt(i).ToString();
			// Each key is the name, then '|', then the folder. Example: names b, a, b all in C:\d\
			// sort to a, b, b, and the last two neighbours match on both name and folder, so the
			// method returns true.
			for(j=i-1;j>=0 && String.CompareOrdinal(value+"|"+folder,listTemp.elementAt(j)+"|"+folderTemp.elementAt(j))<0;j--)
			{
				listTemp.setElementAt(listTemp.elementAt(j),j+1);
				folderTemp.setElementAt(folderTemp.elementAt(j),j+1);
			}
			listTemp.setElementAt(value,j+1);
			folderTemp.setElementAt(folder,j+1);
		}
		
		//Finding the doubled places
		for(int i=1;i<listTemp.size();i++)
		{
			if(listTemp.elementAt(i).Equals(listTemp.elementAt(i-1)))
			{
				if(folderTemp.elementAt(i).Equals(folderTemp.elementAt(i-1)))
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Each item is renamed in list order to its stored folder plus its shown name. The bar and
	/// status line are updated as the loop goes.
	/// </summary>
	private void processButton_Click(object sender, System.EventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;
		if(!doubledNames())
		{
			String resultsString = "";
			int itemsRenamed = 0;
			for(int i=0;i<dirList.size();i++)
			{
				// The division is on whole numbers: with Maximum 100 and 3 items the bar
				// shows 0, 33 and 66, and it returns to Minimum after the loop.
				progressBar.Value = Convert.doubleToInt(i*progressBar.Maximum/dirList.size());
				// The new path reuses the item's stored folder, so a rename never moves an item.
				// If an earlier rename in this run changed a parent folder, the inner loop below
				// has already rewritten this stored path.
				java.io.File oldName = new java.io.File(dirList.elementAt(i).ToString());
				java.io.File newName = new java.io.File(Functions.getPathOnly(dirList.elementAt(i).ToString(),"\\")+directoryList.Items[i]);
				// dirList takes the new path once the rename succeeds, so later previews, sorts and
				// resets start from the new names; the stored paths inside a renamed folder follow it.
				// A failed rename keeps the stored path and is neither counted nor logged.
				String oldPath = dirList.elementAt(i).ToString();
				if(oldName.renameTo(newName))
				{
					dirList.setElementAt(Functions.getPathOnly(dirList.elementAt(i).ToString(),"\\")+directoryList.Items[i],i);
					// Example: renaming C:\a\old to C:\a\new turns a stored C:\a\old\f.txt into
					// C:\a\new plus \f.txt. The trailing backslash in the test keeps C:\a\older\x
					// from matching.
					for(int k=0;k<dirList.size();k++)
					{
						if(dirList.elementAt(k).ToString().StartsWith(oldPath+"\\"))
						{
							dirList.setElementAt(dirList.elementAt(i)+dirList.elementAt(k).ToString().Substring(oldPath.Length),k);
						}
					}
					resultsString += oldName.getAbsolutePath()+" renamed to: "+newName.getName()+"; ";
					itemsRenamed++;
				}
				// The handler runs on the UI thread, so forcing a repaint here lets the bar and
				// status move during a long run.
				this.Update();
			}
			// The count shows only successful renames, so 3 listed items with one failure report
			// "2 file(s) renamed".
			progressText.Text = "Process Complete:  "+itemsRenamed+" file(s) renamed.";
			progressBar.Value = progressBar.Minimum;
			// Each run appends one timestamped line to the log file, listing every renamed item as "old
			// path renamed to: new name;".
			if(logResults)
			{
				PrintFile.makePrinterAppend(programDirectory+Info.getLogFile());
				PrintFile.println(Functions.formatDate(java.lang.System.currentTimeMillis())+": Renamed "+itemsRenamed+" item(s): "+resultsString);
				PrintFile.close();
			}
		}
		else
		{
			Err.show(ERROR_SAME_NAME);
		}
		this.Cursor = Cursors.Default;
	}

	/// <summary>
	/// Several selected items give a count. One item shows its stored name, shortened by
	/// getFileNameFormatted to 60, plus its size as a file or its entry count as a folder. No
	/// selection gives the list size.
	/// </summary>
	private void directoryList_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if(directoryList.SelectedItems.Count > 1)
		{
			progressText.Text = directoryList.SelectedItems.Count+" item(s) selected.";
		}
		else if(directoryList.SelectedItems.Count == 1)
		{
			java.io.File f = new java.io.File(dirList.elementAt(directoryList.SelectedIndex).ToString());
			// A path that is no longer a file or a folder leaves the status text as it was.
			if(f.isFile())
			{
				progressText.Text = "Original filename: "+Functions.getFileNameFormatted(dirList.elementAt(directoryList.SelectedIndex).ToString(),60,"\\")+
					"     ("+Functions.displayFileSize(f.length(),DISPLAY_DECIMALS_NUM)+")";
				// The tooltip is set after the text because progressText_TextChanged clears the
				// tooltip on every text change. In the other order, the full path would be wiped
				// at once.
				toolTip.SetToolTip(progressText,dirList.elementAt(directoryList.SelectedIndex).ToString());
			}
			else if(f.isDirectory())
			{
				progressText.Text = "Original folder name: "+Functions.getFileNameFormatted(dirList.elementAt(directoryList.SelectedIndex).ToString(),60,"\\")+
					"     (Contains "+Convert.stringArrayToVector(f.list()).size()+" item(s))";
				toolTip.SetToolTip(progressText,dirList.elementAt(directoryList.SelectedIndex).ToString());
			}
		}
		else
		{
			progressText.Text = directoryList.Items.Count+" item(s) in list.";
		}
		
		checkAbilities();
	}

	/// <summary>
	/// Lists dir and appends each kept child to both lists at the same index. When recursive, a
	/// subfolder's contents are added before the subfolder itself. So Process renames the items
	/// inside a folder while that folder still has its old name. Subfolders are walked even when
	/// folders are not being added.
	/// </summary>
	private void getFileList(java.io.File origDir,java.io.File dir,bool recursive)
	{
		Vector files = Convert.stringArrayToVector(dir.list());
		for(int i=0;i<files.size();i++)
		{
			progressText.Text = "Adding file to list: "+Functions.getFileNameFormatted(Functions.addSlash(dir.getAbsolutePath(),"\\")+files.elementAt(i),60,"\\");
			java.io.File f = new java.io.File(Functions.addSlash(dir.getAbsolutePath(),"\\")+files.elementAt(i));
			if(f.isDirectory())
			{
				if(recursive)
				{
					getFileList(origDir,f,true);
				}
			}
			if(filesCheckbox.Checked && f.isFile())
			{
				filesAdded++;
				// Only file sizes are summed. Folders add to the folder count but not to the total
				// shown after loading.
				totalFileLength += f.length();
				dirList.addElement(f.getAbsolutePath());
				directoryList.Items.Add(f.getName());
			}
			else if(foldersCheckbox.Checked && f.isDirectory())
			{
				foldersAdded++;
				dirList.addElement(f.getAbsolutePath());
				directoryList.Items.Add(f.getName());
			}
			// Repaints after each entry so the "Adding file" message is visible while a large
			// folder is scanned.
			this.Update();
		}
	}
	
	/// <summary>
	/// Sets each preview button from the list and its inputs, using tinyButtonImageList image 0
	/// when enabled and image 3 when disabled. Replace needs search text. Insert and Auto-Num need
	/// text and a position above -1. Trim and Truncate need a count above 0. Casing and Extension
	/// need only a non-empty list. Example: trimEdit "0" keeps Trim disabled, while "2" enables it.
	/// </summary>
	private void checkAbilities()
	{
		bool processEnabled = false;
		if(dirList.size() > 0)
		{
			processEnabled = true;
			casingViewButton.Enabled = true;
			casingViewButton.Image = tinyButtonImageList.Images[0];
			extViewButton.Enabled = true;
			extViewButton.Image = tinyButtonImageList.Images[0];
			
			if(replaceEdit.Text.Length > 0)
			{
				replaceViewButton.Enabled = true;
				replaceViewButton.Image = tinyButtonImageList.Images[0];
			}
			else
			{
				replaceViewButton.Enabled = false;
				replaceViewButton.Image = tinyButtonImageList.Images[3];
			}
			
			if(insertEdit.Text.Length > 0 && Convert.stringToInt(insertPositionEdit.Text) > -1)
			{
				insertViewButton.Enabled = true;
				insertViewButton.Image = tinyButtonImageList.Images[0];
			}
			else
			{
				insertViewButton.Enabled = false;
				insertViewButton.Image = tinyButtonImageList.Images[3];
			}
			
			if(Convert.stringToInt(trimEdit.Text) > 0)
			{
				trimViewButton.Enabled = true;
				trimViewButton.Image = tinyButtonImageList.Images[0];
			}
			else
			{
				trimViewButton.Enabled = false;
				trimViewButton.Image = tinyButtonImageList.Images[3];
			}
			
			if(Convert.stringToInt(truncateEdit.Text) > 0)
			{
				truncateViewButton.Enabled = true;
				truncateViewButton.Image = tinyButtonImageList.Images[0];
			}
			else
			{
				truncateViewButton.Enabled = false;
				truncateViewButton.Image = tinyButtonImageList.Images[3];
			}
			
			if(autoNumEdit.Text.Length > 0 && Convert.stringToInt(autoNumPositionEdit.Text) > -1)
			{
				autoNumViewButton.Enabled = true;
				autoNumViewButton.Image = tinyButtonImageList.Images[0];
			}
			else
			{
				autoNumViewButton.Enabled = false;
				autoNumViewButton.Image = tinyButtonImageList.Images[3];
			}
		}
		else
		{
			processEnabled = false;
			replaceViewButton.Enabled = false;
			replaceViewButton.Image = tinyButtonImageList.Images[3];
			insertViewButton.Enabled = false;
			insertViewButton.Image = tinyButtonImageList.Images[3];
			trimViewButton.Enabled = false;
			trimViewButton.Image = tinyButtonImageList.Images[3];
			casingViewButton.Enabled = false;
			casingViewButton.Image = tinyButtonImageList.Images[3];
			truncateViewButton.Enabled = false;
			truncateViewButton.Image = tinyButtonImageList.Images[3];
			autoNumViewButton.Enabled = false;
			autoNumViewButton.Image = tinyButtonImageList.Images[3];
			extViewButton.Enabled = false;
			extViewButton.Image = tinyButtonImageList.Images[3];
		}
		
		// Process is changed only when its state flips. This keeps its hover image from being
		// reset while the pointer is over it.
		if(processEnabled && !processButton.Enabled)
		{
			processButton.Enabled = true;
			processButton.Image = largeButtonImageList.Images[0];
		}
		else if(!processEnabled && processButton.Enabled)
		{
			processButton.Enabled = false;
			processButton.Image = largeButtonImageList.Images[3];
		}
	}

	/// <summary>
	/// Rebuilds the shown names from the stored paths and drops every preview edit. dirList itself
	/// is not changed, and after a Process run it already holds the new names.
	/// </summary>
	private void resetList()
	{
		this.Cursor = Cursors.WaitCursor;
		directoryList.Items.Clear();
		directoryList.Items.AddRange(Functions.getNamesFromPaths(dirList,"\\"));
		progressText.Text = "Entire list reset to original filenames.";
		this.Cursor = Cursors.Default;
	}

	/// <summary>
	/// Keeps at least one of Files and Folders checked: unchecking the last one checks the other
	/// again.
	/// </summary>
	private void filesCheckbox_Click(object sender, System.EventArgs e)
	{
		if(!filesCheckbox.Checked && !foldersCheckbox.Checked)
		{
			foldersCheckbox.Checked = true;
		}
	}

	/// <summary>
	/// Same rule as filesCheckbox_Click, with the roles of the two boxes swapped.
	/// </summary>
	private void foldersCheckbox_Click(object sender, System.EventArgs e)
	{
		if(!filesCheckbox.Checked && !foldersCheckbox.Checked)
		{
			filesCheckbox.Checked = true;
		}
	}

	/// <summary>
	/// Every 2000 ms the tooltips follow the form's Enabled state. With enableToolTips cleared,
	/// toolTip.Active is left as it is.
	/// </summary>
	private void toolTipTimer_Tick(object sender, System.EventArgs e)
	{
		if(enableToolTips)
		{
			if(this.Enabled)
			{
				toolTip.Active = true;
			}
			else
			{
				toolTip.Active = false;
			}
		}
	}
	private void resetButton_Click(object sender, System.EventArgs e)
	{
		resetList();
		checkAbilities();
	}

	/// <summary>
	/// New items are appended to whatever is already listed, so several folders can be loaded one
	/// after another.
	/// </summary>
	private void openButton_Click(object sender, System.EventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;
		DialogResult result = folderBrowserDialog.ShowDialog();
		if(result.Equals(DialogResult.OK))
		{
			java.io.File dir = new java.io.File(Functions.getPathOnly(Functions.addSlash(folderBrowserDialog.SelectedPath,"\\"),"\\"));
			if(recursiveCheckbox.Checked)
			{
				getFileList(dir,dir,true);
			}
			else
			{
				getFileList(dir,dir,false);
			}
			// The summary uses the counters built up by getFileList. Resetting them afterwards
			// makes the next load start from zero.
			progressText.Text = filesAdded+" file(s) and "+foldersAdded+" folder(s) loaded to list.     ("+Functions.displayFileSize(totalFileLength,DISPLAY_DECIMALS_NUM)+")";
			filesAdded = 0;
			foldersAdded = 0;
			totalFileLength = 0;
			checkAbilities();
			// Updated only when the dialog returns OK; a cancelled dialog keeps the earlier
			// folder.
			lastOpenDirectory = Functions.getPathOnly(Functions.addSlash(folderBrowserDialog.SelectedPath,"\\"),"\\");
		}
		this.Cursor = Cursors.Default;
	}

	/// <summary>
	/// Toggles the menu. BringToFront is needed because menuPanel is added to the form's Controls
	/// last, which puts it behind every other control, the background included.
	/// </summary>
	private void optionsButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		optionsButton.Image = smallButtonImageList.Images[4];
		if(menuPanel.Visible)
		{
			menuPanel.Visible=false;
		}
		else
		{
			menuPanel.Visible=true;
			menuPanel.BringToFront();
		}
	}

	private void background_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		movingProgram=true;
		// Cursor offset from the window's top-left corner in screen coordinates. Example: cursor
		// at (500,300) with the window at (400,250) gives (100,50), and MouseMove places the
		// window at the cursor minus that offset.
		initialClickx = Cursor.Position.X-this.Location.X;
		initialClicky = Cursor.Position.Y-this.Location.Y;
	}

	private void background_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		if(movingProgram)
		{
			this.Location = new Point(Cursor.Position.X-initialClickx,Cursor.Position.Y-initialClicky);
		}
	}

	private void background_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		movingProgram=false;
		initialClickx = 0;
		initialClicky = 0;
	}

	/// <summary>
	/// Each menu handler hides the menu before acting. Update gets false here, while the
	/// constructor's registered auto-update path passes true.
	/// </summary>
	private void updatesMenuButton_Click(object sender, System.EventArgs e)
	{
		menuPanel.Visible = false;
		child = new Update(dataList,false);
		child.Show();
	}

	private void aboutMenuButton_Click(object sender, System.EventArgs e)
	{
		menuPanel.Visible = false;
		child = new About(dataList,Info.getBuildYear());
		child.Show();
	}

	private void suggestionsMenuButton_Click(object sender, System.EventArgs e)
	{
		menuPanel.Visible = false;
		OpenURL.openBrowser(Info.getWebsite()+"/catalog/contact_us.php?product_id="+Info.getProgID());
	}

	private void purchaseMenuButton_Click(object sender, System.EventArgs e)
	{
		menuPanel.Visible = false;
		OpenURL.openBrowser(Info.getWebsite());
	}

	private void registrationMenuButton_Click(object sender, System.EventArgs e)
	{
		menuPanel.Visible = false;
		child = new Registration(dataList,false);
		child.Show();
	}

	private void helpMenuButton_Click(object sender, System.EventArgs e)
	{
		menuPanel.Visible = false;
		OpenURL.openBrowser(Info.getHelpSite());
	}

	private void settingsMenuButton_Click(object sender, System.EventArgs e)
	{
		menuPanel.Visible = false;
		// Settings receives this form and the program directory rather than dataList.
		child = new Settings(this,programDirectory);
		child.Show();
	}

	/// <summary>
	/// The view buttons share one image scheme from tinyButtonImageList: 1 while pressed, 2 while
	/// hovered or just released, and 0 once the pointer leaves.
	/// </summary>
	private void replaceViewButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		replaceViewButton.Image = tinyButtonImageList.Images[1];
	}

	private void replaceViewButton_MouseEnter(object sender, System.EventArgs e)
	{
		replaceViewButton.Image = tinyButtonImageList.Images[2];
	}

	private void replaceViewButton_MouseLeave(object sender, System.EventArgs e)
	{
		replaceViewButton.Image = tinyButtonImageList.Images[0];
	}

	private void replaceViewButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		replaceViewButton.Image = tinyButtonImageList.Images[2];
	}

	private void insertViewButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		insertViewButton.Image = tinyButtonImageList.Images[1];
	}

	private void insertViewButton_MouseEnter(object sender, System.EventArgs e)
	{
		insertViewButton.Image = tinyButtonImageList.Images[2];
	}

	private void insertViewButton_MouseLeave(object sender, System.EventArgs e)
	{
		insertViewButton.Image = tinyButtonImageList.Images[0];
	}

	private void insertViewButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		insertViewButton.Image = tinyButtonImageList.Images[2];
	}

	private void trimViewButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		trimViewButton.Image = tinyButtonImageList.Images[1];
	}

	private void trimViewButton_MouseEnter(object sender, System.EventArgs e)
	{
		trimViewButton.Image = tinyButtonImageList.Images[2];
	}

	private void trimViewButton_MouseLeave(object sender, System.EventArgs e)
	{
		trimViewButton.Image = tinyButtonImageList.Images[0];
	}

	private void trimViewButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		trimViewButton.Image = tinyButtonImageList.Images[2];
	}

	private void casingViewButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		casingViewButton.Image = tinyButtonImageList.Images[1];
	}

	private void casingViewButton_MouseEnter(object sender, System.EventArgs e)
	{
		casingViewButton.Image = tinyButtonImageList.Images[2];
	}

	private void casingViewButton_MouseLeave(object sender, System.EventArgs e)
	{
		casingViewButton.Image = tinyButtonImageList.Images[0];
	}

	private void casingViewButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		casingViewButton.Image = tinyButtonImageList.Images[2];
	}

	private void truncateViewButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		truncateViewButton.Image = tinyButtonImageList.Images[1];
	}

	private void truncateViewButton_MouseEnter(object sender, System.EventArgs e)
	{
		truncateViewButton.Image = tinyButtonImageList.Images[2];
	}

	private void truncateViewButton_MouseLeave(object sender, System.EventArgs e)
	{
		truncateViewButton.Image = tinyButtonImageList.Images[0];
	}

	private void truncateViewButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		truncateViewButton.Image = tinyButtonImageList.Images[2];
	}

	private void extViewButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		extViewButton.Image = tinyButtonImageList.Images[1];
	}

	private void extViewButton_MouseEnter(object sender, System.EventArgs e)
	{
		extViewButton.Image = tinyButtonImageList.Images[2];
	}

	private void extViewButton_MouseLeave(object sender, System.EventArgs e)
	{
		extViewButton.Image = tinyButtonImageList.Images[0];
	}

	private void extViewButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		extViewButton.Image = tinyButtonImageList.Images[2];
	}

	private void autoNumViewButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		autoNumViewButton.Image = tinyButtonImageList.Images[1];
	}

	private void autoNumViewButton_MouseEnter(object sender, System.EventArgs e)
	{
		autoNumViewButton.Image = tinyButtonImageList.Images[2];
	}

	private void autoNumViewButton_MouseLeave(object sender, System.EventArgs e)
	{
		autoNumViewButton.Image = tinyButtonImageList.Images[0];
	}

	private void autoNumViewButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		autoNumViewButton.Image = tinyButtonImageList.Images[2];
	}

	/// <summary>
	/// Open uses images 4 to 6 of largeButtonImageList, while Process uses images 0 to 2 and 3 when
	/// disabled.
	/// </summary>
	private void openButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		openButton.Image = largeButtonImageList.Images[5];
	}

	private void openButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
	}

	private void openButton_MouseEnter(object sender, System.EventArgs e)
	{
		openButton.Image = largeButtonImageList.Images[6];
	}

	private void openButton_MouseLeave(object sender, System.EventArgs e)
	{
		openButton.Image = largeButtonImageList.Images[4];
	}

	/// <summary>
	/// Reset uses images 6 to 8 of smallButtonImageList, Options 3 to 5 and Clear 0 to 2.
	/// </summary>
	private void resetButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		resetButton.Image = smallButtonImageList.Images[7];
	}

	private void resetButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		resetButton.Image = smallButtonImageList.Images[8];
	}

	private void resetButton_MouseEnter(object sender, System.EventArgs e)
	{
		resetButton.Image = smallButtonImageList.Images[8];
	}

	private void resetButton_MouseLeave(object sender, System.EventArgs e)
	{
		resetButton.Image = smallButtonImageList.Images[6];
	}

	private void clearButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		clearButton.Image = smallButtonImageList.Images[1];
	}

	private void clearButton_MouseEnter(object sender, System.EventArgs e)
	{
		clearButton.Image = smallButtonImageList.Images[2];
	}

	private void clearButton_MouseLeave(object sender, System.EventArgs e)
	{
		clearButton.Image = smallButtonImageList.Images[0];
	}

	private void clearButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		clearButton.Image = smallButtonImageList.Images[2];
	}

	private void optionsButton_MouseEnter(object sender, System.EventArgs e)
	{
		optionsButton.Image = smallButtonImageList.Images[5];
	}

	private void optionsButton_MouseLeave(object sender, System.EventArgs e)
	{
		optionsButton.Image = smallButtonImageList.Images[3];
	}

	private void optionsButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		optionsButton.Image = smallButtonImageList.Images[5];
	}

	private void processButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		processButton.Image = largeButtonImageList.Images[1];
	}

	private void processButton_MouseEnter(object sender, System.EventArgs e)
	{
		processButton.Image = largeButtonImageList.Images[2];
	}

	private void processButton_MouseLeave(object sender, System.EventArgs e)
	{
		processButton.Image = largeButtonImageList.Images[0];
	}

	private void processButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		processButton.Image = largeButtonImageList.Images[2];
	}

	/// <summary>
	/// Close uses programImageList images 0 to 2 and Minimize images 3 to 5.
	/// </summary>
	private void closeButton_MouseEnter(object sender, System.EventArgs e)
	{
		closeButton.Image = programImageList.Images[2];
	}

	private void closeButton_MouseLeave(object sender, System.EventArgs e)
	{
		closeButton.Image = programImageList.Images[0];
	}

	private void closeButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		closeButton.Image = programImageList.Images[1];
	}

	private void closeButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
	}

	private void minimizeButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		minimizeButton.Image = programImageList.Images[4];
	}

	private void minimizeButton_MouseEnter(object sender, System.EventArgs e)
	{
		minimizeButton.Image = programImageList.Images[5];
	}

	private void minimizeButton_MouseLeave(object sender, System.EventArgs e)
	{
		minimizeButton.Image = programImageList.Images[3];
	}

	private void minimizeButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		minimizeButton.Image = programImageList.Images[5];
	}

	/// <summary>
	/// Each menu entry has two images in menuImageList: the even index when the pointer is away and
	/// the next odd index on hover.
	/// </summary>
	private void aboutMenuButton_MouseEnter(object sender, System.EventArgs e)
	{
		aboutMenuButton.Image = menuImageList.Images[1];
	}

	private void aboutMenuButton_MouseLeave(object sender, System.EventArgs e)
	{
		aboutMenuButton.Image = menuImageList.Images[0];
	}

	private void helpMenuButton_MouseEnter(object sender, System.EventArgs e)
	{
		helpMenuButton.Image = menuImageList.Images[3];
	}

	private void helpMenuButton_MouseLeave(object sender, System.EventArgs e)
	{
		helpMenuButton.Image = menuImageList.Images[2];
	}

	private void purchaseMenuButton_MouseEnter(object sender, System.EventArgs e)
	{
		purchaseMenuButton.Image = menuImageList.Images[5];
	}

	private void purchaseMenuButton_MouseLeave(object sender, System.EventArgs e)
	{
		purchaseMenuButton.Image = menuImageList.Images[4];
	}

	private void registrationMenuButton_MouseEnter(object sender, System.EventArgs e)
	{
		registrationMenuButton.Image = menuImageList.Images[7];
	}

	private void registrationMenuButton_MouseLeave(object sender, System.EventArgs e)
	{
		registrationMenuButton.Image = menuImageList.Images[6];
	}

	private void suggestionsMenuButton_MouseEnter(object sender, System.EventArgs e)
	{
		suggestionsMenuButton.Image = menuImageList.Images[9];
	}

	private void suggestionsMenuButton_MouseLeave(object sender, System.EventArgs e)
	{
		suggestionsMenuButton.Image = menuImageList.Images[8];
	}

	private void updatesMenuButton_MouseEnter(object sender, System.EventArgs e)
	{
		updatesMenuButton.Image = menuImageList.Images[11];
	}

	private void updatesMenuButton_MouseLeave(object sender, System.EventArgs e)
	{
		updatesMenuButton.Image = menuImageList.Images[10];
	}
	
	private void settingsMenuButton_MouseEnter(object sender, System.EventArgs e)
	{
		settingsMenuButton.Image = menuImageList.Images[13];
	}

	private void settingsMenuButton_MouseLeave(object sender, System.EventArgs e)
	{
		settingsMenuButton.Image = menuImageList.Images[12];
	}

	/// <summary>
	/// Rereads the config file, replaces defDirOpen and numUses, then saves mainPanel's control
	/// states into the same vector and rewrites the whole file before closing. saveLayout changes
	/// the conf field, so it must run after the reread or its entries would be lost.
	/// </summary>
	private void closeButton_Click(object sender, System.EventArgs e)
	{
		conf = ReadFile.readFile(programDirectory+Info.getConfigFile());
		conf = Functions.setConfValue(conf,"defDirOpen",lastOpenDirectory);
		conf = Functions.setConfValue(conf,"numUses",""+dataList.getNumUses());
		saveLayout(mainPanel);
		PrintFile.makePrinter(programDirectory+Info.getConfigFile());
		for(int i=0;i<conf.size();i++)
		{
			PrintFile.println(conf.elementAt(i).ToString());
		}
		PrintFile.close();
		Close();
	}

	/// <summary>
	/// Walks the control tree and stores each CheckBox, RadioButton, TextBox and ComboBox under its
	/// Name. Booleans are stored as "True" or "False" through string concatenation, and a combo box
	/// as its index. Other controls are searched recursively. sortDropDown sits directly on the
	/// form, outside mainPanel, so its choice is not stored.
	/// </summary>
	private void saveLayout(System.Windows.Forms.Control control)
	{
		for(int i=0;i<control.Controls.Count;i++)
		{
			Control temp = control.Controls[i];
			if(temp.GetType().FullName.Equals(FORM_CLASS_PATH+"CheckBox"))
			{
				CheckBox check = (CheckBox)temp;
				conf = Functions.setConfValue(conf,check.Name,""+check.Checked);
			}
			else if(temp.GetType().FullName.Equals(FORM_CLASS_PATH+"RadioButton"))
			{
				RadioButton radio = (RadioButton)temp;
				conf = Functions.setConfValue(conf,radio.Name,""+radio.Checked);
			}
			else if(temp.GetType().FullName.Equals(FORM_CLASS_PATH+"TextBox"))
			{
				TextBox edit = (TextBox)temp;
				conf = Functions.setConfValue(conf,edit.Name,edit.Text);
			}
			else if(temp.GetType().FullName.Equals(FORM_CLASS_PATH+"ComboBox"))
			{
				ComboBox box = (ComboBox)temp;
				conf = Functions.setConfValue(conf,box.Name,""+box.SelectedIndex);
			}
			else
			{
				saveLayout(temp);
			}
		}
	}

	/// <summary>
	/// Stops a path tooltip set for one selected item from staying on later status messages.
	/// </summary>
	private void progressText_TextChanged(object sender, System.EventArgs e)
	{
		toolTip.SetToolTip(progressText,"");
	}
	
	private void minimizeButton_Click(object sender, System.EventArgs e)
	{
		this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
	}

	/// <summary>
	/// Each keystroke in an input box rechecks which preview buttons can be used.
	/// </summary>
	private void replaceEdit_TextChanged(object sender, System.EventArgs e)
	{
		checkAbilities();
	}

	private void insertEdit_TextChanged(object sender, System.EventArgs e)
	{
		checkAbilities();
	}

	private void insertPositionEdit_TextChanged(object sender, System.EventArgs e)
	{
		checkAbilities();
	}

	private void trimEdit_TextChanged(object sender, System.EventArgs e)
	{
		checkAbilities();
	}

	private void truncateEdit_TextChanged(object sender, System.EventArgs e)
	{
		checkAbilities();
	}

	private void autoNumEdit_TextChanged(object sender, System.EventArgs e)
	{
		checkAbilities();
	}

	private void autoNumPositionEdit_TextChanged(object sender, System.EventArgs e)
	{
		checkAbilities();
	}

	/// <summary>
	/// String.Replace swaps every case-sensitive occurrence. Example: "a_b_c" with "_" replaced by
	/// "-" gives "a-b-c", and an empty replaceWithEdit deletes the matches instead.
	/// </summary>
	private void replaceViewButton_Click(object sender, System.EventArgs e)
	{
		for(int i=0;i<directoryList.Items.Count;i++)
		{
			directoryList.Items[i] = directoryList.Items[i].ToString().Replace(replaceEdit.Text,replaceWithEdit.Text);
		}
		checkNames();
	}

	private void insertViewButton_Click(object sender, System.EventArgs e)
	{
		for(int i=0;i<directoryList.Items.Count;i++)
		{
			// The same text and position apply to every item; see insertAt for how the position is
			// counted.
			directoryList.Items[i] = insertAt(directoryList.Items[i].ToString(),insertEdit.Text,Convert.stringToInt(insertPositionEdit.Text),insertLeftRadio.Checked);
		}
		checkNames();
	}

	private void trimViewButton_Click(object sender, System.EventArgs e)
	{
		for(int i=0;i<directoryList.Items.Count;i++)
		{
			String name = directoryList.Items[i].ToString();
			// The count is capped at the name length. Example: trimming 2 from "photo01" gives
			// "oto01" from the left and "photo" from the right. Trimming 5 from "ab" leaves "",
			// which checkNames rejects.
			int count = Math.Min(Convert.stringToInt(trimEdit.Text),name.Length);
			directoryList.Items[i] = trimLeftRadio.Checked ? name.Substring(count) : name.Substring(0,name.Length-count);
		}
		checkNames();
	}

	/// <summary>
	/// Proper makes the first letter of each space-separated word upper and the rest lower; RaNdOm
	/// picks each letter's case anew with every view.
	/// </summary>
	private void casingViewButton_Click(object sender, System.EventArgs e)
	{
		Random random = new Random();
		for(int i=0;i<directoryList.Items.Count;i++)
		{
			String name = directoryList.Items[i].ToString();
			if(casingUpperRadio.Checked)
			{
				name = name.ToUpper();
			}
			else if(casingLowerRadio.Checked)
			{
				name = name.ToLower();
			}
			else
			{
				// Proper and RaNdOm start from the lowered name, so only the chosen letters end up
				// upper. Proper turns "BLUE harbor" into "Blue Harbor", but "my_file" becomes
				// "My_file", since only a space starts a new word.
				char[] letters = name.ToLower().ToCharArray();
				for(int j=0;j<letters.Length;j++)
				{
					if(casingRandomRadio.Checked ? random.Next(2) == 0 : (j == 0 || letters[j-1] == ' '))
					{
						letters[j] = Char.ToUpper(letters[j]);
					}
				}
				name = new String(letters);
			}
			directoryList.Items[i] = name;
		}
		checkNames();
	}

	private void truncateViewButton_Click(object sender, System.EventArgs e)
	{
		// Names at or under the limit stay as they are. A limit of 4 turns "report.txt" into
		// "repo", which also removes the extension.
		int length = Convert.stringToInt(truncateEdit.Text);
		for(int i=0;i<directoryList.Items.Count;i++)
		{
			String name = directoryList.Items[i].ToString();
			if(name.Length > length)
			{
				directoryList.Items[i] = name.Substring(0,length);
			}
		}
		checkNames();
	}

	/// <summary>
	/// The first item gets the number in autoNumEdit, each next item one more.
	/// </summary>
	private void autoNumViewButton_Click(object sender, System.EventArgs e)
	{
		// Numbers are not padded. Starting at 9 with position 0 from the left, items "a" and "b"
		// become "9a" and "10b"; from the right they become "a9" and "b10".
		int number = Convert.stringToInt(autoNumEdit.Text);
		for(int i=0;i<directoryList.Items.Count;i++)
		{
			directoryList.Items[i] = insertAt(directoryList.Items[i].ToString(),""+(number+i),Convert.stringToInt(autoNumPositionEdit.Text),autoNumLeftRadio.Checked);
		}
		checkNames();
	}

	/// <summary>
	/// Add appends the extension of the stored path; Remove takes the shown name's extension off.
	/// </summary>
	private void extViewButton_Click(object sender, System.EventArgs e)
	{
		for(int i=0;i<directoryList.Items.Count;i++)
		{
			// Remove cuts at the last dot only, so "a.tar.gz" becomes "a.tar" and a name without a
			// dot stays as it is. ".hidden" becomes "", which checkNames rejects.
			String name = directoryList.Items[i].ToString();
			if(extAddRadio.Checked)
			{
				directoryList.Items[i] = name+Functions.getExtOnly(dirList.elementAt(i).ToString());
			}
			else if(name.LastIndexOf(".") > -1)
			{
				directoryList.Items[i] = name.Substring(0,name.LastIndexOf("."));
			}
		}
		checkNames();
	}

	/// <summary>
	/// Puts text into name at position characters from its left or right end; a position past the
	/// name's length puts it at the far end.
	/// </summary>
	private String insertAt(String name, String text, int position, bool fromLeft)
	{
		// Example with "photo" and "X": position 2 from the left gives "phXoto", and from the
		// right 5-2=3 gives "phoXto". Position 9 is capped to 5, giving "photoX" from the left and
		// "Xphoto" from the right.
		position = Math.Min(position,name.Length);
		return name.Insert(fromLeft ? position : name.Length-position,text);
	}

	/// <summary>
	/// A previewed name that can't be a file name resets the whole list.
	/// </summary>
	private void checkNames()
	{
		for(int i=0;i<directoryList.Items.Count;i++)
		{
			String name = directoryList.Items[i].ToString();
			// A name fails if it is empty or contains any of \ / : * ? " < > |. The first failure
			// stops the scan, and every preview edit is dropped, not only the bad one.
			if(name.Length == 0 || name.IndexOfAny(new char[]{'\\','/',':','*','?','"','<','>','|'}) > -1)
			{
				Err.show(ERROR_INVALID_FILES);
				resetList();
				break;
			}
		}
		checkAbilities();
	}
	
	/// <summary>
	/// Creates the controls, sets their designer states and wires the handlers. The constructor
	/// calls it before anything else because all later code reads these controls. Controls added
	/// earlier to a Controls collection sit in front, so the background picture stays behind the
	/// buttons.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Main));
		this.smallButtonImageList = new System.Windows.Forms.ImageList(this.components);
		this.progressBar = new System.Windows.Forms.ProgressBar();
		this.directoryList = new System.Windows.Forms.ListBox();
		this.clearButton = new System.Windows.Forms.PictureBox();
		this.processButton = new System.Windows.Forms.PictureBox();
		this.progressText = new System.Windows.Forms.Label();
		this.openButton = new System.Windows.Forms.PictureBox();
		this.largeButtonImageList = new System.Windows.Forms.ImageList(this.components);
		this.closeButton = new System.Windows.Forms.PictureBox();
		this.minimizeButton = new System.Windows.Forms.PictureBox();
		this.programImageList = new System.Windows.Forms.ImageList(this.components);
		this.optionsButton = new System.Windows.Forms.PictureBox();
		this.background = new System.Windows.Forms.PictureBox();
		this.updatesMenuButton = new System.Windows.Forms.PictureBox();
		this.menuPanel = new System.Windows.Forms.Panel();
		this.settingsMenuButton = new System.Windows.Forms.PictureBox();
		this.registrationMenuButton = new System.Windows.Forms.PictureBox();
		this.purchaseMenuButton = new System.Windows.Forms.PictureBox();
		this.helpMenuButton = new System.Windows.Forms.PictureBox();
		this.suggestionsMenuButton = new System.Windows.Forms.PictureBox();
		this.aboutMenuButton = new System.Windows.Forms.PictureBox();
		this.menuTop = new System.Windows.Forms.PictureBox();
		this.menuBottom = new System.Windows.Forms.PictureBox();
		this.menuImageList = new System.Windows.Forms.ImageList(this.components);
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.resetButton = new System.Windows.Forms.PictureBox();
		this.mainPanel = new System.Windows.Forms.Panel();
		this.recursiveCheckbox = new System.Windows.Forms.CheckBox();
		this.foldersCheckbox = new System.Windows.Forms.CheckBox();
		this.filesCheckbox = new System.Windows.Forms.CheckBox();
		this.actionsGroup = new System.Windows.Forms.GroupBox();
		this.panel7 = new System.Windows.Forms.Panel();
		this.extViewButton = new System.Windows.Forms.PictureBox();
		this.label2 = new System.Windows.Forms.Label();
		this.extRemoveRadio = new System.Windows.Forms.RadioButton();
		this.extAddRadio = new System.Windows.Forms.RadioButton();
		this.panel6 = new System.Windows.Forms.Panel();
		this.autoNumViewButton = new System.Windows.Forms.PictureBox();
		this.autoNumRightRadio = new System.Windows.Forms.RadioButton();
		this.autoNumLeftRadio = new System.Windows.Forms.RadioButton();
		this.label6 = new System.Windows.Forms.Label();
		this.autoNumPositionEdit = new System.Windows.Forms.TextBox();
		this.label5 = new System.Windows.Forms.Label();
		this.autoNumEdit = new System.Windows.Forms.TextBox();
		this.autoNumText = new System.Windows.Forms.Label();
		this.panel5 = new System.Windows.Forms.Panel();
		this.truncateViewButton = new System.Windows.Forms.PictureBox();
		this.charactersText = new System.Windows.Forms.Label();
		this.truncateEdit = new System.Windows.Forms.TextBox();
		this.truncateText = new System.Windows.Forms.Label();
		this.panel4 = new System.Windows.Forms.Panel();
		this.casingViewButton = new System.Windows.Forms.PictureBox();
		this.casingRandomRadio = new System.Windows.Forms.RadioButton();
		this.casingProperRadio = new System.Windows.Forms.RadioButton();
		this.casingLowerRadio = new System.Windows.Forms.RadioButton();
		this.casingUpperRadio = new System.Windows.Forms.RadioButton();
		this.casingText = new System.Windows.Forms.Label();
		this.panel3 = new System.Windows.Forms.Panel();
		this.trimViewButton = new System.Windows.Forms.PictureBox();
		this.trimRightRadio = new System.Windows.Forms.RadioButton();
		this.trimLeftRadio = new System.Windows.Forms.RadioButton();
		this.label3 = new System.Windows.Forms.Label();
		this.trimEdit = new System.Windows.Forms.TextBox();
		this.trimText = new System.Windows.Forms.Label();
		this.panel2 = new System.Windows.Forms.Panel();
		this.insertViewButton = new System.Windows.Forms.PictureBox();
		this.insertRightRadio = new System.Windows.Forms.RadioButton();
		this.insertLeftRadio = new System.Windows.Forms.RadioButton();
		this.fromText = new System.Windows.Forms.Label();
		this.insertPositionEdit = new System.Windows.Forms.TextBox();
		this.label1 = new System.Windows.Forms.Label();
		this.insertEdit = new System.Windows.Forms.TextBox();
		this.insertText = new System.Windows.Forms.Label();
		this.panel1 = new System.Windows.Forms.Panel();
		this.replaceViewButton = new System.Windows.Forms.PictureBox();
		this.replaceWithEdit = new System.Windows.Forms.TextBox();
		this.withText = new System.Windows.Forms.Label();
		this.replaceEdit = new System.Windows.Forms.TextBox();
		this.replaceText = new System.Windows.Forms.Label();
		this.tinyButtonImageList = new System.Windows.Forms.ImageList(this.components);
		this.toolTipTimer = new System.Windows.Forms.Timer(this.components);
		this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
		this.childSmallButtonImageList = new System.Windows.Forms.ImageList(this.components);
		this.childWelcomeButtonImageList = new System.Windows.Forms.ImageList(this.components);
		this.childLargeButtonImageList = new System.Windows.Forms.ImageList(this.components);
		this.sortDropDown = new System.Windows.Forms.ComboBox();
		this.mainPanel.SuspendLayout();
		this.actionsGroup.SuspendLayout();
		this.panel7.SuspendLayout();
		this.panel6.SuspendLayout();
		this.panel5.SuspendLayout();
		this.panel4.SuspendLayout();
		this.panel3.SuspendLayout();
		this.panel2.SuspendLayout();
		this.panel1.SuspendLayout();
		this.menuPanel.SuspendLayout();
		this.SuspendLayout();
		//
		// smallButtonImageList
		//
		this.smallButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.smallButtonImageList.ImageSize = new System.Drawing.Size(73, 21);
		this.smallButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallButtonImageList.ImageStream")));
		this.smallButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
		//
		// progressBar
		//
		this.progressBar.Enabled = false;
		this.progressBar.Location = new System.Drawing.Point(8, 362);
		this.progressBar.Name = "progressBar";
		this.progressBar.Size = new System.Drawing.Size(548, 15);
		this.progressBar.Step = 1;
		this.progressBar.TabIndex = 8;
		this.progressBar.Text = "progressBar1";
		//
		// directoryList
		//
		this.directoryList.BackColor = System.Drawing.Color.FromArgb(234, 234, 223);
		this.directoryList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.directoryList.ColumnWidth = 143;
		this.directoryList.ForeColor = System.Drawing.Color.FromArgb(0, 0, 128);
		this.directoryList.IntegralHeight = false;
		this.directoryList.Location = new System.Drawing.Point(8, 70);
		this.directoryList.Name = "directoryList";
		this.directoryList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
		this.directoryList.Size = new System.Drawing.Size(258, 266);
		this.directoryList.TabIndex = 0;
		this.directoryList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.directoryList_KeyDown);
		this.directoryList.SelectedIndexChanged += new System.EventHandler(this.directoryList_SelectedIndexChanged);
		//
		// clearButton
		//
		this.clearButton.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
		this.clearButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clearButton.BackgroundImage")));
		this.clearButton.Location = new System.Drawing.Point(193, 46);
		this.clearButton.Name = "clearButton";
		this.clearButton.Size = new System.Drawing.Size(73, 21);
		this.clearButton.TabIndex = 6;
		this.clearButton.TabStop = false;
		this.toolTip.SetToolTip(this.clearButton, "Clear all files from the list");
		this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
		this.clearButton.MouseEnter += new System.EventHandler(this.clearButton_MouseEnter);
		this.clearButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.clearButton_MouseUp);
		this.clearButton.MouseLeave += new System.EventHandler(this.clearButton_MouseLeave);
		this.clearButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clearButton_MouseDown);
		//
		// processButton
		//
		this.processButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("processButton.BackgroundImage")));
		this.processButton.Enabled = false;
		this.processButton.Location = new System.Drawing.Point(566, 359);
		this.processButton.Name = "processButton";
		this.processButton.Size = new System.Drawing.Size(100, 21);
		this.processButton.TabIndex = 9;
		this.processButton.TabStop = false;
		this.toolTip.SetToolTip(this.processButton, "Rename your files!");
		this.processButton.Click += new System.EventHandler(this.processButton_Click);
		this.processButton.MouseEnter += new System.EventHandler(this.processButton_MouseEnter);
		this.processButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.processButton_MouseUp);
		this.processButton.MouseLeave += new System.EventHandler(this.processButton_MouseLeave);
		this.processButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.processButton_MouseDown);
		//
		// progressText
		//
		this.progressText.BackColor = System.Drawing.Color.FromArgb(168, 186, 196);
		this.progressText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.progressText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.progressText.ForeColor = System.Drawing.Color.Black;
		this.progressText.Location = new System.Drawing.Point(8, 342);
		this.progressText.Name = "progressText";
		this.progressText.Size = new System.Drawing.Size(548, 16);
		this.progressText.TabIndex = 7;
		this.progressText.TextChanged += new System.EventHandler(this.progressText_TextChanged);
		//
		// openButton
		//
		this.openButton.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
		this.openButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("openButton.BackgroundImage")));
		this.openButton.Location = new System.Drawing.Point(8, 46);
		this.openButton.Name = "openButton";
		this.openButton.Size = new System.Drawing.Size(100, 21);
		this.openButton.TabIndex = 4;
		this.openButton.TabStop = false;
		this.toolTip.SetToolTip(this.openButton, "Add files to the list to be renamed.");
		this.openButton.Click += new System.EventHandler(this.openButton_Click);
		this.openButton.MouseEnter += new System.EventHandler(this.openButton_MouseEnter);
		this.openButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.openButton_MouseUp);
		this.openButton.MouseLeave += new System.EventHandler(this.openButton_MouseLeave);
		this.openButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.openButton_MouseDown);
		//
		// largeButtonImageList
		//
		this.largeButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.largeButtonImageList.ImageSize = new System.Drawing.Size(100, 21);
		this.largeButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("largeButtonImageList.ImageStream")));
		this.largeButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
		//
		// closeButton
		//
		this.closeButton.BackColor = System.Drawing.Color.FromArgb(170, 171, 137);
		this.closeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("closeButton.BackgroundImage")));
		this.closeButton.Location = new System.Drawing.Point(652, 8);
		this.closeButton.Name = "closeButton";
		this.closeButton.Size = new System.Drawing.Size(20, 21);
		this.closeButton.TabIndex = 3;
		this.closeButton.TabStop = false;
		this.toolTip.SetToolTip(this.closeButton, "Close");
		this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
		this.closeButton.MouseEnter += new System.EventHandler(this.closeButton_MouseEnter);
		this.closeButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.closeButton_MouseUp);
		this.closeButton.MouseLeave += new System.EventHandler(this.closeButton_MouseLeave);
		this.closeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.closeButton_MouseDown);
		//
		// minimizeButton
		//
		this.minimizeButton.BackColor = System.Drawing.Color.FromArgb(170, 171, 137);
		this.minimizeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("minimizeButton.BackgroundImage")));
		this.minimizeButton.Location = new System.Drawing.Point(630, 8);
		this.minimizeButton.Name = "minimizeButton";
		this.minimizeButton.Size = new System.Drawing.Size(20, 21);
		this.minimizeButton.TabIndex = 2;
		this.minimizeButton.TabStop = false;
		this.toolTip.SetToolTip(this.minimizeButton, "Minimize");
		this.minimizeButton.Click += new System.EventHandler(this.minimizeButton_Click);
		this.minimizeButton.MouseEnter += new System.EventHandler(this.minimizeButton_MouseEnter);
		this.minimizeButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.minimizeButton_MouseUp);
		this.minimizeButton.MouseLeave += new System.EventHandler(this.minimizeButton_MouseLeave);
		this.minimizeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.minimizeButton_MouseDown);
		//
		// programImageList
		//
		this.programImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.programImageList.ImageSize = new System.Drawing.Size(20, 21);
		this.programImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("programImageList.ImageStream")));
		this.programImageList.TransparentColor = System.Drawing.Color.Transparent;
		//
		// optionsButton
		//
		this.optionsButton.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
		this.optionsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("optionsButton.BackgroundImage")));
		this.optionsButton.Location = new System.Drawing.Point(542, 8);
		this.optionsButton.Name = "optionsButton";
		this.optionsButton.Size = new System.Drawing.Size(73, 21);
		this.optionsButton.TabIndex = 1;
		this.optionsButton.TabStop = false;
		this.optionsButton.MouseEnter += new System.EventHandler(this.optionsButton_MouseEnter);
		this.optionsButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.optionsButton_MouseUp);
		this.optionsButton.MouseLeave += new System.EventHandler(this.optionsButton_MouseLeave);
		this.optionsButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.optionsButton_MouseDown);
		//
		// background
		//
		this.background.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("background.BackgroundImage")));
		this.background.Location = new System.Drawing.Point(0, 0);
		this.background.Name = "background";
		this.background.Size = new System.Drawing.Size(680, 390);
		this.background.TabIndex = 10;
		this.background.TabStop = false;
		this.background.MouseUp += new System.Windows.Forms.MouseEventHandler(this.background_MouseUp);
		this.background.MouseMove += new System.Windows.Forms.MouseEventHandler(this.background_MouseMove);
		this.background.MouseDown += new System.Windows.Forms.MouseEventHandler(this.background_MouseDown);
		//
		// updatesMenuButton
		//
		this.updatesMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("updatesMenuButton.BackgroundImage")));
		this.updatesMenuButton.Location = new System.Drawing.Point(0, 22);
		this.updatesMenuButton.Name = "updatesMenuButton";
		this.updatesMenuButton.Size = new System.Drawing.Size(130, 18);
		this.updatesMenuButton.TabIndex = 8;
		this.updatesMenuButton.TabStop = false;
		this.updatesMenuButton.Click += new System.EventHandler(this.updatesMenuButton_Click);
		this.updatesMenuButton.MouseEnter += new System.EventHandler(this.updatesMenuButton_MouseEnter);
		this.updatesMenuButton.MouseLeave += new System.EventHandler(this.updatesMenuButton_MouseLeave);
		//
		// menuPanel
		//
		this.menuPanel.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
		this.menuPanel.Controls.Add(this.settingsMenuButton);
		this.menuPanel.Controls.Add(this.updatesMenuButton);
		this.menuPanel.Controls.Add(this.registrationMenuButton);
		this.menuPanel.Controls.Add(this.purchaseMenuButton);
		this.menuPanel.Controls.Add(this.helpMenuButton);
		this.menuPanel.Controls.Add(this.suggestionsMenuButton);
		this.menuPanel.Controls.Add(this.aboutMenuButton);
		this.menuPanel.Controls.Add(this.menuTop);
		this.menuPanel.Controls.Add(this.menuBottom);
		this.menuPanel.Location = new System.Drawing.Point(542, 32);
		this.menuPanel.Name = "menuPanel";
		this.menuPanel.Size = new System.Drawing.Size(130, 134);
		this.menuPanel.TabIndex = 11;
		this.menuPanel.Visible = false;
		//
		// settingsMenuButton
		//
		this.settingsMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("settingsMenuButton.BackgroundImage")));
		this.settingsMenuButton.Location = new System.Drawing.Point(0, 4);
		this.settingsMenuButton.Name = "settingsMenuButton";
		this.settingsMenuButton.Size = new System.Drawing.Size(130, 18);
		this.settingsMenuButton.TabIndex = 7;
		this.settingsMenuButton.TabStop = false;
		this.settingsMenuButton.Click += new System.EventHandler(this.settingsMenuButton_Click);
		this.settingsMenuButton.MouseEnter += new System.EventHandler(this.settingsMenuButton_MouseEnter);
		this.settingsMenuButton.MouseLeave += new System.EventHandler(this.settingsMenuButton_MouseLeave);
		//
		// registrationMenuButton
		//
		this.registrationMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("registrationMenuButton.BackgroundImage")));
		this.registrationMenuButton.Location = new System.Drawing.Point(0, 40);
		this.registrationMenuButton.Name = "registrationMenuButton";
		this.registrationMenuButton.Size = new System.Drawing.Size(130, 18);
		this.registrationMenuButton.TabIndex = 5;
		this.registrationMenuButton.TabStop = false;
		this.registrationMenuButton.Click += new System.EventHandler(this.registrationMenuButton_Click);
		this.registrationMenuButton.MouseEnter += new System.EventHandler(this.registrationMenuButton_MouseEnter);
		this.registrationMenuButton.MouseLeave += new System.EventHandler(this.registrationMenuButton_MouseLeave);
		//
		// purchaseMenuButton
		//
		this.purchaseMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("purchaseMenuButton.BackgroundImage")));
		this.purchaseMenuButton.Location = new System.Drawing.Point(0, 58);
		this.purchaseMenuButton.Name = "purchaseMenuButton";
		this.purchaseMenuButton.Size = new System.Drawing.Size(130, 18);
		this.purchaseMenuButton.TabIndex = 4;
		this.purchaseMenuButton.TabStop = false;
		this.purchaseMenuButton.Click += new System.EventHandler(this.purchaseMenuButton_Click);
		this.purchaseMenuButton.MouseEnter += new System.EventHandler(this.purchaseMenuButton_MouseEnter);
		this.purchaseMenuButton.MouseLeave += new System.EventHandler(this.purchaseMenuButton_MouseLeave);
		//
		// helpMenuButton
		//
		this.helpMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpMenuButton.BackgroundImage")));
		this.helpMenuButton.Location = new System.Drawing.Point(0, 76);
		this.helpMenuButton.Name = "helpMenuButton";
		this.helpMenuButton.Size = new System.Drawing.Size(130, 18);
		this.helpMenuButton.TabIndex = 3;
		this.helpMenuButton.TabStop = false;
		this.helpMenuButton.Click += new System.EventHandler(this.helpMenuButton_Click);
		this.helpMenuButton.MouseEnter += new System.EventHandler(this.helpMenuButton_MouseEnter);
		this.helpMenuButton.MouseLeave += new System.EventHandler(this.helpMenuButton_MouseLeave);
		//
		// suggestionsMenuButton
		//
		this.suggestionsMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("suggestionsMenuButton.BackgroundImage")));
		this.suggestionsMenuButton.Location = new System.Drawing.Point(0, 94);
		this.suggestionsMenuButton.Name = "suggestionsMenuButton";
		this.suggestionsMenuButton.Size = new System.Drawing.Size(130, 18);
		this.suggestionsMenuButton.TabIndex = 2;
		this.suggestionsMenuButton.TabStop = false;
		this.suggestionsMenuButton.Click += new System.EventHandler(this.suggestionsMenuButton_Click);
		this.suggestionsMenuButton.MouseEnter += new System.EventHandler(this.suggestionsMenuButton_MouseEnter);
		this.suggestionsMenuButton.MouseLeave += new System.EventHandler(this.suggestionsMenuButton_MouseLeave);
		//
		// aboutMenuButton
		//
		this.aboutMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aboutMenuButton.BackgroundImage")));
		this.aboutMenuButton.Location = new System.Drawing.Point(0, 112);
		this.aboutMenuButton.Name = "aboutMenuButton";
		this.aboutMenuButton.Size = new System.Drawing.Size(130, 18);
		this.aboutMenuButton.TabIndex = 1;
		this.aboutMenuButton.TabStop = false;
		this.aboutMenuButton.Click += new System.EventHandler(this.aboutMenuButton_Click);
		this.aboutMenuButton.MouseEnter += new System.EventHandler(this.aboutMenuButton_MouseEnter);
		this.aboutMenuButton.MouseLeave += new System.EventHandler(this.aboutMenuButton_MouseLeave);
		//
		// menuTop
		//
		this.menuTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuTop.BackgroundImage")));
		this.menuTop.Location = new System.Drawing.Point(0, 0);
		this.menuTop.Name = "menuTop";
		this.menuTop.Size = new System.Drawing.Size(130, 4);
		this.menuTop.TabIndex = 6;
		this.menuTop.TabStop = false;
		//
		// menuBottom
		//
		this.menuBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuBottom.BackgroundImage")));
		this.menuBottom.Location = new System.Drawing.Point(0, 130);
		this.menuBottom.Name = "menuBottom";
		this.menuBottom.Size = new System.Drawing.Size(130, 4);
		this.menuBottom.TabIndex = 0;
		this.menuBottom.TabStop = false;
		//
		// menuImageList
		//
		this.menuImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.menuImageList.ImageSize = new System.Drawing.Size(130, 18);
		this.menuImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("menuImageList.ImageStream")));
		this.menuImageList.TransparentColor = System.Drawing.Color.Transparent;
		//
		// resetButton
		//
		this.resetButton.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
		this.resetButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("resetButton.BackgroundImage")));
		this.resetButton.Location = new System.Drawing.Point(597, 46);
		this.resetButton.Name = "resetButton";
		this.resetButton.Size = new System.Drawing.Size(73, 21);
		this.resetButton.TabIndex = 5;
		this.resetButton.TabStop = false;
		this.toolTip.SetToolTip(this.resetButton, "Reset all files in the list back to their original filenames");
		this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
		this.resetButton.MouseEnter += new System.EventHandler(this.resetButton_MouseEnter);
		this.resetButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.resetButton_MouseUp);
		this.resetButton.MouseLeave += new System.EventHandler(this.resetButton_MouseLeave);
		this.resetButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetButton_MouseDown);
		//
		// mainPanel
		//
		this.mainPanel.BackColor = System.Drawing.Color.FromArgb(168, 186, 196);
		this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mainPanel.Controls.Add(this.recursiveCheckbox);
		this.mainPanel.Controls.Add(this.foldersCheckbox);
		this.mainPanel.Controls.Add(this.filesCheckbox);
		this.mainPanel.Controls.Add(this.actionsGroup);
		this.mainPanel.Location = new System.Drawing.Point(272, 70);
		this.mainPanel.Name = "mainPanel";
		this.mainPanel.Size = new System.Drawing.Size(398, 266);
		this.mainPanel.TabIndex = 20;
		//
		// recursiveCheckbox
		//
		this.recursiveCheckbox.Checked = true;
		this.recursiveCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.recursiveCheckbox.ForeColor = System.Drawing.Color.Black;
		this.recursiveCheckbox.Location = new System.Drawing.Point(120, 2);
		this.recursiveCheckbox.Name = "recursiveCheckbox";
		this.recursiveCheckbox.Size = new System.Drawing.Size(75, 23);
		this.recursiveCheckbox.TabIndex = 2;
		this.recursiveCheckbox.Text = "Recursive";
		this.toolTip.SetToolTip(this.recursiveCheckbox, "If checked, all files within subfolders will be added to the list");
		this.recursiveCheckbox.Click += new System.EventHandler(this.foldersCheckbox_Click);
		//
		// foldersCheckbox
		//
		this.foldersCheckbox.ForeColor = System.Drawing.Color.Black;
		this.foldersCheckbox.Location = new System.Drawing.Point(56, 2);
		this.foldersCheckbox.Name = "foldersCheckbox";
		this.foldersCheckbox.Size = new System.Drawing.Size(61, 23);
		this.foldersCheckbox.TabIndex = 1;
		this.foldersCheckbox.Text = "Folders";
		this.toolTip.SetToolTip(this.foldersCheckbox, "Check this box if you want to allow folders to be added to the list");
		this.foldersCheckbox.Click += new System.EventHandler(this.foldersCheckbox_Click);
		//
		// filesCheckbox
		//
		this.filesCheckbox.Checked = true;
		this.filesCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.filesCheckbox.ForeColor = System.Drawing.Color.Black;
		this.filesCheckbox.Location = new System.Drawing.Point(6, 2);
		this.filesCheckbox.Name = "filesCheckbox";
		this.filesCheckbox.Size = new System.Drawing.Size(47, 23);
		this.filesCheckbox.TabIndex = 0;
		this.filesCheckbox.Text = "Files";
		this.toolTip.SetToolTip(this.filesCheckbox, "Check this box if you want to allow files to be added to the list");
		this.filesCheckbox.Click += new System.EventHandler(this.filesCheckbox_Click);
		//
		// actionsGroup
		//
		this.actionsGroup.Controls.Add(this.panel7);
		this.actionsGroup.Controls.Add(this.panel6);
		this.actionsGroup.Controls.Add(this.panel5);
		this.actionsGroup.Controls.Add(this.panel4);
		this.actionsGroup.Controls.Add(this.panel3);
		this.actionsGroup.Controls.Add(this.panel2);
		this.actionsGroup.Controls.Add(this.panel1);
		this.actionsGroup.Location = new System.Drawing.Point(6, 26);
		this.actionsGroup.Name = "actionsGroup";
		this.actionsGroup.Size = new System.Drawing.Size(384, 210);
		this.actionsGroup.TabIndex = 3;
		this.actionsGroup.TabStop = false;
		this.actionsGroup.Text = "Actions";
		//
		// panel7
		//
		this.panel7.Controls.Add(this.extViewButton);
		this.panel7.Controls.Add(this.label2);
		this.panel7.Controls.Add(this.extRemoveRadio);
		this.panel7.Controls.Add(this.extAddRadio);
		this.panel7.Location = new System.Drawing.Point(2, 182);
		this.panel7.Name = "panel7";
		this.panel7.Size = new System.Drawing.Size(380, 22);
		this.panel7.TabIndex = 1;
		this.panel7.Text = "panel1";
		//
		// extViewButton
		//
		this.extViewButton.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
		this.extViewButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("extViewButton.BackgroundImage")));
		this.extViewButton.Enabled = false;
		this.extViewButton.Location = new System.Drawing.Point(344, 2);
		this.extViewButton.Name = "extViewButton";
		this.extViewButton.Size = new System.Drawing.Size(30, 18);
		this.extViewButton.TabIndex = 0;
		this.extViewButton.TabStop = false;
		this.toolTip.SetToolTip(this.extViewButton, "Preview the new file names using Add/Remove Extension");
		this.extViewButton.Click += new System.EventHandler(this.extViewButton_Click);
		this.extViewButton.MouseEnter += new System.EventHandler(this.extViewButton_MouseEnter);
		this.extViewButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.extViewButton_MouseUp);
		this.extViewButton.MouseLeave += new System.EventHandler(this.extViewButton_MouseLeave);
		this.extViewButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.extViewButton_MouseDown);
		//
		// label2
		//
		this.label2.Location = new System.Drawing.Point(106, 4);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(210, 16);
		this.label2.TabIndex = 3;
		this.label2.Text = "file extensions at end of filenames.";
		//
		// extRemoveRadio
		//
		this.extRemoveRadio.Location = new System.Drawing.Point(44, 0);
		this.extRemoveRadio.Name = "extRemoveRadio";
		this.extRemoveRadio.Size = new System.Drawing.Size(64, 23);
		this.extRemoveRadio.TabIndex = 2;
		this.extRemoveRadio.Text = "Remove";
		this.toolTip.SetToolTip(this.extRemoveRadio, "If checked, this will remove each file\'s extension to the end of the filename");
		//
		// extAddRadio
		//
		this.extAddRadio.Checked = true;
		this.extAddRadio.Location = new System.Drawing.Point(2, 0);
		this.extAddRadio.Name = "extAddRadio";
		this.extAddRadio.Size = new System.Drawing.Size(42, 23);
		this.extAddRadio.TabIndex = 1;
		this.extAddRadio.TabStop = true;
		this.extAddRadio.Text = "Add";
		this.toolTip.SetToolTip(this.extAddRadio, "If checked, this will add each file\'s extension to the end of the filename");
		//
		// panel6
		//
		this.panel6.Controls.Add(this.autoNumViewButton);
		this.panel6.Controls.Add(this.autoNumRightRadio);
		this.panel6.Controls.Add(this.autoNumLeftRadio);
		this.panel6.Controls.Add(this.label6);
		this.panel6.Controls.Add(this.autoNumPositionEdit);
		this.panel6.Controls.Add(this.label5);
		this.panel6.Controls.Add(this.autoNumEdit);
		this.panel6.Controls.Add(this.autoNumText);
		this.panel6.Location = new System.Drawing.Point(2, 154);
		this.panel6.Name = "panel6";
		this.panel6.Size = new System.Drawing.Size(380, 22);
		this.panel6.TabIndex = 0;
		this.panel6.Text = "panel1";
		//
		// autoNumViewButton
		//
		this.autoNumViewButton.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
		this.autoNumViewButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("autoNumViewButton.BackgroundImage")));
		this.autoNumViewButton.Enabled = false;
		this.autoNumViewButton.Location = new System.Drawing.Point(344, 2);
		this.autoNumViewButton.Name = "autoNumViewButton";
		this.autoNumViewButton.Size = new System.Drawing.Size(30, 18);
		this.autoNumViewButton.TabIndex = 7;
		this.autoNumViewButton.TabStop = false;
		this.toolTip.SetToolTip(this.autoNumViewButton, "Preview the new file names using Auto-Number");
		this.autoNumViewButton.Click += new System.EventHandler(this.autoNumViewButton_Click);
		this.autoNumViewButton.MouseEnter += new System.EventHandler(this.autoNumViewButton_MouseEnter);
		this.autoNumViewButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.autoNumViewButton_MouseUp);
		this.autoNumViewButton.MouseLeave += new System.EventHandler(this.autoNumViewButton_MouseLeave);
		this.autoNumViewButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.autoNumViewButton_MouseDown);
		//
		// autoNumRightRadio
		//
		this.autoNumRightRadio.Location = new System.Drawing.Point(296, 0);
		this.autoNumRightRadio.Name = "autoNumRightRadio";
		this.autoNumRightRadio.Size = new System.Drawing.Size(44, 23);
		this.autoNumRightRadio.TabIndex = 6;
		this.autoNumRightRadio.Text = "right";
		this.toolTip.SetToolTip(this.autoNumRightRadio, "If checked, positioning will start from the right side of each filename");
		//
		// autoNumLeftRadio
		//
		this.autoNumLeftRadio.Checked = true;
		this.autoNumLeftRadio.Location = new System.Drawing.Point(259, 0);
		this.autoNumLeftRadio.Name = "autoNumLeftRadio";
		this.autoNumLeftRadio.Size = new System.Drawing.Size(37, 23);
		this.autoNumLeftRadio.TabIndex = 5;
		this.autoNumLeftRadio.TabStop = true;
		this.autoNumLeftRadio.Text = "left";
		this.toolTip.SetToolTip(this.autoNumLeftRadio, "If checked, positioning will start from the left side of each filename");
		//
		// label6
		//
		this.label6.Location = new System.Drawing.Point(232, 4);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(33, 16);
		this.label6.TabIndex = 4;
		this.label6.Text = "from";
		//
		// autoNumPositionEdit
		//
		this.autoNumPositionEdit.BackColor = System.Drawing.Color.White;
		this.autoNumPositionEdit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 128);
		this.autoNumPositionEdit.Location = new System.Drawing.Point(202, 0);
		this.autoNumPositionEdit.MaxLength = 2;
		this.autoNumPositionEdit.Name = "autoNumPositionEdit";
		this.autoNumPositionEdit.Size = new System.Drawing.Size(26, 20);
		this.autoNumPositionEdit.TabIndex = 3;
		this.autoNumPositionEdit.Text = "0";
		this.autoNumPositionEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.toolTip.SetToolTip(this.autoNumPositionEdit, "This should be the position where you want the Auto-Numbering to be inserted into the filenames");
		this.autoNumPositionEdit.TextChanged += new System.EventHandler(this.autoNumPositionEdit_TextChanged);
		//
		// label5
		//
		this.label5.Location = new System.Drawing.Point(143, 4);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(61, 16);
		this.label5.TabIndex = 2;
		this.label5.Text = "at position";
		//
		// autoNumEdit
		//
		this.autoNumEdit.BackColor = System.Drawing.Color.White;
		this.autoNumEdit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 128);
		this.autoNumEdit.Location = new System.Drawing.Point(112, 0);
		this.autoNumEdit.Name = "autoNumEdit";
		this.autoNumEdit.Size = new System.Drawing.Size(26, 20);
		this.autoNumEdit.TabIndex = 1;
		this.autoNumEdit.Text = "1";
		this.autoNumEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.toolTip.SetToolTip(this.autoNumEdit, "This should be the number you want the Auto-Numbering sequence to start with");
		this.autoNumEdit.TextChanged += new System.EventHandler(this.autoNumEdit_TextChanged);
		//
		// autoNumText
		//
		this.autoNumText.Location = new System.Drawing.Point(4, 4);
		this.autoNumText.Name = "autoNumText";
		this.autoNumText.Size = new System.Drawing.Size(141, 16);
		this.autoNumText.TabIndex = 0;
		this.autoNumText.Text = "Auto-Num: start with";
		//
		// panel5
		//
		this.panel5.Controls.Add(this.truncateViewButton);
		this.panel5.Controls.Add(this.charactersText);
		this.panel5.Controls.Add(this.truncateEdit);
		this.panel5.Controls.Add(this.truncateText);
		this.panel5.Location = new System.Drawing.Point(2, 126);
		this.panel5.Name = "panel5";
		this.panel5.Size = new System.Drawing.Size(380, 22);
		this.panel5.TabIndex = 2;
		this.panel5.Text = "panel1";
		//
		// truncateViewButton
		//
		this.truncateViewButton.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
		this.truncateViewButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("truncateViewButton.BackgroundImage")));
		this.truncateViewButton.Enabled = false;
		this.truncateViewButton.Location = new System.Drawing.Point(344, 2);
		this.truncateViewButton.Name = "truncateViewButton";
		this.truncateViewButton.Size = new System.Drawing.Size(30, 18);
		this.truncateViewButton.TabIndex = 3;
		this.truncateViewButton.TabStop = false;
		this.toolTip.SetToolTip(this.truncateViewButton, "Preview the new file names using Truncate");
		this.truncateViewButton.Click += new System.EventHandler(this.truncateViewButton_Click);
		this.truncateViewButton.MouseEnter += new System.EventHandler(this.truncateViewButton_MouseEnter);
		this.truncateViewButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.truncateViewButton_MouseUp);
		this.truncateViewButton.MouseLeave += new System.EventHandler(this.truncateViewButton_MouseLeave);
		this.truncateViewButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.truncateViewButton_MouseDown);
		//
		// charactersText
		//
		this.charactersText.Location = new System.Drawing.Point(148, 4);
		this.charactersText.Name = "charactersText";
		this.charactersText.Size = new System.Drawing.Size(62, 16);
		this.charactersText.TabIndex = 2;
		this.charactersText.Text = "characters.";
		//
		// truncateEdit
		//
		this.truncateEdit.BackColor = System.Drawing.Color.White;
		this.truncateEdit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 128);
		this.truncateEdit.Location = new System.Drawing.Point(118, 0);
		this.truncateEdit.MaxLength = 2;
		this.truncateEdit.Name = "truncateEdit";
		this.truncateEdit.Size = new System.Drawing.Size(26, 20);
		this.truncateEdit.TabIndex = 1;
		this.truncateEdit.Text = "";
		this.truncateEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.toolTip.SetToolTip(this.truncateEdit, "This should be the maximum number of characters you want each filename to have");
		this.truncateEdit.TextChanged += new System.EventHandler(this.truncateEdit_TextChanged);
		//
		// truncateText
		//
		this.truncateText.Location = new System.Drawing.Point(4, 4);
		this.truncateText.Name = "truncateText";
		this.truncateText.Size = new System.Drawing.Size(123, 16);
		this.truncateText.TabIndex = 0;
		this.truncateText.Text = "Truncate filenames to";
		//
		// panel4
		//
		this.panel4.Controls.Add(this.casingViewButton);
		this.panel4.Controls.Add(this.casingRandomRadio);
		this.panel4.Controls.Add(this.casingProperRadio);
		this.panel4.Controls.Add(this.casingLowerRadio);
		this.panel4.Controls.Add(this.casingUpperRadio);
		this.panel4.Controls.Add(this.casingText);
		this.panel4.Location = new System.Drawing.Point(2, 98);
		this.panel4.Name = "panel4";
		this.panel4.Size = new System.Drawing.Size(380, 22);
		this.panel4.TabIndex = 3;
		this.panel4.Text = "panel1";
		//
		// casingViewButton
		//
		this.casingViewButton.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
		this.casingViewButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("casingViewButton.BackgroundImage")));
		this.casingViewButton.Enabled = false;
		this.casingViewButton.Location = new System.Drawing.Point(344, 2);
		this.casingViewButton.Name = "casingViewButton";
		this.casingViewButton.Size = new System.Drawing.Size(30, 18);
		this.casingViewButton.TabIndex = 5;
		this.casingViewButton.TabStop = false;
		this.toolTip.SetToolTip(this.casingViewButton, "Preview the new file names using Casing");
		this.casingViewButton.Click += new System.EventHandler(this.casingViewButton_Click);
		this.casingViewButton.MouseEnter += new System.EventHandler(this.casingViewButton_MouseEnter);
		this.casingViewButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.casingViewButton_MouseUp);
		this.casingViewButton.MouseLeave += new System.EventHandler(this.casingViewButton_MouseLeave);
		this.casingViewButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.casingViewButton_MouseDown);
		//
		// casingRandomRadio
		//
		this.casingRandomRadio.Location = new System.Drawing.Point(228, 0);
		this.casingRandomRadio.Name = "casingRandomRadio";
		this.casingRandomRadio.Size = new System.Drawing.Size(69, 23);
		this.casingRandomRadio.TabIndex = 4;
		this.casingRandomRadio.Text = "RaNdOm";
		this.toolTip.SetToolTip(this.casingRandomRadio, "If checked, this will change all filename casing to random casing (this will be different with every view)");
		//
		// casingProperRadio
		//
		this.casingProperRadio.Location = new System.Drawing.Point(168, 0);
		this.casingProperRadio.Name = "casingProperRadio";
		this.casingProperRadio.Size = new System.Drawing.Size(56, 23);
		this.casingProperRadio.TabIndex = 3;
		this.casingProperRadio.Text = "Proper";
		this.toolTip.SetToolTip(this.casingProperRadio, "If checked, this will change all filename casing to proper casing (i.e. \"blue harbor\" to \"Blue Harbor\")");
		//
		// casingLowerRadio
		//
		this.casingLowerRadio.Location = new System.Drawing.Point(114, 0);
		this.casingLowerRadio.Name = "casingLowerRadio";
		this.casingLowerRadio.Size = new System.Drawing.Size(50, 23);
		this.casingLowerRadio.TabIndex = 2;
		this.casingLowerRadio.Text = "lower";
		this.toolTip.SetToolTip(this.casingLowerRadio, "If checked, this will change all filename casing to lowercase");
		//
		// casingUpperRadio
		//
		this.casingUpperRadio.Checked = true;
		this.casingUpperRadio.Location = new System.Drawing.Point(49, 0);
		this.casingUpperRadio.Name = "casingUpperRadio";
		this.casingUpperRadio.Size = new System.Drawing.Size(61, 23);
		this.casingUpperRadio.TabIndex = 1;
		this.casingUpperRadio.TabStop = true;
		this.casingUpperRadio.Text = "UPPER";
		this.toolTip.SetToolTip(this.casingUpperRadio, "If checked, this will change all filename casing to uppercase");
		//
		// casingText
		//
		this.casingText.Location = new System.Drawing.Point(4, 4);
		this.casingText.Name = "casingText";
		this.casingText.Size = new System.Drawing.Size(45, 16);
		this.casingText.TabIndex = 0;
		this.casingText.Text = "Casing:";
		//
		// panel3
		//
		this.panel3.Controls.Add(this.trimViewButton);
		this.panel3.Controls.Add(this.trimRightRadio);
		this.panel3.Controls.Add(this.trimLeftRadio);
		this.panel3.Controls.Add(this.label3);
		this.panel3.Controls.Add(this.trimEdit);
		this.panel3.Controls.Add(this.trimText);
		this.panel3.Location = new System.Drawing.Point(2, 70);
		this.panel3.Name = "panel3";
		this.panel3.Size = new System.Drawing.Size(380, 22);
		this.panel3.TabIndex = 4;
		this.panel3.Text = "panel1";
		//
		// trimViewButton
		//
		this.trimViewButton.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
		this.trimViewButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trimViewButton.BackgroundImage")));
		this.trimViewButton.Enabled = false;
		this.trimViewButton.Location = new System.Drawing.Point(344, 2);
		this.trimViewButton.Name = "trimViewButton";
		this.trimViewButton.Size = new System.Drawing.Size(30, 18);
		this.trimViewButton.TabIndex = 5;
		this.trimViewButton.TabStop = false;
		this.toolTip.SetToolTip(this.trimViewButton, "Preview the new file names using Trim");
		this.trimViewButton.Click += new System.EventHandler(this.trimViewButton_Click);
		this.trimViewButton.MouseEnter += new System.EventHandler(this.trimViewButton_MouseEnter);
		this.trimViewButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trimViewButton_MouseUp);
		this.trimViewButton.MouseLeave += new System.EventHandler(this.trimViewButton_MouseLeave);
		this.trimViewButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trimViewButton_MouseDown);
		//
		// trimRightRadio
		//
		this.trimRightRadio.Location = new System.Drawing.Point(193, 0);
		this.trimRightRadio.Name = "trimRightRadio";
		this.trimRightRadio.Size = new System.Drawing.Size(44, 23);
		this.trimRightRadio.TabIndex = 4;
		this.trimRightRadio.Text = "right";
		this.toolTip.SetToolTip(this.trimRightRadio, "If checked, positioning will start from the right side of each filename");
		//
		// trimLeftRadio
		//
		this.trimLeftRadio.Checked = true;
		this.trimLeftRadio.Location = new System.Drawing.Point(155, 0);
		this.trimLeftRadio.Name = "trimLeftRadio";
		this.trimLeftRadio.Size = new System.Drawing.Size(38, 23);
		this.trimLeftRadio.TabIndex = 3;
		this.trimLeftRadio.TabStop = true;
		this.trimLeftRadio.Text = "left";
		this.toolTip.SetToolTip(this.trimLeftRadio, "If checked, trimming will start from the left side of each filename");
		//
		// label3
		//
		this.label3.Location = new System.Drawing.Point(61, 4);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(94, 16);
		this.label3.TabIndex = 2;
		this.label3.Text = "character(s) from";
		//
		// trimEdit
		//
		this.trimEdit.BackColor = System.Drawing.Color.White;
		this.trimEdit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 128);
		this.trimEdit.Location = new System.Drawing.Point(33, 0);
		this.trimEdit.MaxLength = 2;
		this.trimEdit.Name = "trimEdit";
		this.trimEdit.Size = new System.Drawing.Size(26, 20);
		this.trimEdit.TabIndex = 1;
		this.trimEdit.Text = "0";
		this.trimEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.toolTip.SetToolTip(this.trimEdit, "This should be the number of characters you want to trim from each filename");
		this.trimEdit.TextChanged += new System.EventHandler(this.trimEdit_TextChanged);
		//
		// trimText
		//
		this.trimText.Location = new System.Drawing.Point(4, 4);
		this.trimText.Name = "trimText";
		this.trimText.Size = new System.Drawing.Size(28, 16);
		this.trimText.TabIndex = 0;
		this.trimText.Text = "Trim";
		//
		// panel2
		//
		this.panel2.Controls.Add(this.insertViewButton);
		this.panel2.Controls.Add(this.insertRightRadio);
		this.panel2.Controls.Add(this.insertLeftRadio);
		this.panel2.Controls.Add(this.fromText);
		this.panel2.Controls.Add(this.insertPositionEdit);
		this.panel2.Controls.Add(this.label1);
		this.panel2.Controls.Add(this.insertEdit);
		this.panel2.Controls.Add(this.insertText);
		this.panel2.Location = new System.Drawing.Point(2, 42);
		this.panel2.Name = "panel2";
		this.panel2.Size = new System.Drawing.Size(380, 22);
		this.panel2.TabIndex = 5;
		this.panel2.Text = "panel1";
		//
		// insertViewButton
		//
		this.insertViewButton.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
		this.insertViewButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("insertViewButton.BackgroundImage")));
		this.insertViewButton.Enabled = false;
		this.insertViewButton.Location = new System.Drawing.Point(344, 2);
		this.insertViewButton.Name = "insertViewButton";
		this.insertViewButton.Size = new System.Drawing.Size(30, 18);
		this.insertViewButton.TabIndex = 7;
		this.insertViewButton.TabStop = false;
		this.toolTip.SetToolTip(this.insertViewButton, "Preview the new file names using Insert");
		this.insertViewButton.Click += new System.EventHandler(this.insertViewButton_Click);
		this.insertViewButton.MouseEnter += new System.EventHandler(this.insertViewButton_MouseEnter);
		this.insertViewButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.insertViewButton_MouseUp);
		this.insertViewButton.MouseLeave += new System.EventHandler(this.insertViewButton_MouseLeave);
		this.insertViewButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.insertViewButton_MouseDown);
		//
		// insertRightRadio
		//
		this.insertRightRadio.Location = new System.Drawing.Point(273, 0);
		this.insertRightRadio.Name = "insertRightRadio";
		this.insertRightRadio.Size = new System.Drawing.Size(44, 23);
		this.insertRightRadio.TabIndex = 6;
		this.insertRightRadio.Text = "right";
		this.toolTip.SetToolTip(this.insertRightRadio, "If checked, positioning will start from the right side of each filename");
		//
		// insertLeftRadio
		//
		this.insertLeftRadio.Checked = true;
		this.insertLeftRadio.Location = new System.Drawing.Point(235, 0);
		this.insertLeftRadio.Name = "insertLeftRadio";
		this.insertLeftRadio.Size = new System.Drawing.Size(38, 23);
		this.insertLeftRadio.TabIndex = 5;
		this.insertLeftRadio.TabStop = true;
		this.insertLeftRadio.Text = "left";
		this.toolTip.SetToolTip(this.insertLeftRadio, "If checked, positioning will start from the left side of each filename");
		//
		// fromText
		//
		this.fromText.Location = new System.Drawing.Point(203, 4);
		this.fromText.Name = "fromText";
		this.fromText.Size = new System.Drawing.Size(32, 16);
		this.fromText.TabIndex = 4;
		this.fromText.Text = "from";
		//
		// insertPositionEdit
		//
		this.insertPositionEdit.BackColor = System.Drawing.Color.White;
		this.insertPositionEdit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 128);
		this.insertPositionEdit.Location = new System.Drawing.Point(173, 0);
		this.insertPositionEdit.MaxLength = 2;
		this.insertPositionEdit.Name = "insertPositionEdit";
		this.insertPositionEdit.Size = new System.Drawing.Size(26, 20);
		this.insertPositionEdit.TabIndex = 3;
		this.insertPositionEdit.Text = "0";
		this.insertPositionEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.toolTip.SetToolTip(this.insertPositionEdit, "This should be the position where you want the text inserted into the filenames");
		this.insertPositionEdit.TextChanged += new System.EventHandler(this.insertPositionEdit_TextChanged);
		//
		// label1
		//
		this.label1.Location = new System.Drawing.Point(134, 4);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(45, 16);
		this.label1.TabIndex = 2;
		this.label1.Text = "at pos.";
		//
		// insertEdit
		//
		this.insertEdit.BackColor = System.Drawing.Color.White;
		this.insertEdit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 128);
		this.insertEdit.Location = new System.Drawing.Point(59, 0);
		this.insertEdit.Name = "insertEdit";
		this.insertEdit.Size = new System.Drawing.Size(74, 20);
		this.insertEdit.TabIndex = 1;
		this.insertEdit.Text = "";
		this.toolTip.SetToolTip(this.insertEdit, "This should be the text you want to insert in the filenames");
		this.insertEdit.TextChanged += new System.EventHandler(this.insertEdit_TextChanged);
		//
		// insertText
		//
		this.insertText.Location = new System.Drawing.Point(4, 4);
		this.insertText.Name = "insertText";
		this.insertText.Size = new System.Drawing.Size(61, 16);
		this.insertText.TabIndex = 0;
		this.insertText.Text = "Insert text";
		//
		// panel1
		//
		this.panel1.Controls.Add(this.replaceViewButton);
		this.panel1.Controls.Add(this.replaceWithEdit);
		this.panel1.Controls.Add(this.withText);
		this.panel1.Controls.Add(this.replaceEdit);
		this.panel1.Controls.Add(this.replaceText);
		this.panel1.Location = new System.Drawing.Point(2, 14);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(380, 22);
		this.panel1.TabIndex = 6;
		this.panel1.Text = "panel1";
		//
		// replaceViewButton
		//
		this.replaceViewButton.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
		this.replaceViewButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("replaceViewButton.BackgroundImage")));
		this.replaceViewButton.Enabled = false;
		this.replaceViewButton.Location = new System.Drawing.Point(344, 2);
		this.replaceViewButton.Name = "replaceViewButton";
		this.replaceViewButton.Size = new System.Drawing.Size(30, 18);
		this.replaceViewButton.TabIndex = 4;
		this.replaceViewButton.TabStop = false;
		this.toolTip.SetToolTip(this.replaceViewButton, "Preview the new file names using Replace");
		this.replaceViewButton.Click += new System.EventHandler(this.replaceViewButton_Click);
		this.replaceViewButton.MouseEnter += new System.EventHandler(this.replaceViewButton_MouseEnter);
		this.replaceViewButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.replaceViewButton_MouseUp);
		this.replaceViewButton.MouseLeave += new System.EventHandler(this.replaceViewButton_MouseLeave);
		this.replaceViewButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.replaceViewButton_MouseDown);
		//
		// replaceWithEdit
		//
		this.replaceWithEdit.BackColor = System.Drawing.Color.White;
		this.replaceWithEdit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 128);
		this.replaceWithEdit.Location = new System.Drawing.Point(178, 0);
		this.replaceWithEdit.Name = "replaceWithEdit";
		this.replaceWithEdit.Size = new System.Drawing.Size(74, 20);
		this.replaceWithEdit.TabIndex = 3;
		this.replaceWithEdit.Text = "";
		this.toolTip.SetToolTip(this.replaceWithEdit, "This should be the text you want to replace with in the filenames");
		//
		// withText
		//
		this.withText.Location = new System.Drawing.Point(151, 4);
		this.withText.Name = "withText";
		this.withText.Size = new System.Drawing.Size(24, 16);
		this.withText.TabIndex = 2;
		this.withText.Text = "with";
		//
		// replaceEdit
		//
		this.replaceEdit.BackColor = System.Drawing.Color.White;
		this.replaceEdit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 128);
		this.replaceEdit.Location = new System.Drawing.Point(73, 0);
		this.replaceEdit.Name = "replaceEdit";
		this.replaceEdit.Size = new System.Drawing.Size(74, 20);
		this.replaceEdit.TabIndex = 1;
		this.replaceEdit.Text = "";
		this.toolTip.SetToolTip(this.replaceEdit, "This should be the text you are looking for in the filenames");
		this.replaceEdit.TextChanged += new System.EventHandler(this.replaceEdit_TextChanged);
		//
		// replaceText
		//
		this.replaceText.Location = new System.Drawing.Point(4, 4);
		this.replaceText.Name = "replaceText";
		this.replaceText.Size = new System.Drawing.Size(67, 16);
		this.replaceText.TabIndex = 0;
		this.replaceText.Text = "Replace text";
		//
		// tinyButtonImageList
		//
		this.tinyButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.tinyButtonImageList.ImageSize = new System.Drawing.Size(30, 18);
		this.tinyButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tinyButtonImageList.ImageStream")));
		this.tinyButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
		//
		// toolTipTimer
		//
		this.toolTipTimer.Enabled = true;
		this.toolTipTimer.Interval = 2000;
		this.toolTipTimer.Tick += new System.EventHandler(this.toolTipTimer_Tick);
		//
		// folderBrowserDialog
		//
		this.folderBrowserDialog.Description = "Please select the folder you wish to obtain files from for Renaming.";
		//
		// childSmallButtonImageList
		//
		this.childSmallButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.childSmallButtonImageList.ImageSize = new System.Drawing.Size(73, 21);
		this.childSmallButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("childSmallButtonImageList.ImageStream")));
		this.childSmallButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
		//
		// childWelcomeButtonImageList
		//
		this.childWelcomeButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.childWelcomeButtonImageList.ImageSize = new System.Drawing.Size(199, 22);
		this.childWelcomeButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("childWelcomeButtonImageList.ImageStream")));
		this.childWelcomeButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
		//
		// childLargeButtonImageList
		//
		this.childLargeButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.childLargeButtonImageList.ImageSize = new System.Drawing.Size(100, 21);
		this.childLargeButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("childLargeButtonImageList.ImageStream")));
		this.childLargeButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
		//
		// sortDropDown
		//
		this.sortDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.sortDropDown.ForeColor = System.Drawing.Color.Navy;
		this.sortDropDown.Items.AddRange(new object[] {
														  "- Sort -",
														  "Name +",
														  "Name -",
														  "Path +",
														  "Path -",
														  "Ext +",
														  "Ext -",
														  "Size +",
														  "Size -"});
		this.sortDropDown.Location = new System.Drawing.Point(118, 46);
		this.sortDropDown.MaxDropDownItems = 15;
		this.sortDropDown.Name = "sortDropDown";
		this.sortDropDown.Size = new System.Drawing.Size(65, 21);
		this.sortDropDown.TabIndex = 22;
		this.sortDropDown.SelectedIndexChanged += new System.EventHandler(this.sortDropDown_SelectedIndexChanged);
		//
		// Main
		//
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
		this.ClientSize = new System.Drawing.Size(680, 390);
		this.Controls.Add(this.sortDropDown);
		this.Controls.Add(this.resetButton);
		this.Controls.Add(this.openButton);
		this.Controls.Add(this.mainPanel);
		this.Controls.Add(this.optionsButton);
		this.Controls.Add(this.minimizeButton);
		this.Controls.Add(this.closeButton);
		this.Controls.Add(this.processButton);
		this.Controls.Add(this.clearButton);
		this.Controls.Add(this.progressText);
		this.Controls.Add(this.directoryList);
		this.Controls.Add(this.progressBar);
		this.Controls.Add(this.background);
		this.Controls.Add(this.menuPanel);
		this.ForeColor = System.Drawing.Color.Black;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "Main";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.mainPanel.ResumeLayout(false);
		this.actionsGroup.ResumeLayout(false);
		this.panel7.ResumeLayout(false);
		this.panel6.ResumeLayout(false);
		this.panel5.ResumeLayout(false);
		this.panel4.ResumeLayout(false);
		this.panel3.ResumeLayout(false);
		this.panel2.ResumeLayout(false);
		this.panel1.ResumeLayout(false);
		this.menuPanel.ResumeLayout(false);
		this.ResumeLayout(false);

	}

	/// <summary>
	/// The main entry point for the application.
	/// </summary>
	[STAThread]
	public static void main(String[] args)
	{
		// Runs the message loop on a new Main form until it closes.
		Application.Run(new Main());
	}

	/// <summary>
	/// Reverses dirList through a copy, because writing over the vector while reading from its
	/// other end would overwrite entries not yet read. Only dirList changes, and the caller
	/// rebuilds directoryList afterwards.
	/// </summary>
	private void reverseList()
	{
		String[] tempList = new String[dirList.size()];
		dirList.copyInto(tempList);
		for(int i=0;i<dirList.size();i++)
		{
			dirList.setElementAt(tempList[tempList.Length-i-1],i);
		}
	}
	
	/// <summary>
	/// Builds a vector of file names at the same indices as dirList and passes both to
	/// Sort.quickSort. The sort cases depend on that call to reorder dirList by these keys.
	/// </summary>
	private void nameSort()
	{
		Vector tempList = new Vector();
		for(int i=0;i<dirList.size();i++)
		{
			tempList.addElement(Functions.getNameFromPath(dirList.elementAt(i).ToString(),"\\"));
		}
		Sort.quickSort(tempList,dirList);
	}

	private void extSort()
	{
		Vector tempList = new Vector();
		for(int i=0;i<dirList.size();i++)
		{
			tempList.addElement(Functions.getExtOnly(dirList.elementAt(i).ToString()));
		}
		Sort.quickSort(tempList,dirList);
	}
	
	private void sizeSort()
	{
		// Size keys are the lengths reported by java.io.File, held in a long array rather than a
		// Vector.
		long[] tempList = new long[dirList.size()];
		for(int i=0;i<dirList.size();i++)
		{
			java.io.File f = new java.io.File(dirList.elementAt(i).ToString());
			tempList[i] = f.length();
		}
		Sort.quickSort(tempList,dirList);
	}

	/// <summary>
	/// Index 0 is the "- Sort -" entry and does nothing, so the constructor setting it leaves the
	/// list alone. Each descending case sorts ascending and then reverses. Choosing the entry that
	/// is already selected raises no change event, so sorting again after loading more items needs
	/// another choice first.
	/// </summary>
	private void sortDropDown_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if(sortDropDown.SelectedIndex != 0 && directoryList.Items.Count > 0)
		{
			switch(sortDropDown.SelectedIndex)
			{
				case 1: //Name +
					nameSort();
					break;
				case 2: //Name -
					nameSort();
					reverseList();
					break;
				case 3: //Path +
					// For a path sort, the stored paths serve as both the keys and the list being
					// reordered.
					Sort.quickSort(dirList,dirList);
					break;
				case 4: //Path -
					Sort.quickSort(dirList,dirList);
					reverseList();
					break;
				case 5: //Ext +
					extSort();
					break;
				case 6: //Ext -
					extSort();
					reverseList();
					break;
				case 7: //Size +
					sizeSort();
					break;
				case 8: //Size -
					sizeSort();
					reverseList();
					break;
			}
			// Rebuilding from dirList keeps the two lists at matching indices after the reorder,
			// but it replaces any preview edits with the stored names.
			directoryList.Items.Clear();
			for(int i=0;i<dirList.size();i++)
			{
				directoryList.Items.Add(Functions.getNameFromPath(dirList.elementAt(i).ToString(),"\\"));
			}
		}
	}
}
