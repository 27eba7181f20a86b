using System.Windows.Forms;

public class Info{
	public Info(){}
	static public string getWebsite(){
		return "http://www.renamer-vendor.example";
	}
	static public string getProgVersion(){
		return "1.6.0";
	}
	static public string getBuildYear(){
		return "2004";
	}
	static public string getProgGroup(){
		return "Lorveto-File";
	}
	static public string getProgName(){
		return "Renamer";
	}
	static public string getProgID(){
		return "2";
	}
	static public string getHelpSite(){
		return getWebsite() + "/catalog/help.php";
	}
	/// <summary>
	/// Yields "Lorveto-File Renamer.conf"; the name is built from group and product name, so
	/// changing either renames the settings file the program looks for.
	/// </summary>
	static public string getConfigFile(){
		return getProgGroup() + " " + getProgName() + ".conf";
	}
	static public string getLogFile(){
		return getProgGroup() + " " + getProgName() + ".logs";
	}
	static public string getPrice(){
		return "$14.95";
	}
	/// <summary>
	/// Trial length is in days.
	/// </summary>
	static public int getExpDays(){
		return 60;
	}
}
