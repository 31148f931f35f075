#define RENTATOR

using System;
using System.Diagnostics;

class ConditionalTest
{
    /// <summary>
    /// Calls compile only where RENTATOR is defined; the #define above covers this file.
    /// </summary>
    [Conditional("RENTATOR")]
    public static void DefineMethod() => Console.WriteLine("Define Conditional Attribute!!");

    /// <summary>
    /// MICROSOFT is never defined here, so every call to this method is dropped.
    /// </summary>
    [Conditional("MICROSOFT")]
    public static void UndefineMethod() => Console.WriteLine("Undefine Conditional Attribute!!");
    
    public static void Main() => DefineMethod();
}
