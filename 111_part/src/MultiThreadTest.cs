using System.Threading;

using System;
public class MultiThreadTest
{
	public static void Main()
	{
		// 각각 자신의 메소드를 수행하는 쓰레드를 새로 생성하는 경우

		Top obj=new Top();

		// Each thread gets its own Top, so each counter starts at 0 and prints 0 to 9
		// independently.
		Top obj2=new Top();

		ThreadStart r=new ThreadStart(obj.SayHello);

		ThreadStart r2=new ThreadStart(obj2.SayHello);

		Thread tr1=new Thread(r);

		Thread tr2=new Thread(r2);

		tr1.Start();

		// Main does not join; the process stays alive until both foreground threads finish.
		tr2.Start();

		//하나의 프로세스에서 여러 개의 Thread에서 출력되는 문자열이 서로 섞일 수 있음.

		Console.Write("\nThread "+Thread.CurrentThread.GetHashCode() + "메인 종료\n");
	}
}
