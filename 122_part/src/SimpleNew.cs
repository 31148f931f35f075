using System;

class Base
{
    public void MethodA()
    {
        Console.WriteLine("Base Method()");
    }
}

/*
 * SimpleNew inherits from 'Base' and defines
 * a new MethodA that is 'not' virtual.
 */
class SimpleNew: Base
{
    /// <summary>
    /// Hides Base.MethodA; 'new' only silences the hiding warning.
    /// </summary>
    public new void MethodA()
    {
        Console.WriteLine("SimpleNew Method()");
    }

    public static void Main()
    {
        SimpleNew derived1 = new SimpleNew();
        derived1.MethodA();
        Base upcast = derived1;
        // Compile-time type Base picks Base.MethodA, since the method is not virtual; prints "Base
        // Method()".
        upcast.MethodA();
    }
}
