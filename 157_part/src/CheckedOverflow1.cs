/// <summary>
/// Shows how an int sum wraps when it is cast back to byte.
/// </summary>
internal class CheckedOverflow1
{
    public static void Main()
    {
        byte a = 255;
        byte b = 2;
        int c = 0;
        // 255 + 2 gives int 257, and outside a checked context the byte cast keeps 257 mod 256,
        // which is 1.
        c = (byte)(a + b);
        System.Console.WriteLine("Overflow 발생 z:" + c);
    }
}
