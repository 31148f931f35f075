/*
 * Keeps an integer in a private field that can only be reached through a setter and a getter, then
 * prints it twice from Main.
 */
using System;

public class TestPrivate
{
	private int 	top_secret;
	public void 	SetWeight(int my_weight) => top_secret= my_weight;
	public int 		GetWeight()=> top_secret;
}

public class TestPrivateMain
{
	public static void Main()
	{
		int weight;
		TestPrivate tp = new TestPrivate();

		tp.SetWeight(70);
		weight = tp.GetWeight();

		Console.WriteLine("private멤버의 값은: " + tp.GetWeight());
		// Prints the same 70 as the line above, because nothing changes the field between the two
		// reads.
		Console.WriteLine("private멤버의 값은: " + weight);
	}
}
