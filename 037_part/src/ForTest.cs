/// <summary>
/// Adds the integers 0 through 99 and prints the total.
/// </summary>
internal class ForTest {
    public static void Main() {
        int number = 0;
        int sum = 0;
        // Stops before 100, so the total is 4950.
        for (number = 0; number < 100; ++number)
            sum += number;
        System.Console.WriteLine("sum = " + sum);
    }
}
