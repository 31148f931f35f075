/// <summary>
/// Main creates a PInternal and calls its sayHello, which just calls PrintHello.
/// </summary>
public class PInternal : OuterClass
{
    public void sayHello() => PrintHello();
}

public class Internal04
{
    public static void Main()
    {
        PInternal internalInstance = new PInternal();
        internalInstance.sayHello();
    }
}
