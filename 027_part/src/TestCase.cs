/*
 * Demonstrates overriding: Main prints the override's message, then the base class's message.
 */
using System;

public class NewFather
{
    public virtual void OverrideFunc() => Console.WriteLine("아버지의 함수");
}

public class NewSon : NewFather
{
    public override void OverrideFunc() => Console.WriteLine("아들의 재정의 함수");
    /// <summary>
    /// base bypasses virtual dispatch, so this runs NewFather's version despite the override.
    /// </summary>
    public void TestFunc() => base.OverrideFunc();
    public static void Main()
    {
        NewSon son = new NewSon();

        son.OverrideFunc();
        son.TestFunc();
    }
}
