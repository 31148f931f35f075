using System;
using System.Threading;

public class MultiThreadSyncTest2
{
  public static void Main()
  {
    // 객체는 두 개, 메소드는 SayHello() 하나
    // start 메소드로 호출
    Top t1 = new Top(), t2 = new Top();
    // Each thread gets its own Top, so the two threads lock different objects and count separate
    // limits from 0 to 9.
    ThreadStart ts1 = new ThreadStart(t1.SayHello), ts2 = new ThreadStart(t2.SayHello);

    Thread thr1 = new Thread(ts1),thr2 = new Thread (ts2);

    thr1.Start();
    thr2.Start();

    // Main does not wait, so this line can print before or between worker lines.
    Console.Write("\nThread " + Thread.CurrentThread.GetHashCode() + "메인 종료\n");
  }
}

public class Top
{
  int limit = 0;

  public void SayHello()
  {
    int hash = Thread.CurrentThread.GetHashCode();
    for (int cnt = 0;cnt < 10;)
    {
      // 동기화 시키지 않으면 값이 제대로 저장이 안됨. 동기화 방법을 두가지
      // lock 문, Monitor.Enter
      Monitor.Enter(this);
      {
        try
        {
          Console.WriteLine("Thread " + hash + ":" + limit++);
          cnt++;
          // The lock is held during the pause.
          Thread.Sleep(10);
        }
        finally
        {
          // finally block 안에있는건 exception이 발생하던 안하던 실해되는 것
          Monitor.Exit(this);
        }
      }
    }
  }
}
