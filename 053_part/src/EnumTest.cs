using System;

internal class EnumTest
{
    enum Numbers
                {
                        one,
                        two,
                        three,
                        four,
                        five,
                        six,
                        seven
                }

    public static void Main()
                {
                        // Enum values default to 0 through 6 in declaration order, so the loop
                        // prints one=0 through seven=6.
                        for (Numbers i = Numbers.one; i <= Numbers.seven; i++)
                                Console.Write(i + "=" + (int)i + "\t");
                }
}
