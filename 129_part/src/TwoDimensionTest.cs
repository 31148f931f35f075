/// <summary>
/// Fills a 3-by-2 array row by row with 1 through 6, printing each element with its indices, one
/// row per line.
/// </summary>
public class TwoDimensionTest
{
    public static void Main()
    {
        // Declare array.
        int val = 1;
        int[,] twoDim = new int[3,2];
        for (int row = 0; row < 3; row++)
        {
            for (int col = 0; col < 2; col++)
            {
                // Assign array values.
                twoDim[row, col] = val++;
                System.Console.Write("twoDim[" + row + ","
                + col + "]:" + twoDim[row, col] + '\t');
            }
            // Ends the row's line after both tab-separated entries, for example "twoDim[1,0]:3"
            // and "twoDim[1,1]:4".
            System.Console.WriteLine();
        }
    }
}
