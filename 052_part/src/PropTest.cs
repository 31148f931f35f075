/*
 * Stores a name through a property whose setter appends a fixed suffix, then prints the stored
 * result.
 */
using System;

class PropTest
{
    String name;
    public String Name
    {
        set { name = value + " 님 반갑습니다."; }
        get { return name; }
    }
}

// 클래스 구현
public class PropMain
{
    public static void Main()
    {
        PropTest a = new PropTest();
        a.Name = "홍길동"; // set 실행
        string nameValue = a.Name; // get 실행
        // Prints the input followed by the suffix, because get returns the string that set built.
        Console.WriteLine("이름 : {0}", nameValue);
    }
}
