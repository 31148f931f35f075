/// <summary>
/// Holds two settable integers and a Sum that adds its arguments.
/// </summary>
public class MethodTest
{
    public int a;
    public int b;

    /// <summary>
    /// Ignores a and b: Sum(3, 5) gives 8.
    /// </summary>
    public int Sum(int x, int y) => x + y;
}
