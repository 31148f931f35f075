/*
 * Main runs ThreadTest's loop on a new thread, which prints messages around a count from 0 to 4.
 */
using System;
using System.Threading;

class ThreadTest {
	public void TestThreadMethod() {
		Console.Write("스레드시작\n");
		for (int i=0; i<5; i++)	
			Console.Write("TestThread:"+i+"\t");
		Console.Write("\n스레드종료");
	}
}

class ThreadTestMain {
	public static void Main() {
		ThreadTest t = new ThreadTest();
		ThreadStart ts=new ThreadStart(t.TestThreadMethod);
		Thread th=new Thread(ts);

		// As a foreground thread, it keeps the process alive after Main returns.
		th.Start();
	}
}
