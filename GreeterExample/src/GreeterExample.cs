/*
 * Prints what a new Greeter's sayHello returns, then Greeter's static name and age.
 */
using System;

public class GreeterExample
{
    public static void Main()
    {
        Greeter greeter = new Greeter();
        Console.WriteLine(greeter.sayHello());
        Console.WriteLine("name:{0}, age:{1}", Greeter.name, Greeter.age);
    }
}
