/// <summary>
/// Main calls IMethod on one object, first through the class and then through IMyInterface,
/// printing the message twice.
/// </summary>
internal class MyClass : IMyInterface
{
    public void IMethod() => System.Console.WriteLine("인터페이스의 메서드를 구현");

    public static void Main()
    {
        MyClass a = new();
        a.IMethod();

        IMyInterface b = a;
        b.IMethod();
    }
}
