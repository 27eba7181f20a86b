using System;
using java.util;

public class Sort
{
	public Sort(){}

	/// <summary>
	/// Orders list by keys, ascending, text compared ignoring case; keys and list move together.
	/// When keys and list are the same Vector each element is moved once.
	/// </summary>
	static public void quickSort(Vector keys, Vector list)
	{
		quickSort(keys,list,0,keys.size()-1);
	}

	static private void quickSort(Vector keys, Vector list, int low, int high)
	{
		if(low >= high)
		{
			return;
		}
		String pivot = keys.elementAt((low+high)/2).ToString().ToLower();
		int i = low;
		int j = high;
		while(i <= j)
		{
			while(keys.elementAt(i).ToString().ToLower().CompareTo(pivot) < 0)
			{
				i++;
			}
			while(keys.elementAt(j).ToString().ToLower().CompareTo(pivot) > 0)
			{
				j--;
			}
			if(i <= j)
			{
				swap(keys,i,j);
				if(list != keys)
				{
					swap(list,i,j);
				}
				i++;
				j--;
			}
		}
		quickSort(keys,list,low,j);
		quickSort(keys,list,i,high);
	}

	/// <summary>
	/// Orders list by the numbers in keys, ascending; keys and list move together.
	/// </summary>
	static public void quickSort(long[] keys, Vector list)
	{
		quickSort(keys,list,0,keys.Length-1);
	}

	static private void quickSort(long[] keys, Vector list, int low, int high)
	{
		if(low >= high)
		{
			return;
		}
		long pivot = keys[(low+high)/2];
		int i = low;
		int j = high;
		while(i <= j)
		{
			while(keys[i] < pivot)
			{
				i++;
			}
			while(keys[j] > pivot)
			{
				j--;
			}
			if(i <= j)
			{
				long key = keys[i];
				keys[i] = keys[j];
				keys[j] = key;
				swap(list,i,j);
				i++;
				j--;
			}
		}
		quickSort(keys,list,low,j);
		quickSort(keys,list,i,high);
	}

	static private void swap(Vector vector, int i, int j)
	{
		Object temp = vector.elementAt(i);
		vector.setElementAt(vector.elementAt(j),i);
		vector.setElementAt(temp,j);
	}
}
