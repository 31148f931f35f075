/// <summary>
/// Prints a plain object's default ToString, which is its type name System.Object, to the console.
/// </summary>
public class ToStringTest {
    public static void Main() {
        object obj = new object();
        System.Console.WriteLine(obj.ToString());
    }
    public ToStringTest() {
    }
}
