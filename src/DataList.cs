/*
 * Holds what one setAll call fills in. Until that call the strings are empty, numUses is 0, and
 * the parent, icon and image lists are null. Getters return everything except the three image
 * lists, which are only stored here. numUses is the one value that can also change after setAll.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// What the child windows are given of the program: its main window, name, figures and look.
/// </summary>
public class DataList
{
	/// <summary>
	/// The program's main window: Welcome and Registration enable, disable or dispose it through
	/// getParent, so it must be set before either window is made.
	/// </summary>
	private Form parent;
	private String progName = "";
	private String progID = "";
	private String version = "";
	private String price = "";
	/// <summary>
	/// Shown by Welcome as the number of times the program was used.
	/// </summary>
	private int numUses = 0;
	private Color foreColor;
	private Color backColor;
	private Icon icon;
	private ImageList smallButtonImageList;
	private ImageList welcomeButtonImageList;
	private ImageList largeButtonImageList;

	public DataList(){}

	public void setAll(Form parent, String progName, String progID, String version, String price, int numUses,
		Color foreColor, Color backColor, Icon icon, ImageList smallButtonImageList, ImageList welcomeButtonImageList,
		ImageList largeButtonImageList)
	{
		this.parent = parent;
		this.progName = progName;
		this.progID = progID;
		this.version = version;
		this.price = price;
		this.numUses = numUses;
		this.foreColor = foreColor;
		this.backColor = backColor;
		this.icon = icon;
		this.smallButtonImageList = smallButtonImageList;
		this.welcomeButtonImageList = welcomeButtonImageList;
		this.largeButtonImageList = largeButtonImageList;
	}

	public Form getParent()
	{
		return parent;
	}

	public String getProgName()
	{
		return progName;
	}

	public String getProgID()
	{
		return progID;
	}

	public String getVersion()
	{
		return version;
	}

	public String getPrice()
	{
		return price;
	}

	public int getNumUses()
	{
		return numUses;
	}

	public void setNumUses(int numUses)
	{
		this.numUses = numUses;
	}

	public Color getForeColor()
	{
		return foreColor;
	}

	public Color getBackColor()
	{
		return backColor;
	}

	public Icon getIcon()
	{
		return icon;
	}
}
