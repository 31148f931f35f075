/*
 * Shows that unboxing as a different type than the boxed one fails at runtime.
 */
using System;

public class UnBoxingTest2
{

	public static void Main()
	{
		int x = 123;
		Object y = x;
		try
		{
			// A boxed int unboxes only as int, so this short cast throws InvalidCastException.
			int j = (short)y;
			System.Console.WriteLine("UnBoxing OK.");
		}
		catch ( InvalidCastException e )
		{
			System.Console.WriteLine(e + " Error: Incorrect UnBoxing." );
		}
	}
}
