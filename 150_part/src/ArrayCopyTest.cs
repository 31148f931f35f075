using System;
public class ArrayCopyTest {
    /// <summary>
    /// Array.Copy throws if source index plus length exceeds either array.
    /// </summary>
    private static void Main() {
        int[] myIntArray1 = { -1, -3, -5, -7, -9 };
        int[] myIntArray2 = { 2, 4, 6, 8, 10 };
        // copies 1st 3 elements of myIntArray1 to last 3 elements myIntArray2
        Array.Copy(myIntArray1, 0, myIntArray2, 2, 3);

        for (int i = 0; i < myIntArray2.Length; i++) {
            // Expected output: myCopy[0]=2, [1]=4, [2]=-1, [3]=-3, [4]=-5, each followed by a tab.
            Console.Write("myCopy[" + i + "]=" + myIntArray2[i] + '\t');
        }
    }
}
