using System;
using System.Collections;
using System.Threading;
/*
	동기화 (Synchronization)
	스레드 동기화를 위해 설계한 클래스에는 Monitor, Interlocked, ReaderWriterLock, AutoResetEvent, ManualResetEvent
 */

public class ICollectionSyncTest {

	public static void Main()
	{
		ICollectionSync  c1 = new ICollectionSync();
		c1.SyncRun();
	}
}
public class ICollectionSync
{
	int[] intArr = {1,2,3,4,5,6,7,8,9,10};

	/*
		ICollection.IsSynchronized Property
			해당 ICollection 형식이 제공한 속성이고 true가 되면
			스레드 안전하게 처리

	 */
	public void SyncRun()
	{
		// Arrays implement ICollection, so this is the same array viewed through the interface;
		// Count gives its length, 10 here.
		ICollection syncIcol = intArr;
		IEnumerator myEnum = syncIcol.GetEnumerator();
		while(myEnum.MoveNext())
		{
			Console.Write((int)myEnum.Current + "\t");
			// The 20 ms pause between items slows the loop so the output appears one number at a
			// time.
			try { Thread.Sleep(20); } catch (Exception ) {  }
		}
		Console.WriteLine("요소갯수:{0} ", syncIcol.Count);
	}
}
