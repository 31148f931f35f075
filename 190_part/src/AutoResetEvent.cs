using System;
using System.Windows.Forms;
using System.Threading;

public class AutoResetEventTest
{
    public static void Main()
    {
        Top a = new Top();
        ThreadStart ts1 = new ThreadStart(a.SayHello);
        ThreadStart ts2 = new ThreadStart(a.SayHello);
        Thread t1 = new Thread(ts1);
        Thread t2 = new Thread(ts2);
        t1.Start();  //  Threads start SayHello, but block immediately
        t2.Start();
        MessageBox.Show("Auto Set1");
        // Each Set releases exactly one waiting thread and the event resets itself; a Set arriving
        // before any thread waits stays signalled until the next WaitOne consumes it.
        Top.AutoRE.Set();   // Allow one thread to proceed, but only one
        MessageBox.Show("Auto Set2");
        Top.AutoRE.Set();       // Allows the second thread to proceed
    }
}

class Top 
{
  /// <summary>
  /// Starts unsignalled, so both workers block at WaitOne until Main calls Set.
  /// </summary>
  public static AutoResetEvent AutoRE = new AutoResetEvent(false);

  public void SayHello()
  {
    AutoRE.WaitOne();
    for(int i = 0; i < 20; i++)
    {
      // GetHashCode distinguishes the two threads in the output.
      Console.Write(Thread.CurrentThread.GetHashCode()
                                 + ":" + i + "\t");
      Thread.Sleep(100);
    }
    Console.WriteLine();
  }
}
