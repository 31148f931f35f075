/*
 * Keeps a name given at construction and returns a greeting containing it, logging construction,
 * each call and finalization to the console.
 */
using System;

/// <summary>
/// As a MarshalByRefObject, it is reached from other application domains through a proxy.
/// </summary>
public class CaoHello : MarshalByRefObject {
    private string name;

    public CaoHello(String name)
    {
        this.name = name;
        Console.WriteLine("CaoHello 생성자 호출");
    }

    public String SayHello()
    {
        Console.WriteLine("CaoHello의 SayHello() 메서드 호출, HashCode:{0}", GetHashCode());
        return "안녕하세요!  [" + name + "] 님";
    }

    ~CaoHello()
    {
        Console.WriteLine("Hello 소멸자 호출");
    }
}
