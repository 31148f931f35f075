/*
 * Main calls MethodA through a derived and a base reference to show virtual dispatch.
 */
using System;

internal class Base
{
    public virtual void MethodA() => Console.WriteLine("Base Method()");
}

internal class SimpleVirtual : Base
{
    public override void MethodA() => Console.WriteLine("SimpleVirtual Method()");

    public static void Main()
    {
        SimpleVirtual p = new SimpleVirtual();
        p.MethodA();

        Base b = p;
        // The object's runtime type picks the override, so this also prints "SimpleVirtual
        // Method()".
        b.MethodA();
    }
}
