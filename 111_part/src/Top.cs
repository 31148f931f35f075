using System.Threading;

using System;

public class Top
{
	// System.Threading.Thread.Sleep(n): 현재의 쓰레드를 n(ms)동안 잠재움.

	public void SayHello()
	{
		int id = Thread.CurrentThread.GetHashCode(); //Thread.CurrentThread은 현재 쓰레드의 Thread 인스턴스를 반환하는 정적 프로퍼티

		int count = 0;

		for (; count<10; count++)
		{
			Console.WriteLine("Thread "+id+":"+limit++);

			System.Threading.Thread.Sleep(10);
		}
	}

	/// <summary>
	/// Per-instance counter, never shared between the two threads here.
	/// </summary>
	private int limit = 0;
}
