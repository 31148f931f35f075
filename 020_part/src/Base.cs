/*
 * Holds a non-virtual MethodA, so calls bind to the declared type.
 */
using System;

class Base {
    public void MethodA() => Console.WriteLine("Base Method()");
}
