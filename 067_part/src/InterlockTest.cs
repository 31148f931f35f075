/*
 * Two threads share one Top instance; each prints the shared counter and atomically increments it
 * ten times, leaving it at 20.
 */
using System.Threading;
using System;
internal class NonInterlocked {
  public static void Main() {
    Top top = new Top();

    Thread thread1 = new Thread(top.SayHello);
    Thread thread2 = new Thread(top.SayHello);

    thread1.Start();
    thread2.Start();
  }
}

internal class Top {
  private int limit = 0;

  public void SayHello() {
    int hashCode = Thread.CurrentThread.GetHashCode();
    for (int i = 0; i < 10; i++) {
      // This read is separate from the increment, so both threads can print the same value.
      Console.WriteLine("Thread " + hashCode + ":" + limit);
      Interlocked.Increment(ref limit);
      Thread.Sleep(10);
    }
  }
}
