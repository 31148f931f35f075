/// <summary>
/// Prints one fixed greeting line to the console when the program starts.
/// </summary>
internal class NoteTest {
    public static void Main() {
        System.Console.WriteLine("HelloWorld!");
    }
}
