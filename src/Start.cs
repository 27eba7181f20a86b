using System;

/// <summary>
/// The entry point: J# took Main.main, C# takes a static Main, which the class Main can't hold.
/// </summary>
public class Start
{
	[STAThread]
	static void Main(String[] args)
	{
		global::Main.main(args);
	}
}
