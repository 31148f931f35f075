/*
 * Shows a checked byte cast overflowing and being caught inside, while the outer finally still
 * prints the untouched result.
 */
using System;

class CheckedOverflow2 {
    public static void Main () {
        Console.WriteLine("1. 프로그램 시작");

        byte a = 255;
        byte b = 2;
        int  c = 0;

        try {
            try {
                // 255+2 is the int 257, so the checked byte cast throws and c stays 0.
                c = checked((byte)(a+b));
            }
            catch (OverflowException e) {
                Console.WriteLine("2. " + e);
            }
        }
	    finally {
		    Console.WriteLine("3. z= "+c);
	    }
        Console.WriteLine("4. 프로그램 종료");

	}
}
