/*
 * Starts one writer thread and one reader thread that each print twenty letters while holding a
 * shared ReaderWriterLock for 20 ms, so the output shows how their turns interleave.
 */
using System;
using System.Threading;


public class ReaderWriterLockTest
{
	public static void Main()
	{
		Console.Write ("Reading-r, Writing-w : ");
		Top top = new Top();

		ThreadStart write = new ThreadStart(top.Writer);
		ThreadStart read  = new ThreadStart(top.Reader);

		Thread  t1 = new Thread(write);
		Thread  t2 = new Thread(read);
		
		// Main returns without joining; the foreground threads keep the process running until both
		// finish.
		t1.Start();
		t2.Start();
	}
}

class Top
{
	static ReaderWriterLock rw = new ReaderWriterLock();
	public void Writer()
	{
		for(int i = 0 ; i < 20 ; i++)
		{
			// A timeout of -1 waits indefinitely for the lock.
			rw.AcquireWriterLock(-1);
			Console.Write("w");
			Thread.Sleep(20);
			rw.ReleaseWriterLock();
		}
		Console.WriteLine();
	}	

	public void Reader()
	{
		for(int i = 0 ; i < 20 ; i++)
		{
			rw.AcquireReaderLock(-1);
			Console.Write("r");
			Thread.Sleep(20);
			rw.ReleaseReaderLock();						
		}
		Console.WriteLine();
	}
}
