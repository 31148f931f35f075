/*
 * Shows virtual dispatch: the override runs whether it is called through the derived or the
 * base-type reference.
 */
using System;

class Base
{
  public virtual void MethodA()
  {
    Console.WriteLine("Base Method()");
  }
}

class UpCastingVirtual : Base
{
  public override void MethodA()
  {
    Console.WriteLine("UpCastingVirtual Method()");
  }

  public static void Main()
  {
    UpCastingVirtual a = new UpCastingVirtual();
    a.MethodA();

    Base b = a;
    // Still prints "UpCastingVirtual Method()", because the object is a UpCastingVirtual.
    b.MethodA();
  }
}
