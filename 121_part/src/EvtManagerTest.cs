/*
 * Subscribes a console-printing handler to a Manager's OnChanged event, then calls Check twice.
 */
using System;
using org.rentator;

class EvtManagerTest
{

    public static void OnChanged(Object s, MyArgs e)
    {
        // Prints the sender's type and the message.
        Console.WriteLine("{0}:{1}", s.GetType().ToString(), e.msg);
    }

    public static void Main()
    {
        Manager m = new Manager();
        m.OnChanged += new Handler(OnChanged);

        m.Check("데이터 변경");
        m.Check("데이터 삭제");
    }

}
