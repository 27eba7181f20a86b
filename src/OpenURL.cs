using System;
using System.Diagnostics;

public class OpenURL
{
	public OpenURL(){}

	/// <summary>
	/// Opens url in the browser through the system shell; where the shell can't (Mono), through
	/// xdg-open.
	/// </summary>
	static public void openBrowser(String url)
	{
		try
		{
			Process.Start(url);
		}
		catch(Exception)
		{
			Process.Start("xdg-open","\""+url+"\"");
		}
	}
}
