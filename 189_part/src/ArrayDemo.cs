/*
 * Prints the lengths and ranks of a flat, a rectangular and a jagged int array to contrast them.
 */
using System;
class ArrayDemo
{
    public static void Main()
    {
        int[] sample1 = {3,7,45,213,23,4};
        int[,] sample2= {{34,4},{76,9},{77,54}};
        int[][] sample3= new int[3][];
            sample3[0]= new int[] {3,4,5,23};
            sample3[1]= new int[] {6,8};
            sample3[2]= new int[] {3,5,6};
        Console.WriteLine("sample1의 길이="+sample1.Length);
        // A rectangular array's Length counts every element, so 3 rows of 2 give 6.
        Console.WriteLine("sample2의 길이="+sample2.Length);
        // Counts only the 3 inner arrays; the loop below prints their sizes 4, 2 and 3.
        Console.WriteLine("sample3의 길이="+sample3.Length);
        Console.WriteLine();
        for(int i = 0; i < sample3.Length; i++)
            Console.WriteLine("sample3[{0}]의 길이= {1}", i, sample3[i].Length);
        Console.WriteLine();
        Console.WriteLine("sample1의 차원="+sample1.Rank);
        Console.WriteLine("sample2의 차원="+sample2.Rank);
        // An array of arrays has Rank 1, unlike sample2's 2.
        Console.WriteLine("sample3의 차원="+sample3.Rank);
    }
} // class
