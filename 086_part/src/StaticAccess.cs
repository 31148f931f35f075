/*
 * Sets a shared static field and one object's own field, then prints both.
 */
using System;


public class StaticAccess {
    
    public static int sint = 0;
    public int nint = 0;

    public static void Main() {
        StaticAccess.sint = 3333;
        StaticAccess s1 = new StaticAccess();
        s1.nint = 1000;
        // Inside its own class, static sint needs no class or instance prefix.
        Console.WriteLine("static직접접근:" + sint);
        Console.WriteLine("일반멤버필드접근:" + s1.nint);
    }
}
