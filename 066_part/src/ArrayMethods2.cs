/*
 * Prints a name array after sorting, reversing, searching for a duplicate name and clearing part
 * of it.
 */
using System;

public class ArrayMethods2 {
	public static void Print(string[] arr) {
		foreach (string a in arr)
			Console.Write(a + "\t ");
		Console.WriteLine();
	}

	public static void Main() {
		string[] s = { "Hong", "Choi", "Kim", "Lee", "Park", "Choi", "Bang", "Ma" };

		Print(s);

		Array.Sort(s);
		Print(s);

		Array.Reverse(s);
		Print(s);

		// After the reverse, the two "Choi" entries sit at 5 and 6, so this prints 5 and the next
		// search prints 6.
		int index1 = Array.IndexOf(s, "Choi");
		Console.WriteLine(index1);

		int index2 = Array.LastIndexOf(s, "Choi");
		Console.WriteLine(index2);

		// Sets the first five slots to null, which Print writes as empty fields.
		Array.Clear(s, 0, 5);
		Print(s);
	}

}
