/// <summary>
/// Sums the odd integers from 1 to 99, skipping even values, and prints 2500.
/// </summary>
internal class BreakTest
{
    public static void Main()
    {
        int a;
        int b=0; 

        for (a=0; a < 100; a++)
        {
            // Even values skip the addition.
            if (a%2 == 0)
            {
                continue;
            }
            b += a;
        }
        System.Console.WriteLine("홀수들의 합={0}\n", b);
    }
}
