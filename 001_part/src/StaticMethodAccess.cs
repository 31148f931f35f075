      /*
       * Main writes 33333 into a static field shared across instances, reads it back and prints it
       * to the console.
       */
      using System;
      
      public class StaticMethodAccess
      {
          public int nint=0;
          static int sint=100;
          public static void SetStaticInt(int x)
          {
              sint=x;
          }
          public static int GetStaticInt()
          {
              return(sint);
          }
          public static void Main()
          { 
              SetStaticInt(33333);
              // Yields 33333, not the initial 100.
              int a=GetStaticInt();
              Console.WriteLine("static값은:" + a);
          }
      }
