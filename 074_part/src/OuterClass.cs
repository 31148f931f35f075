/// <summary>
/// Public, so PInternal can derive from it; PrintHello is for derived classes only.
/// </summary>
public class OuterClass
{
    protected static void PrintHello() => System.Console.WriteLine("Hello, This is OuterClass.");
}
