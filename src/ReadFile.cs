using System;
using System.IO;
using java.util;

public class ReadFile
{
	public ReadFile(){}

	/// <summary>
	/// The file's lines, or an empty Vector when it can't be read.
	/// </summary>
	static public Vector readFile(String path)
	{
		Vector lines = new Vector();
		try
		{
			StreamReader reader = new StreamReader(path);
			String line;
			while((line = reader.ReadLine()) != null)
			{
				lines.addElement(line);
			}
			reader.Close();
		}
		catch(Exception)
		{
		}
		return lines;
	}
}
