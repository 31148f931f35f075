using System;
class Point
{
   public int x;
   public int y;
}

class FixedTest 
{
   /// <summary>
   /// Doubles in place, so 5 becomes 10.
   /// </summary>
   static unsafe void DoubleSum(int* p)        // unsafe method: takes pointer to int
   {
      int a = *p;                    // Obtain value at address p.
      *p = a + a;        
   }
      
   static unsafe void Main() 
   {
      Point pt = new Point();
      pt.x = 5;
      pt.y = 6;
      // Point is a class on the GC heap, so the field must be pinned; the collector could
      // otherwise move it mid-write.
      fixed (int* p = &pt.x) // Pin Point                 
      {              
         DoubleSum(p);
      }
   
      Console.WriteLine("{0} {1}", pt.x, pt.y);      
   }
}
