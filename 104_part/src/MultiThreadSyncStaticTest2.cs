/*
 * Two Top objects count 0 to 9 on their own threads, but the lock object is static and shared, so
 * one loop finishes before the other starts. Main starts both threads without joining them, so its
 * exit line can print before or between their output.
 */
using System;
using System.Threading;

public class Top
{
    /// <summary>
    /// Static, so both instances lock the same object.
    /// </summary>
    private static object obj = new object();
    
    public void SayHello()
    {
        // 현재 쓰레드 값
        int id = Thread.CurrentThread.GetHashCode();

        int n = 0;

        // 모니터를 이용한 동기화
        System.Threading.Monitor.Enter(obj);
        try
        {
            while (n < 10)
            {
                Console.WriteLine("Thread " + id + ":" + n++);
                Thread.Sleep(10);
            }
        }
        finally
        {
            // Being in finally, the lock is released even if the loop throws.
            System.Threading.Monitor.Exit(obj);
        }
    }
}

public class MultiThreadSyncStaticTest2
{
    static public void Main()
    {
        // top 객체 생성
        Top top1 = new Top();
        Top top2 = new Top();

        // 쓰레드
        System.Threading.ThreadStart t1 = new System.Threading.ThreadStart(top1.SayHello);
        System.Threading.ThreadStart t2 = new System.Threading.ThreadStart(top2.SayHello);

        // 쓰레드 생성하고 쓰레드에 메소드 할당
        System.Threading.Thread thread1 = new System.Threading.Thread(t1);
        System.Threading.Thread thread2 = new System.Threading.Thread(t2);

        thread1.Start();
        thread2.Start();

        // 현재 쓰레드 값
        Console.Write("\nThread " + Thread.CurrentThread.GetHashCode() + "메인 종료\n");
    }
}
