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
                        // prints six=5; seven stays inclusive via the cast comparison.
                        for (Numbers i = Numbers.one; (int)i <= (int)Numbers.seven; i++)
                                Console.Write(i + "=" + (int)i + "\t");
                }
}
