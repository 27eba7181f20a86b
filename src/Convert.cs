using System;
using java.util;

public class Convert
{
	public Convert(){}

	/// <summary>
	/// The whole number in text, or -1 when text is not one (an empty box gives -1).
	/// </summary>
	static public int stringToInt(String text)
	{
		int number;
		if(Int32.TryParse(text,System.Globalization.NumberStyles.AllowLeadingSign,System.Globalization.CultureInfo.InvariantCulture,out number))
		{
			return number;
		}
		return -1;
	}

	/// <summary>
	/// True for "true" in any case, as saveLayout writes "True".
	/// </summary>
	static public bool stringToBoolean(String text)
	{
		return text != null && text.ToLower().Equals("true");
	}

	static public int doubleToInt(double number)
	{
		return (int)number;
	}

	static public Vector stringArrayToVector(String[] array)
	{
		Vector vector = new Vector();
		if(array != null)
		{
			for(int i=0;i<array.Length;i++)
			{
				vector.addElement(array[i]);
			}
		}
		return vector;
	}
}
