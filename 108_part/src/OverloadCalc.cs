using System;

public class OverloadCalc //오버로딩(이름이같은 메서드)
{
    // 메서드 오버로딩은 서로 매개변수(자료형,개수,순서)만 다르고
    // 이름이 같은 메서드를 말한다.

    // 오버로딩의 예시는 System.Console.Writeline()메서드를 보면된다.
    // 인수로 전달되는 자료형을 구분하여 처리해주는 문장들을 보면된다.

    //메서드의 오버로딩은 매개변수의 정확한 이해가 필요하다.

    public int Plus(int a, int b) => a + b;
    /// <summary>
    /// The compiler picks the overload from the argument types: suffix f selects float, plain
    /// decimal literals select double, whole literals select int.
    /// </summary>
    public float Plus(float a, float b) => a + b;
    public double Plus(double a, double b) => a + b;

    public static void Main()
    {
        OverloadCalc a = new OverloadCalc();
        int s1 = a.Plus(3, 5);  //int4바이트대입.
        float s2 = a.Plus(0.1f, 0.2f);  //float4바이트
        double s3 = a.Plus(0.5, 0.7);  //double8바이트

        Console.WriteLine("int합:{0}", s1);
        Console.WriteLine("float합:{0}", s2);
        Console.WriteLine("double합:{0}", s3);

    }
}
