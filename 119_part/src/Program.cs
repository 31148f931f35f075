/*
 * Two threads run the same method and block on a shared event until the main thread sets it once
 * the message box closes; then both print twenty numbered entries, interleaved.
 */
using System.Threading;
using System.Windows.Forms;

public class ManualResetEventTest
{
    public static void Main()
    {
        Top t = new Top();
        ThreadStart sa = t.SayHello;
        ThreadStart sa1 = t.SayHello;

        Thread thd = new Thread(sa);
        Thread thd1 = new Thread(sa1);
        thd.Start();
        thd1.Start();

        MessageBox.Show("Manual Set1");
        // A manual-reset event stays signaled after Set, so both waiting threads are released, not
        // just one.
        Top.ManualRE.Set();
    }
}

class Top
{
    public static ManualResetEvent ManualRE = new ManualResetEvent(false);
    public void SayHello()
    {
        // WaitOne without a timeout blocks until the event is set, then returns true.
        if (ManualRE.WaitOne())
        {
            for (int i = 0; i < 20; i++)
            {
                // The thread's hash code tags each entry so the two threads' output can be told
                // apart.
                System.Console.Write(
                    Thread.CurrentThread.GetHashCode() +
                    ":" + i + "\t");
                Thread.Sleep(100);
            }
            System.Console.WriteLine();
        }
    }
}
