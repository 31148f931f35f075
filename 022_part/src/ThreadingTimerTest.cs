using System;
using System.Threading;

public class ThreadingTimerTest
{
  public static void Main()
  {
    Top t = new Top();
    // The callback runs on thread-pool threads, so output may interleave with the main thread's
    // messages; dueTime 0 fires immediately, period 100 ms.
    Timer timer = new Timer(
      new TimerCallback(t.Tick), null, 0, 100);
    Console.WriteLine("The Timer Started!!!");
    // Timer stops when Main returns, since pool threads are background threads.
    Thread.Sleep(1000 * 10); //메인 스레드를 10초간 쉬게 만듭니다.
    Console.WriteLine("\nMain 종료, Timer도 함께 종료!!!");
    GC.KeepAlive(timer); // keeps the timer reachable until here, so a collection cannot stop it
  }
}
//new Timer (TimerCallback, Object, dueTime, period)
//TimerCallback 특정 시간에 반복적으로 실행될 스레드의 역할을 정의
//Object         TimerCallback에게 넘겨줄 매개 변수
//dueTime        첫번째 실행에 딜레이를 설정해줌

//period          타이머가 실행되는 간격
class Top
{
  public void Tick(object state)
  {
    Console.Write("@");
  }
}
