using System;

public class MethodMain
{
    public static void Main()
    {
        int result;
        MethodTest m1 = new MethodTest();

        m1.a = 1000;
        m1.b = 2000;

        // Calling Sum(3, 5) again below gives the same 8; Sum ignores fields a and b.
        result = m1.Sum(3, 5);

        Console.WriteLine("변수 a는 " + m1.a);          // 결과 : 변수 a는 1000 
        Console.WriteLine("변수 b는 " + m1.b);          // 결과 : 변수 b는 2000
        Console.WriteLine("Sum메서드 결과는 " + m1.Sum(3, 5)); // 결과 : Sum메서드 결과는 8
        Console.WriteLine("또다른 결과는 " + result);          // 결과 : 또다른 결과는 8
    }
}
