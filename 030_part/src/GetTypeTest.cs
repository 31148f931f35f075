/*
 * Prints the runtime types of a string and an int.
 */
using System;

public class GetTypeTest {
	public static void Main() {
		string greeting = "안녕하세요";
		int number = 10000;
		
		Type greetingType = greeting.GetType();
		Type numberType = number.GetType();
		// Writes the full type names, System.String then System.Int32.
		Console.WriteLine(greetingType);
		Console.WriteLine(numberType);
	}
}
