/*
 * Fills a ten-element int array with squares through the untyped Array API, prints it, then casts
 * the same object to int[] and prints it again.
 */
using System;

public class ArrayTest
{
    public static void Main()
    {
        // 길이 10의 Array 객체 a 생성
        Array a = Array.CreateInstance(typeof(int), 10);
        for (int i=0; i < a.Length; i++)
            a.SetValue(i * i, i);

        Console.WriteLine("arr 입력 완료!!");

        // 각 요소 출력
        for (int i=0; i < a.Length;i++ )
            Console.Write(a.GetValue(i) + "\t");
        Console.WriteLine();

        Console.WriteLine("arr 출력 완료!!");

        // int[]형으로 변환
        int[] newArr = (int[])a;
        for(int i=0; i < newArr.Length; i++)
            Console.Write(newArr.GetValue(i) + "\t");
        Console.WriteLine();

        Console.WriteLine("newArray 출력 완료!!");
    }
}
