/*
 * Checks the shared helper classes on their own, without starting Main: Sort.quickSort, the
 * settings-line and path helpers in Functions, Convert's parsing, and ReadFile on a missing file.
 * Two local builders turn arguments into a Vector and a Vector back into an array, so that
 * Assert.Equal can compare the contents.
 */
using System;
using System.IO;
using java.util;
using Xunit;

/// <summary>
/// The rules of the shared classes that the program rests on.
/// </summary>
public class HelperTests
{
	static Vector vectorOf(params object[] items)
	{
		Vector vector = new Vector();
		foreach(object item in items)
		{
			vector.addElement(item);
		}
		return vector;
	}

	static object[] itemsOf(Vector vector)
	{
		object[] items = new object[vector.size()];
		vector.copyInto(items);
		return items;
	}

	[Fact]
	public void sortMovesKeysAndListTogetherAndEachElementOnceWhenTheyAreOneVector()
	{
		Vector paths = vectorOf("\\d\\b", "\\D\\a", "\\c", "\\d\\c", "\\a");
		// The same Vector is passed as both keys and list, and each element must still come out
		// exactly once.
		Sort.quickSort(paths, paths);
		// The expected order ignores case, so \D\a falls between \c and \d\b.
		Assert.Equal(new object[]{"\\a", "\\c", "\\D\\a", "\\d\\b", "\\d\\c"}, itemsOf(paths));
		Vector list = vectorOf("x", "y", "z");
		Sort.quickSort(vectorOf("b", "C", "a"), list);
		// The keys b, C, a sort to a, b, C. The list moves with them: x, y, z were paired with b,
		// C, a, so they end as z, x, y.
		Assert.Equal(new object[]{"z", "x", "y"}, itemsOf(list));
		long[] sizes = {30, 10, 20};
		list = vectorOf("x", "y", "z");
		Sort.quickSort(sizes, list);
		Assert.Equal(new object[]{"y", "z", "x"}, itemsOf(list));
		// A long[] key array is sorted in place, together with the list.
		Assert.Equal(new long[]{10, 20, 30}, sizes);
	}

	[Fact]
	public void settingsLinesAreFieldEqualsValue()
	{
		Assert.Equal("defDirOpen", Functions.getConfField("defDirOpen=a=b"));
		// Only the first "=" splits the field from the value, so the value keeps "a=b". A line
		// with no "=" has an empty value.
		Assert.Equal("a=b", Functions.getConfValue("defDirOpen=a=b"));
		Assert.Equal("", Functions.getConfValue("numUses"));
		Vector conf = Functions.setConfValue(vectorOf("a=1", "b=2"), "b", "3");
		conf = Functions.setConfValue(conf, "c", "4");
		// setConfValue replaces an existing field's line where it stands and appends a new field
		// at the end.
		Assert.Equal(new object[]{"a=1", "b=3", "c=4"}, itemsOf(conf));
	}

	[Fact]
	public void pathsAreSplitAtTheLastBackslash()
	{
		Assert.Equal("C:\\dir\\", Functions.addSlash("C:\\dir", "\\"));
		// The separator is added only when it isn't already the last character.
		Assert.Equal("C:\\dir\\", Functions.addSlash("C:\\dir\\", "\\"));
		Assert.Equal("C:\\dir\\", Functions.getPathOnly("C:\\dir\\a.txt", "\\"));
		// getPathOnly keeps the trailing separator, and a bare name gives an empty string.
		Assert.Equal("", Functions.getPathOnly("a.txt", "\\"));
		Assert.Equal("a.txt", Functions.getNameFromPath("C:\\dir\\a.txt", "\\"));
		Assert.Equal(".gz", Functions.getExtOnly("C:\\dir\\a.tar.gz"));
		// Only the part after the last backslash is searched for a dot, so a dot in a folder name
		// gives no extension.
		Assert.Equal("", Functions.getExtOnly("C:\\dir.old\\readme"));
	}

	[Fact]
	public void longPathsAreShortenedInTheMiddleKeepingTheStartAndTheName()
	{
		string path = "C:\\Documents and Settings\\someone\\My Documents\\Pictures\\holiday\\beach.jpg";
		// A path that already fits the width comes back unchanged.
		Assert.Equal(path, Functions.getFileNameFormatted(path, path.Length, "\\"));
		string shortened = Functions.getFileNameFormatted(path, 40, "\\");
		Assert.Equal(40, shortened.Length);
		Assert.StartsWith("C:\\Documents", shortened);
		// Shortened to 40 characters, the path keeps its start and the file name, and the cut is
		// marked with "...".
		Assert.EndsWith("...\\beach.jpg", shortened);
	}

	[Fact]
	public void fileSizesAreShownInBytesKilobytesOrMegabytes()
	{
		Assert.Equal("1023 bytes", Functions.displayFileSize(1023, 2));
		Assert.Equal(1.5.ToString("F2") + " KB", Functions.displayFileSize(1536, 2));
		// Below 1024 the size is given in whole bytes. 1536 is 1.5 KB, and 2.25 × 1048576 is 2.25
		// MB, each with 2 decimals formatted as F2 does in the current culture.
		Assert.Equal(2.25.ToString("F2") + " MB", Functions.displayFileSize(2.25 * 1048576, 2));
	}

	[Fact]
	public void textThatIsNoWholeNumberGivesMinusOne()
	{
		Assert.Equal(-1, Convert.stringToInt(""));
		// Text that is empty or has a non-digit gives -1 instead of an exception.
		Assert.Equal(-1, Convert.stringToInt("2a"));
		Assert.Equal(12, Convert.stringToInt("12"));
		Assert.True(Convert.stringToBoolean("True"));
		Assert.False(Convert.stringToBoolean("False"));
	}

	[Fact]
	public void aFileThatCannotBeReadGivesNoLines()
	{
		// A fresh GUID names no file, so the result is a Vector of size 0 rather than an error.
		Assert.Equal(0, ReadFile.readFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).size());
	}
}
