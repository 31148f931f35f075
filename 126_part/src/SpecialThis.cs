/*
 * Shows that getMySelf returns the same object rather than a copy, so increments through either
 * reference share one counter and the program prints 0, 1, 2, 3.
 */
using System;

public class SpecialThis
{
    int i=0;
    public void plusCount() => i++;
    public SpecialThis getMySelf() => this;
    public void print() => Console.WriteLine("member i = " + i);
    public static void Main()
    {
        SpecialThis original = new SpecialThis();
        SpecialThis self = original.getMySelf();
        original.print();
        original.plusCount();
        original.print();
        // self refers to the same object as original, so this raises the shared count from 1 to 2.
        self.plusCount();
        self.print();
        original.plusCount();
        original.print();
    }
}
