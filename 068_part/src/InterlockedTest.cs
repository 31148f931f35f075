/*
 * Two threads share one Top object and each add a million to its counter atomically, then print
 * it.
 */
using System;
using System.Threading;

class InterlockedTest
{
  public static void Main()
  {
    Top top = new Top();
    Thread T1 = new Thread(new ThreadStart(top.SayHello));
    Thread T2 = new Thread(new ThreadStart(top.SayHello));
    
    T1.Start();
    T2.Start();
  }
}

class Top
{
  private int limit = 0;

  public void SayHello()
  {
    // Get the hash code for current thread.
    int hash = Thread.CurrentThread.GetHashCode();
    
    // Increment the counter 
    for (int i = 0; i < 1000000 ; i++)
    Interlocked.Increment(ref this.limit);
    // This read can include the other thread's increments, so printed values range from 1000000 to
    // 2000000.
    System.Console.WriteLine(this.limit);
    
    }
  }
