//str.cs
using System;

class StringTest1 {
    public static void Main() {
        string str = "Welcome to Rentator";
        Console.WriteLine("str :{0}", str);
        Console.WriteLine();

        // Indexing yields chars, here 'W' and 'e'; an index at or past Length would throw.
        char a = str[0], b = str[1];
        Console.WriteLine("배열의 str[0], str[1] : {0}, {1} ", a, b);
        // Length counts chars: 19 here.
        Console.WriteLine("str의 길이는 : {0} ", str.Length);
        // ToUpper and ToLower return new strings using the current culture; str itself is
        // unchanged.
        Console.WriteLine("대문자로 변환 : {0}", str.ToUpper());
        Console.WriteLine("소문자로 변환 : {0}", str.ToLower());
        }
}
