/*
 * Shows method hiding: the declared reference type picks which MethodA runs.
 */
using System;

class UpCastingNew : Base {
    public new void MethodA() => Console.WriteLine("UpCastingNew Method()");
    public static void Main() {
        UpCastingNew a = new UpCastingNew();
        
        a.MethodA();
        Base b = a;
        // Prints the Base line, even though b refers to the same object.
        b.MethodA();
    }
}
