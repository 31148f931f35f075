/// <summary>
/// Adds integers 0 through 99, giving 4950, and prints the sum.
/// </summary>
internal class WhileTest {
    public static void Main() {
        int counter = 0;
        int sum = 0;
        for (; counter < 100; counter++) sum += counter;
        System.Console.WriteLine("sum = " + sum);
    }
}
