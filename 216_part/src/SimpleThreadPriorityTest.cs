/*
 * Runs SayHello on two separate Top objects in new threads, one set to Lowest priority and the
 * other to Highest. It prints the three priority names and then leaves Main without waiting for
 * either thread.
 */
using System;
using System.Threading;

class  SimpleThreadPriorityTest  {
  public static void Main()  {
    int id = Thread.CurrentThread.GetHashCode();
    Console.WriteLine("-ID {0} Main Thread 작업시작-", id);
    
    Top top1 = new Top();
    Top top2 = new Top();
    
    Thread thredA = new Thread( new ThreadStart( top1.SayHello ) );
    Thread thredB = new Thread( new ThreadStart( top2.SayHello ) );
    
    Thread.CurrentThread.Priority = ThreadPriority.Normal;
    thredA.Priority  = ThreadPriority.Lowest;
    thredB.Priority  = ThreadPriority.Highest;
    
    Console.WriteLine(ThreadPriority.Lowest);
    Console.WriteLine(ThreadPriority.Normal);
    Console.WriteLine(ThreadPriority.Highest);
    
    thredA.Start();
    thredB.Start();
    
    // Without a Join, this line may print before either worker does. The process still waits for
    // both foreground threads to finish.
    Console.WriteLine("-ID {0} Main Thread 작업종료-", id);
  }
}
