/*
 * SayHello prints ten lines tagged with the current thread's hash code, counting up from this
 * object's limit field and sleeping 1 ms between lines.
 */
using System;
using System.Threading;

public class Top {
  private int limit = 0;
  
  public void SayHello() {
    int id = Thread.CurrentThread.GetHashCode();
    
    for( int i=0; i<10; i++ ) {
      Console.WriteLine("Thread " + id + ":"+ limit++);
      Thread.Sleep(1);
    }
  }
}
