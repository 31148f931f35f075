/*
 * Copies a byte array into another through pinned pointers and prints the copied bytes separated
 * by tabs.
 */
using System;

class FixedTest1
{
    static unsafe void ArrayCopy(byte[] source, byte[] target)
    {
        // Pinning keeps both arrays still during pointer access; target must hold at least
        // source.Length bytes.
        fixed (byte *p1 = &source[0], p2 = &target[0])
        {
            for (int i = 0; i < source.Length; i++)
                p2[i] = p1[i];
        }
    }

    public static void Main()
    {
        byte[] source = {5, 6, 4, 6, 3, 4, 100};
        byte[] target = new byte[7];

        ArrayCopy(source, target);
        foreach(byte b in target)
            Console.Write(b + "\t");
    }
}
