/// <summary>
/// Reading sInt runs StaticConst's static constructor first, printing its message, so a gets 10.
/// </summary>
internal class StaticConstTest
{
    public static void Main()
    {
        int a = StaticConst.sInt;
    }
}
