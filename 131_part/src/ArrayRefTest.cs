using System;
public class ArrayRefTest {
	public void Print(string arrayName, int index, int value) {
		// Ends with a tab, not a newline, so Main's WriteLine closes each row.
		Console.Write(arrayName + "[" + index + "]:" + value + '\t');
	}

	public static void Main() {
		ArrayRefTest test = new ArrayRefTest();

		int[] array = new int[] {1, 2, 3, 4, 5, 6};//实际的数组
		// Copies only the reference, so all three names share one array.
		int[] arrayRef1 = array;//数组的引用
		int[] arrayRef2 = arrayRef1;//数组的引用

		arrayRef1[2] = 30;
		arrayRef1[3] = 40;
		
		arrayRef2[4] = 500;
		arrayRef2[5] = 600;

		// Each row prints one value three times, e.g. index 4 gives 500 for all.
		for (int i = 0; i < 6; ++i) {
			test.Print("mydream:", i, array[i]);
			test.Print("myref1:", i, arrayRef1[i]);
			test.Print("myref2:", i, arrayRef2[i]);
			Console.WriteLine();
		}
	}
}
