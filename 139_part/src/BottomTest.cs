/*
 * Program entry point: constructs a Bottom and calls its sayHello method.
 */
using org.rentator;

public class BottomTest
{
    public static void Main()
    {
        Bottom bottom = new Bottom();
        bottom.sayHello();
    }
}
