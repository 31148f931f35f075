/*
 * Shows method hiding, where a derived class redeclares a base method and calls it.
 */
using System;
class Base {
    public void MethodA() => Console.WriteLine("Base Method()");
}
class MethodHide : Base {
    public void MethodA() => Console.WriteLine("MethodHide Method()");
    public static void Main() {
        MethodHide a = new MethodHide();
        // The variable's declared type selects the hiding method, so this prints "MethodHide
        // Method()".
        a.MethodA();
    }
}
