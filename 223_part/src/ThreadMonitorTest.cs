/// <summary>
/// Starts two threads that each run SayHello on a separate Top, but the lock object is static, so
/// both threads share one monitor and their numbered output does not interleave.
/// </summary>
public class ThreadMonitorTest
{
    public static void Main()
    {
        Top Top1;
        Top Top2;        
        Top1 = new Top();
        Top2 = new Top();                
                
        System.Threading.ThreadStart myThreadDelegate = 
                                     new System.Threading.ThreadStart(Top1.SayHello);
        System.Threading.ThreadStart myThreadDelegate2 =
            new System.Threading.ThreadStart(Top2.SayHello);

        System.Threading.Thread myThread = new System.Threading.Thread(myThreadDelegate);
        System.Threading.Thread myThread2 = new System.Threading.Thread(myThreadDelegate2);

        myThread.Start();
        myThread2.Start();

        // No Join is made, so this line may appear before, between or after the threads' output.
        System.Console.Write("\nThread " + System.Threading.Thread.CurrentThread.GetHashCode() + "메인 종료\n");

    }
}

public class Top
{
    /// <summary>
    /// Static, so every Top locks the same object, which the static constructor creates before
    /// first use.
    /// </summary>
    static object obj;

    public void SayHello()
    {
        int myThreadId = System.Threading.Thread.CurrentThread.GetHashCode();
        int count = 0;

        System.Threading.Monitor.Enter(obj);
        try
        {
            while (count < 10)
            {

                System.Console.WriteLine("Thread " + myThreadId + ":" + count++);
                System.Threading.Thread.Sleep(10);
                // At count 5 the loop throws, so each thread prints 0 through 4; finally still
                // releases the lock so the waiting thread can run.
                if (count == 5) throw new System.Exception();
            }          
            
        }
        catch (System.Exception e)
        {
            System.Console.WriteLine(e);
        }
        finally
        {
            System.Threading.Monitor.Exit(obj);
        }
        
    }
    
    static Top()
    {
        obj = new object();
    }
}
