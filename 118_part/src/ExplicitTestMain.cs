/// <summary>
/// Shows explicit interface implementation: ExplicitTest gives InterA and InterB separate bodies
/// for their shared method a, and Main picks each body by calling through a reference of that
/// interface type.
/// </summary>
internal interface InterA
{
    void a();
}

internal interface InterB
{
    void a();
    void b();
}

internal class ExplicitTest : InterA, InterB
{
    void InterA.a() => System.Console.WriteLine("InterA_a");
    void InterB.a() => System.Console.WriteLine("InterB_a");

    /// <summary>
    /// Public, so unlike either a, it can also be called directly on an ExplicitTest variable
    /// without casting to an interface.
    /// </summary>
    public void b() => System.Console.WriteLine("InterB_b");
}

public class ExplicitTestMain
{
    public static void Main()
    {
        var o = new ExplicitTest();
        InterA ao = o;
        ao.a();
        InterB bo = o;
        bo.a();
        bo.b();
    }
}
