/// <summary>
/// Sums the integers 0 through 99 and prints the total.
/// </summary>
public class AssignmentTest {
    public static void Main() {
        int sum = 0;
        // The loop stops before 100, so sum ends at 4950.
        for (int i = 0; i < 100; i++) sum += i;
        System.Console.WriteLine("0~99의 sum:" + sum);
    }
}
