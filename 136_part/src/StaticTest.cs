/*
 * Contrasts a static counter shared by every instance with a per-instance field, both incremented
 * in the constructor.
 */
using System;

public class StaticTest
{
    static int sint = 0;
    int nint = 0;
    
    public StaticTest()
    {
        sint++;
        nint++;
    }

    public void SayMember()
    {
        Console.WriteLine("sint:{0}, nint:{1}", sint, nint);
    }

    public static void Main()
    {
        // Each pass builds a fresh object, so sint prints 1 through 10 while nint always prints 1.
        for (int i = 0; i < 10; ++i)
        {
            StaticTest t1 = new StaticTest();
            t1.SayMember();
        }
    }
}
