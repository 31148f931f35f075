/*
 * Starts a worker thread that prints a counter and suspends itself after five values, while the
 * main thread sleeps three seconds and then resumes it so counting continues to ten.
 */
using System;
using System.Threading;

public class SimpleThreadSuspendTest {
    public static void Main() {
        Top top = new Top();
        ThreadStart sh = new ThreadStart(top.SayHello);
        Thread ss = new Thread(sh);
        ss.Start();
        Console.Write("Thread " + Thread.CurrentThread.GetHashCode() + "메인 3초 Sleep 설정\n");
        Thread.Sleep(3000);
        Console.Write("Thread " + Thread.CurrentThread.GetHashCode() + "메인 Sleep 해제\n");
        ss.Resume();
    }
}

public class Top {
    private int limit = 0;

    public void SayHello () {
        while (limit < 10) {
            Console.WriteLine("Thread " + Thread.CurrentThread.GetHashCode() + ":" + limit++);
            // The post-increment has already run, so this fires right after printing 0 through 4.
            if (limit == 5) Thread.CurrentThread.Suspend();
        }
    }
}
