/*
 * Prints two integers and their difference, sum and product using format placeholders and
 * concatenation.
 */
using System;

public class WriteTest {
  public static void Main() {
    int a = 3;
    int b = 2;

    Console.WriteLine("a:{0}, b:{1}, a-b:{2}", a, b, a - b);
    Console.WriteLine("a:{0}, a:{0}, a+b:{1}", a, a + b);
    // Multiplication binds before concatenation, printing "a:3 ,b:2a*b: 6" with no trailing
    // newline.
    Console.Write("a:" + a + " ,b:" + b + "a*b: " + a * b);
  }
}
