/*
 * Boxes an int, casts it back, and prints each resulting value.
 */
using System;

class UnBoxingTest1 {
  public static void Main() {
    int p = 123;
    object o = p; // boxing
    // Unboxing needs exactly int here; any other type throws InvalidCastException.
    int j = (int)o; // unboxing
   Console.WriteLine("j = " + j);
    Console.WriteLine("p = " + p);
    Console.WriteLine("o = " + o);
  }
}
