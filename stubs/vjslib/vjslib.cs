// Stand-in for the Visual J# class library (vjslib): only the members Renamer calls, behaving as
// J# does on Windows. Paths use "\\" as the separator; the work is done through System.IO, which
// under Mono needs MONO_IOMAP=all to read such paths.
namespace java.util
{
	public class Vector
	{
		private global::System.Collections.ArrayList elements = new global::System.Collections.ArrayList();

		public void addElement(object obj)
		{
			elements.Add(obj);
		}

		public object elementAt(int index)
		{
			return elements[index];
		}

		public void setElementAt(object obj, int index)
		{
			elements[index] = obj;
		}

		public void removeElementAt(int index)
		{
			elements.RemoveAt(index);
		}

		public void removeAllElements()
		{
			elements.Clear();
		}

		public int size()
		{
			return elements.Count;
		}

		public void copyInto(object[] anArray)
		{
			elements.CopyTo(anArray);
		}
	}
}

namespace java.io
{
	public class File
	{
		private string path;

		public File(string pathname)
		{
			path = pathname;
		}

		public bool exists()
		{
			return isFile() || isDirectory();
		}

		public bool isFile()
		{
			return global::System.IO.File.Exists(path);
		}

		public bool isDirectory()
		{
			return global::System.IO.Directory.Exists(path);
		}

		/// <summary>
		/// The size in bytes; 0 for a folder or a missing file.
		/// </summary>
		public long length()
		{
			return isFile() ? new global::System.IO.FileInfo(path).Length : 0;
		}

		/// <summary>
		/// The names of the folder's entries in name order, or null when the path is no folder or
		/// can't be read.
		/// </summary>
		public string[] list()
		{
			if(!isDirectory())
			{
				return null;
			}
			string[] names;
			try
			{
				names = global::System.IO.Directory.GetFileSystemEntries(path);
			}
			catch(global::System.Exception)
			{
				return null;
			}
			for(int i=0;i<names.Length;i++)
			{
				names[i] = new File(names[i]).getName();
			}
			global::System.Array.Sort(names,global::System.StringComparer.OrdinalIgnoreCase);
			return names;
		}

		/// <summary>
		/// Returns false instead of throwing when the rename fails.
		/// </summary>
		public bool renameTo(File dest)
		{
			// A rename to its own path leaves it as it is, as on Windows; Mono's Directory.Move
			// refuses it.
			if(path.Equals(dest.path))
			{
				return exists();
			}
			try
			{
				if(isDirectory())
				{
					global::System.IO.Directory.Move(path,dest.path);
				}
				else
				{
					global::System.IO.File.Move(path,dest.path);
				}
				return true;
			}
			catch(global::System.Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// The full path with "\\" as the separator and no separator at its end.
		/// </summary>
		public string getAbsolutePath()
		{
			string full = global::System.IO.Path.GetFullPath(path).Replace('/','\\');
			return full.Length > 1 ? full.TrimEnd('\\') : full;
		}

		public string getName()
		{
			string full = path.Replace('/','\\').TrimEnd('\\');
			return full.Substring(full.LastIndexOf('\\')+1);
		}
	}
}

namespace java.lang
{
	public class System
	{
		/// <summary>
		/// Milliseconds since 1970-01-01 UTC.
		/// </summary>
		public static long currentTimeMillis()
		{
			return (global::System.DateTime.UtcNow.Ticks-new global::System.DateTime(1970,1,1,0,0,0,global::System.DateTimeKind.Utc).Ticks)/10000;
		}
	}
}
