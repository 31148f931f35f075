/*
 * Prints a 3-by-2 array twice: row by row with indices, then flattened by foreach.
 */
using System;
class ForeachTest2
{
   public static void Main()
   {
       int[,] mdArray = new int[3,2] {{0,1},{2,3},{4,5}};

       for (int i = 0; i < mdArray.GetLength(0); i++)
       {
           for (int j = 0; j < mdArray.GetLength(1); j++)
               Console.Write("number[" + i + "," + j + "]:" +
                             mdArray[i, j] + '\t');
           Console.WriteLine();
       }

       // foreach walks all elements in row-major order, printing 0 through 5 on one line.
       foreach (int f in mdArray)
       {
           Console.Write("f=" + f + '\t');
       }
   }
}
