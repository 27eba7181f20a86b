using System;
using java.util;

public class Functions
{
	public Functions(){}

	/// <summary>
	/// Settings lines are "field=value": the field is the text before the first "=".
	/// </summary>
	static public String getConfField(String line)
	{
		int index = line.IndexOf("=");
		return index > -1 ? line.Substring(0,index) : line;
	}

	/// <summary>
	/// The text after the first "=", or "" when the line has none.
	/// </summary>
	static public String getConfValue(String line)
	{
		int index = line.IndexOf("=");
		return index > -1 ? line.Substring(index+1) : "";
	}

	/// <summary>
	/// Replaces the line of field, or appends one when conf has none.
	/// </summary>
	static public Vector setConfValue(Vector conf, String field, String value)
	{
		for(int i=0;i<conf.size();i++)
		{
			if(getConfField(conf.elementAt(i).ToString()).Equals(field))
			{
				conf.setElementAt(field+"="+value,i);
				return conf;
			}
		}
		conf.addElement(field+"="+value);
		return conf;
	}

	static public String addSlash(String path, String slash)
	{
		return path.EndsWith(slash) ? path : path+slash;
	}

	/// <summary>
	/// The path up to and including its last slash, or "" when it has none.
	/// </summary>
	static public String getPathOnly(String path, String slash)
	{
		return path.Substring(0,path.LastIndexOf(slash)+1);
	}

	static public String getNameFromPath(String path, String slash)
	{
		return path.Substring(path.LastIndexOf(slash)+1);
	}

	static public String[] getNamesFromPaths(Vector paths, String slash)
	{
		String[] names = new String[paths.size()];
		for(int i=0;i<paths.size();i++)
		{
			names[i] = getNameFromPath(paths.elementAt(i).ToString(),slash);
		}
		return names;
	}

	/// <summary>
	/// The extension of the last name in path with its dot, or "" when it has none.
	/// </summary>
	static public String getExtOnly(String path)
	{
		String name = getNameFromPath(path,"\\");
		int dot = name.LastIndexOf(".");
		return dot > -1 ? name.Substring(dot) : "";
	}

	/// <summary>
	/// The path itself when it has at most max characters; else "..." stands for the middle
	/// folders, keeping the start of the path and the name, so that max characters remain.
	/// </summary>
	static public String getFileNameFormatted(String path, int max, String slash)
	{
		if(path.Length <= max)
		{
			return path;
		}
		String end = "..."+slash+getNameFromPath(path,slash);
		if(end.Length >= max)
		{
			return "..."+path.Substring(path.Length-max+3);
		}
		return path.Substring(0,max-end.Length)+end;
	}

	/// <summary>
	/// "N bytes" under 1 KB, else KB under 1 MB, else MB, with decimals places.
	/// </summary>
	static public String displayFileSize(double bytes, int decimals)
	{
		String format = "F"+decimals;
		if(bytes < 1024)
		{
			return bytes+" bytes";
		}
		else if(bytes < 1048576)
		{
			return (bytes/1024).ToString(format)+" KB";
		}
		return (bytes/1048576).ToString(format)+" MB";
	}

	/// <summary>
	/// The local date and time of a currentTimeMillis value, as "yyyy-MM-dd HH:mm:ss".
	/// </summary>
	static public String formatDate(long millis)
	{
		return new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds(millis).ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
	}
}
