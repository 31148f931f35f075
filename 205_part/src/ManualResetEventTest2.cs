/*
 * Two worker threads block on one shared manual-reset event that starts unsignaled, and the main
 * thread opens and closes it between message boxes; each released worker prints twenty counts and
 * then closes the event itself.
 */
using System;
using System.Threading;
using System.Windows.Forms;

public class ManualResetEventTest2 {
    public static void Main()
    {
        Top theTop=new Top();
        ThreadStart ts1=new ThreadStart(theTop.SayHello);
        ThreadStart ts2=new ThreadStart(theTop.SayHello);
        Thread t1=new Thread(ts1);
        Thread t2=new Thread(ts2);
        t1.Start();
        MessageBox.Show("Manual Set");
        Top.ManualRE.Set();

        MessageBox.Show("Manual ReSet");
        Top.ManualRE.Reset();
        t2.Start();

        MessageBox.Show("Manual Set");
        Top.ManualRE.Set();
    }
}

class Top {
    /// <summary>
    /// Static, so every Top instance waits on this same event.
    /// </summary>
    public static ManualResetEvent ManualRE = new ManualResetEvent(false);
    public void SayHello() {
        // With no timeout, WaitOne returns only once the event is set, so the loop always runs.
        if(ManualRE.WaitOne()){
            for(int i=0;i<20;i++){
                Console.Write(Thread.CurrentThread.GetHashCode()+":"+i+"\t");
                Thread.Sleep(100);
            }
            Console.WriteLine();
        }
        // Closes the event again, so later waiters block until the next Set.
        ManualRE.Reset();
    }
}
