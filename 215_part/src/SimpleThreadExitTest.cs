/*
 * Starts a worker thread that prints a counter every 100 ms, then aborts it after about 300 ms, so
 * the worker reports the abort from its catch and finally blocks instead of finishing its loop.
 */
using System;
using System.Threading;

class SimpleThreadExitTest
{
    public static void Main()
    {
        Top tt = new Top();
        Thread thread = new Thread(new ThreadStart(tt.SayHello));

        thread.Start();
        // The 300 ms wait lets about three of the ten iterations print before the abort.
        Thread.Sleep(300);
        thread.Abort();
        
    }
}
class Top
{
    public void SayHello()
    {
        int childId = Thread.CurrentThread.GetHashCode();//쓰레드 ID
        
        try
        {
            Console.WriteLine("Thread " + childId + ": 작업시작");
            
            for (int i = 0; i < 10; i++)
            {
                Console.WriteLine("SayHello:" + i);
                Thread.Sleep(100);
            }
            Console.WriteLine("Thread " + childId + ": try 작업종료");
        }
        catch (ThreadAbortException tae)
        {
            Console.WriteLine("Thread " + childId + ": catch".ToString());
            Console.WriteLine(tae);
        }
        finally
        {
            // This runs both when the loop completes and after an abort.
            Console.WriteLine("Thread " + childId + ": finally".ToString());
        }
    }
}
