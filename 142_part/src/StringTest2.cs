/*
 * Prints a fixed sample string, then the results of searching, replacing and slicing it with
 * standard .NET string methods.
 */
using System;

class StringTest2
{
    public static void Main()
    {
        string str = "Hello World Hi Hello";
        Console.WriteLine("원문 str : {0}", str);
        Console.WriteLine();

        // Indexes are zero-based, so "World" is found at 6.
        Console.WriteLine("Index of \"World\": {0}", str.IndexOf("World"));
        Console.WriteLine("LastIndex of \"Hi\": {0}", str.LastIndexOf("Hi"));
        Console.WriteLine("Replace \"World\" to \"Tom\" : {0}", str.Replace("World", "Tom"));
        Console.WriteLine("str의 Substring(5) : {0} ", str.Substring(5));
        // Takes eight characters starting at index 3, giving "lo World".
        Console.WriteLine("str의 Substring(3,8) : {0} ", str.Substring(3, 8));
    }
}
