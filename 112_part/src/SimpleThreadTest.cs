/*
 * Starts a second thread that prints a counter from 0 to 9, and the main thread prints its own
 * line without waiting for it.
 */
using System;
using System.Threading;

public class SimpleThreadTest
{
    public static void Main()
    {
        Top top = new Top();
        ThreadStart ts = new ThreadStart(top.SayHello);
        Thread t = new Thread(ts);

        // With no Join, the main thread's line can appear before, between or after the counter
        // lines.
        t.Start();
        Console.Write("Thread " + Thread.CurrentThread.GetHashCode() + "메인 종료\n");
    }
}

public class Top
{
    int limit = 0;

    public void SayHello()
    {
        while (limit < 10)
        {
            // The post-increment prints the old value, so the output runs from 0 to 9.
            Console.WriteLine("Thread " + Thread.CurrentThread.GetHashCode() + ":" + limit++);
        }
    }
}
