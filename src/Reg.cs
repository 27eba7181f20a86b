using System;
using System.Globalization;
using System.Net;
using Microsoft.Win32;

/// <summary>
/// The registration and trial record of a program, kept in the registry under
/// HKEY_CURRENT_USER\Software\&lt;program group&gt;\&lt;program name&gt;.
/// </summary>
public class Reg
{
	static private readonly String DATE_FORMAT = "yyyy-MM-dd";

	public Reg(){}

	/// <summary>
	/// Reads the record; on the first run the trial starts today.
	/// </summary>
	static public void readData(String progName)
	{
		RegistryKey record = Registry.CurrentUser.CreateSubKey(getRecordPath(progName));
		if(record.GetValue("TrialStart") == null)
		{
			record.SetValue("TrialStart",DateTime.Today.ToString(DATE_FORMAT,CultureInfo.InvariantCulture));
		}
		record.Close();
	}

	/// <summary>
	/// True only when the record holds the name and key that the licence server accepted.
	/// </summary>
	static public bool getRegistered(String progName)
	{
		return getUserName(progName).Length > 0 && getValue(progName,"Key").Length > 0;
	}

	static public String getUserName(String progName)
	{
		return getValue(progName,"Name");
	}

	/// <summary>
	/// The trial's length less the whole days since its start, never below 0; a start that can't
	/// be read leaves no days.
	/// </summary>
	static public int getDaysLeft(String progName)
	{
		DateTime start;
		if(!DateTime.TryParseExact(getValue(progName,"TrialStart"),DATE_FORMAT,CultureInfo.InvariantCulture,DateTimeStyles.None,out start))
		{
			return 0;
		}
		return Math.Max(0,Math.Min(Info.getExpDays(),Info.getExpDays()-(DateTime.Today-start).Days));
	}

	/// <summary>
	/// Asks the licence server whether name and key are valid and stores them only when they are.
	/// A server out of reach throws a WebException.
	/// </summary>
	static public bool register(String progName, String progID, String name, String key)
	{
		String answer = new WebClient().DownloadString(Info.getWebsite()+"/catalog/register.php?product_id="+Uri.EscapeDataString(progID)+
			"&name="+Uri.EscapeDataString(name)+"&key="+Uri.EscapeDataString(key));
		if(!answer.Trim().Equals("valid"))
		{
			return false;
		}
		RegistryKey record = Registry.CurrentUser.CreateSubKey(getRecordPath(progName));
		record.SetValue("Name",name);
		record.SetValue("Key",key);
		record.Close();
		return true;
	}

	static private String getRecordPath(String progName)
	{
		return "Software\\"+Info.getProgGroup()+"\\"+progName;
	}

	static private String getValue(String progName, String field)
	{
		RegistryKey record = Registry.CurrentUser.OpenSubKey(getRecordPath(progName));
		if(record == null)
		{
			return "";
		}
		Object value = record.GetValue(field);
		record.Close();
		return value == null ? "" : value.ToString();
	}
}
