using System;
using System.Threading;
public class MultiThreadSyncTest
{
    public static void Main()
    {
        Top To = new Top();
        ThreadStart tsRef =
           new ThreadStart(To.SayHello);
        ThreadStart tsRef_1 =
           new ThreadStart(To.SayHello);
        Thread tRef = new Thread(tsRef);
        Thread tRef_1 = new Thread(tsRef_1);
        // Both delegates target the same Top instance, so the two threads share its limit counter
        // and its lock.
        tRef.Start();
        tRef_1.Start();
        // Main does not join the threads, so this line can print before or between their output.
        Console.Write(
         "\nThread " + Thread.CurrentThread.GetHashCode() + "메인 종료\n");
    }
}
public class Top
{
    private int limit = 0;
    public void SayHello()
    {
        int iMyID = Thread.CurrentThread.GetHashCode();
        int i = 0;
        // Each thread holds the lock through its whole loop, including the sleeps, so one thread
        // prints limit 0 to 9 and the other prints 10 to 19.
        lock (this)
        {
            for (; i < 10; )
            {
                Console.WriteLine("Thread " + iMyID + ":" + limit++);
                i++;
                Thread.Sleep(10);
            }
        }
    }
}
