#define __ENGLISH__
#define __KOREAN__

using System;

class DefineTest
{
    public static void Main()
    {
#if __ENGLISH__
        Console.WriteLine("Test OK.!!");
#endif

#if __KOREAN__
				Console.WriteLine("Test 예제.!!");
#endif
    }
}
