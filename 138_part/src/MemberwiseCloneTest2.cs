/*
 * Demonstrates a deep-ish clone: MemberwiseClone copies fields shallowly, then Clone replaces the
 * shared references, and Main prints whether each pair is the same object.
 */
using System;

class Top {
    public int a = 100;
    public int b = 200;
}

class Child : ICloneable {
    public int age = 10;
    public object height = 20;
    public Top grand = new Top();
    public object Clone() {
        Child c = (Child) MemberwiseClone();
        // Unboxing then reassigning to the object field boxes a fresh int, so height no longer
        // shares the original's box.
        c.height = (int) height;
        // A new Top starts from its defaults (100, 200) rather than copying the original's current
        // values.
        c.grand = new Top();
        return c;
    }
}

class MemberwiseCloneTest {
    public static void Main() {
        Child c = new Child();
        Child arg = (Child) c.Clone();
        Console.WriteLine(ReferenceEquals(c, arg));
        Console.WriteLine(ReferenceEquals(c.height, arg.height));
        Console.WriteLine(ReferenceEquals(c.grand, arg.grand));
    }
}
