using System;
/// <summary>
/// const values are compiled into callers, so changing them requires rebuilding dependents.
/// </summary>
public class ConstSample {
    public const int BOY=8;
    public const int MAN=20;           
}

public class ConstTest {     
    public static void Main() {
        //Print method call with Console::Write()  
        Console.Write("BOY={0}", ConstSample.BOY);//⇒BOY=8
        // Write adds no newline, so the leading space separates MAN from BOY.
        Console.Write(" MAN={0}", ConstSample.MAN);//⇒MAN=20 
     }
}
