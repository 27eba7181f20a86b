using System;
using System.IO;

/// <summary>
/// Writes one text file at a time: makePrinter or makePrinterAppend, then println, then close.
/// </summary>
public class PrintFile
{
	static private StreamWriter writer;

	public PrintFile(){}

	static public void makePrinter(String path)
	{
		writer = new StreamWriter(path,false);
	}

	static public void makePrinterAppend(String path)
	{
		writer = new StreamWriter(path,true);
	}

	static public void println(String line)
	{
		writer.WriteLine(line);
	}

	static public void close()
	{
		writer.Close();
	}
}
