/*
 * Two threads, each with its own Top, run SayHello, and a lock on the Top type runs one ten-step
 * loop before the other, so the shared static counter prints 0 to 19 in order.
 */
using System;
using System.Threading;

public class MultiThreadSyncStaticTest
{
    public static void Main()
    {
        Top firstTop = new Top();
        Top secondTop = new Top();

        ThreadStart firstStart = new ThreadStart(firstTop.SayHello);
        ThreadStart secondStart = new ThreadStart(secondTop.SayHello);

        Thread firstThread = new Thread(firstStart);
        Thread secondThread = new Thread(secondStart);

        firstThread.Start();
        secondThread.Start();

        // Main does not join the threads, so this line may print before or between the loop lines.
        Console.Write("\nThread " + Thread.CurrentThread.GetHashCode() + "메인 종료\n");
    }
}

public class Top
{
    static int limit = 0;

    public void SayHello()
    {
        int threadId = Thread.CurrentThread.GetHashCode();
        int count = 0;

        // A lock on each instance would not serialize these threads, because each one holds a
        // different Top.
        lock (typeof(Top))
        {
            while (count < 10)
            {
                Console.WriteLine("Thread " + threadId + ":" + limit++);
                count++;
                Thread.Sleep(10);
            }
        }
    }
}
