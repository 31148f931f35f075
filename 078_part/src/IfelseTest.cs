/*
 * Reads a whole number and prints its ten-year band from 10 to 49, or a fallback line otherwise.
 */
using System;

class IfelseTest
{
    public static void Main()
    {
        Console.Write("알고 싶은 등급은? : ");
        // Non-numeric input makes Int32.Parse throw, ending the program.
        int age = Int32.Parse(Console.ReadLine());
        // Each band includes only its lower bound, so 20 prints the second message.
        if (age >= 10 && age < 20) Console.WriteLine("10대입니다.");
        else if (age >= 20 && age < 30) Console.WriteLine("20대입니다.");
        else if (age >= 30 && age < 40) Console.WriteLine("30대입니다.");
        else if (age >= 40 && age < 50) Console.WriteLine("40대입니다.");
        else Console.WriteLine("기타입니다.");
    }
}
