using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using java.util;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the real Main in a folder of its own and reaches its private handlers and fields.
/// </summary>
static class Harness
{
	public const BindingFlags ALL = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

	public static string newFolder()
	{
		string folder = Path.Combine(Path.GetTempPath(), "renamer-tests", Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		return folder;
	}

	/// <summary>
	/// Starts Main with folder as its working folder, as the program starts, and closes every
	/// other window so that each test begins with Main alone.
	/// </summary>
	public static Main start(string folder)
	{
		closeAll();
		Environment.CurrentDirectory = folder;
		Main main = new Main();
		main.Show();
		Application.DoEvents();
		return main;
	}

	/// <summary>
	/// Starts Main and answers Welcome with Continue, as a user in the trial does.
	/// </summary>
	public static Main startAndContinue(string folder)
	{
		Main main = start(folder);
		click(window<Welcome>(), "continueButton_Click");
		return main;
	}

	public static Main startWithFiles(string folder, params string[] files)
	{
		string items = Path.Combine(folder, "items");
		foreach(string file in files)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(items, file)));
			File.WriteAllText(Path.Combine(items, file), file);
		}
		Main main = startAndContinue(folder);
		java.io.File dir = new java.io.File(items);
		call(main, "getFileList", dir, dir, true);
		return main;
	}

	public static object call(object target, string method, params object[] args)
	{
		try
		{
			return target.GetType().GetMethod(method, ALL).Invoke(target, args);
		}
		catch(TargetInvocationException e)
		{
			System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			throw;
		}
	}

	public static void click(object target, string handler)
	{
		call(target, handler, null, EventArgs.Empty);
	}

	public static T field<T>(object target, string name)
	{
		return (T)target.GetType().GetField(name, ALL).GetValue(target);
	}

	public static string[] shown(Main main)
	{
		return main.directoryList.Items.Cast<object>().Select(item => item.ToString()).ToArray();
	}

	public static string[] stored(Main main)
	{
		Vector dirList = field<Vector>(main, "dirList");
		string[] paths = new string[dirList.size()];
		dirList.copyInto(paths);
		return paths;
	}

	public static T window<T>() where T : Form
	{
		return Application.OpenForms.OfType<T>().LastOrDefault();
	}

	public static void closeAll()
	{
		foreach(Form form in Application.OpenForms.Cast<Form>().ToArray())
		{
			form.Dispose();
		}
	}
}
