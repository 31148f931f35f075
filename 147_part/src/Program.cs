using System;
public class Top 
{
    public void sayHello()
    {
        string a = null;
        // Calling ToString on a null string throws NullReferenceException here, so the line never
        // prints anything.
        Console.WriteLine(a.ToString());//예외를 일으키는 실행문장
    }
}

public class NewExceptionTest3 {
    public static void Main() {
        Console.WriteLine("1. 프로그램 시작");
        Top obj = new Top();//Top 클래스 인스턴스
        try {
            obj.sayHello();//예외를 발생시키는 메서드 호출
        }
        catch (Exception ex) {//이 catch문 실행 
            Console.WriteLine("2. Message 속성정보:" + ex.Message);
            Console.WriteLine("3. " + ex.ToString());
        }
        Console.WriteLine("4. 프로그램 종료");
    }
}
