/*
 * Shows ref passing: the callee overwrites the caller's 10, so 10000 prints.
 */
using System;

class TestRef
{
   static void CallByRef(ref int x)
   {
       x = 10000;
   }

   public static void Main()
   {
       int value = 10;
       CallByRef(ref value);
       Console.WriteLine("Call-By-Reference: {0}", value);
   }
}
