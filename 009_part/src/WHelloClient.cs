/*
 * Creates a WHello, prints SayHello's result for one fixed name, returns zero.
 */
using System;

public class WHelloClient
{
    public static int Main(string[] args)
    {
        WHello hw = new WHello();

        Console.WriteLine(hw.SayHello("HongGilDong"));
        return 0;
    }
}
