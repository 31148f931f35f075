// This type is internal and accessible only inside the same program.
internal class OuterClass
{
    /// <summary>
    /// Internal static member, so callable without an instance from this assembly only.
    /// </summary>
    internal static void PrintHello() => System.Console.WriteLine("Hello, This is internal class.");
}

class InternalTest
{
    public static void Main() => OuterClass.PrintHello();
}
