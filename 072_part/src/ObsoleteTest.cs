/*
 * Main calls a method marked with the Obsolete attribute, then an ordinary method; each prints one
 * line.
 */
using System;

class ObsoleteTest
{
    [Obsolete("지금 Obsolete로 선언된 메서드를 사용하였습니다. ")]
    public static void ObsoMethod()
    {
        Console.WriteLine("Obsolete Attribute Method!!");
    }
    public static void NormMethod()
    {
        Console.WriteLine("Normal Method!!");
    }
    public static void Main()
    {
        // This call compiles with a warning showing the attribute's message, because the attribute
        // sets no error flag.
        ObsoMethod();
        NormMethod();
    }
}
