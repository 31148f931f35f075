/*
 * Fills an unassigned local through an out parameter, then prints 10000.
 */
using System;

class TestOut
{
    static void CallByRef(out int x)
    {
        x = 10000;
    }

    public static void Main()
    {
        // Legal unassigned, since out requires CallByRef to assign it.
        int a;

        CallByRef(out a);

        Console.WriteLine("Call-By-Out: {0}", a);
    }
}
