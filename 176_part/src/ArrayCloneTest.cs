/*
 * Clones an int array and prints each copied element.
 */
using System;

public class ArrayCloneTest
{
	public static void Main()
	{
		int[] myArray = new int[4] {1, 2, 3, 4};
		// Clone returns object, hence the cast.
		int[] myArrayClone = (int[])myArray.Clone();
		for (int i = 0; i < myArrayClone.Length; i++)
		{
			Console.Write("myCopy[" + i + "]:" + myArrayClone[i] + '\t');
		}
	}
}
