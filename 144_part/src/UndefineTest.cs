/*
 * Prints one fixed console line; a #define must precede all other code.
 */
#define Test
using System;

class UndefineTest
{
	public static void Main()
	{
		Console.WriteLine("Test 예제.!!");
	}
}
