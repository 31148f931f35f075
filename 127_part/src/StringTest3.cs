using System;

internal class StringTest3 
{
    public static void Main() 
    {
        string str1 = "hello rentator";
        string str2 = "rentator";
        
        // Substring(6) drops "hello " (six chars), leaving "rentator", but as a new string built at
        // run time, not the interned literal.
        str1 = str1.Substring(6);
        
        Console.WriteLine(str1);
        // False here, since str1 and str2 are distinct objects despite equal text.
        Console.WriteLine("str1.ReferenceEquals(str2) : {0}", 
                          object.ReferenceEquals(str1, str2));
        Console.WriteLine("str1.Equals(str2) : {0}", str1.Equals(str2));
        Console.WriteLine("str1 == str2 : {0}", str1 == str2);
        Console.WriteLine("string.Equals(str1, str2) : {0} ", string.Equals(str1, str2));
    }
}
