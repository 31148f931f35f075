/*
 * Main creates a MainTest instance and calls SayHello to print a greeting.
 */
using System;

public class MainTest
{
    public void SayHello()
    {
        Console.WriteLine("Hello World!");
    }
    
    public static void Main()
    {
        var mainTestInst = new MainTest();
        mainTestInst.SayHello();
    }
}
