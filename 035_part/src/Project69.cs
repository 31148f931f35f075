using System;

class Base {
    // non-virtual
    public void FuncA() => Console.WriteLine("Base.FuncA");

    // virtual
    public virtual void FuncB() => Console.WriteLine("Base.FuncB");
}

class Derived : Base {
    // non-virtual (new)
    public new void FuncA() => Console.WriteLine("Derived.FuncA");

    // virtual override
    public override void FuncB() => Console.WriteLine("Derived.FuncB");
}

class Together {
    public static void Main() {
        var d = new Derived();
        // b and d refer to the same Derived object; only the static type differs, which decides
        // the call for FuncA.
        Base b = d;

        d.FuncA(); // Derived.FuncA
        // FuncA is not virtual, so the compile-time type Base picks Base.FuncA.
        b.FuncA(); // Base.FuncA

        d.FuncB(); // Derived.FuncB
        b.FuncB(); // Derived.FuncB (virtual → runtime dispatch)
    }
}
