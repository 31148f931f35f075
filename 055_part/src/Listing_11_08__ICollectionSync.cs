/*
 * Three threads walk one shared ten-element array through its ICollection view, each printing
 * every value with a 20 ms pause, so their output interleaves on the console.
 */
using System;
using System.Collections;
using System.Threading;

public class ICollectionSync
{
    private int[] intArr = {1,2,3,4,5,6,7,8,9,10};
    public void SyncRun()
    {
        ICollection syncCollection = intArr;

        // Each call gets its own enumerator over the same array.
        IEnumerator ie = syncCollection.GetEnumerator();
        while(ie.MoveNext())
        {
            Console.Write( ((int)ie.Current)+"\t");
            try {
                Thread.Sleep(20);
            } catch {}
        }
        // Count is 10 for this array.
        Console.WriteLine("요소갯수:{0} " ,syncCollection.Count);
    }
}
public class ICollectionSyncTest1
{
    public static void Main()
    {
        ICollectionSync ics = new ICollectionSync();

        // Main never joins these threads, but as foreground threads they still finish.
        Thread th1 = new Thread(new ThreadStart(ics.SyncRun));
        th1.Start();

        Thread th2 = new Thread(new ThreadStart(ics.SyncRun));
        th2.Start();

        Thread th3 = new Thread(new ThreadStart(ics.SyncRun));
        th3.Start();
    }
}
