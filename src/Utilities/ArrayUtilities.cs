/*
 * Tests two arrays for equal length and pairwise CompareTo equality, stopping at the first
 * mismatch.
 */
using System;

namespace WELVORO.Utilities
{
	public class ArrayUtilities
	{
		public static bool ArrayEquals<T> (T[] arr1, T[] arr2) where T : IComparable<T>
		{
			int nLength = arr1.Length;
			if (nLength != arr2.Length)
				return false;
			for (int i = 0; i < nLength; i++)
			{
				if (arr1[i].CompareTo(arr2[i]) != 0)
					return false;
			}
			return true;
		}
	}
}
