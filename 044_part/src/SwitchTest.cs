/*
 * Reads one grade letter from the console and prints a matching Korean message.
 */
using System;

class SwitchTest
{
    static public void Main()
    {
        Console.Write("당신의 학점은? : ");
        // char.Parse throws unless the line is exactly one character, and matching is
        // case-sensitive, so "a" reaches default.
        switch (char.Parse(Console.ReadLine()))
        {
            case 'A' : Console.WriteLine("훌륭하군요~ 참 잘했어요"); break;
            case 'B' : Console.WriteLine("좋습니다. 잘했어요"); break;
            case 'C' : Console.WriteLine("괜찮아요 조금만 더 노력하세요"); break;
            // An empty case falls through, so D prints F's message.
            case 'D' :
            case 'F' : Console.WriteLine("학점이 인생의 전부는 아니잖어요~"); break;
            default  : Console.WriteLine("그런 학점은 없네요"); break;
        }
    }
}
