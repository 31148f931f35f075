/*
 * Shows an exception being replaced: sayHello hits a null reference, throws a new Exception
 * instead, and Main catches and prints it.
 */
using System;

public class Top
{    public void sayHello()
     {  try
        {   string text = null;
            // Calling ToString on null throws NullReferenceException.
            Console.WriteLine(text.ToString());
        }
        catch   //다른 모든 예외 처리
        {
            throw new Exception("다시 날립니다.");
        }
     }
}

public class NewExceptionTest2
{    public static void Main()
     {  Console.WriteLine("1. 프로그램 시작");

        Top   top = new Top();            

        try
        {
            top.sayHello();           
        }
  
        catch (Exception exp) 
        {
            Console.WriteLine("2. Message 속성정보:" + exp.Message);
            // ToString adds the type name and stack trace to the message.
            Console.WriteLine("3. " + exp.ToString());
        }
        
        Console.WriteLine("4. 프로그램 종료");
     }
}
