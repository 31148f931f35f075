using System;
using System.Threading;
public class MainThreadTest {
    public static void Main() {
        // 현재 스레드에 대한 참조 얻기
        Thread curThread = Thread.CurrentThread;	

        // 스레드 정보 출력
        Console.WriteLine("1. 현재 Thread HashCode:" + curThread.GetHashCode());
        // Concatenating a null Name gives just the label, so nothing follows the colon until a
        // name is assigned.
        Console.WriteLine("2. 스레드의 이름:" + curThread.Name); // 주 스레드에 아직 이름 없음
        Console.WriteLine("3. 스레드의 CurrentCulture:" + curThread.CurrentCulture);
        Console.WriteLine("4. 스레드의 우선순위:" + curThread.Priority);
        Console.WriteLine("5. 스레드의 상태:" + curThread.ThreadState);
        // The main thread is a foreground thread, so this prints False.
        Console.WriteLine("6. 스레드의 IsBackground:" + curThread.IsBackground);
    }
}
