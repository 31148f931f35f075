/*
 * Remotable greeter that logs its construction, each greeting call and finalization to the
 * console.
 */
using System;

public class Hello : System.MarshalByRefObject
{
    public Hello()
    {
        Console.WriteLine("Hello 생성자 호출");
    }

    public string SayHello(string name)
    {
        Console.WriteLine("Hello의 SayHello() 메서드 호출, 매개변수:{0}", name);
        return "안녕하세요!  [" + name + "] 님";
    }

    /// <summary>
    /// Runs only when the garbage collector finalizes the instance, so timing is nondeterministic.
    /// </summary>
    ~Hello()
    {
        Console.WriteLine("Hello 소멸자 호출");
    }
}
