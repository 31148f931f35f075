/*
 * Sets bits in an eight-bit BitArray and XORs it with an all-true array, printing every bit after
 * each step.
 */
using System;
using System.Collections;

public class BitArrayTest
{
	public static void Main()
	{
		BitArray a = new BitArray(8, false);
		Print("1. BitArray를 생성했을 때의 값", a);

		a[2] = true;
		a.Set(7, true);
		Print("2. BitArray의 값 변경후의 값:", a);

		BitArray b = new BitArray(8, true);
		// Xor updates a in place, so bits 2 and 7 turn false and the rest turn true.
		a.Xor(b);
		Print("3. BitArray에서 Xor() 메서드를 수행한 후의 값:", a);
	}

	public static void Print(string info, IEnumerable myCollection)
	{
		Console.Write(info + "\n");

		IEnumerator enumerator = myCollection.GetEnumerator();
		int index = 0;
		while (enumerator.MoveNext())
			Console.Write("b[{0}]:{1}\t", index++, enumerator.Current);

		Console.WriteLine();
	}
}
