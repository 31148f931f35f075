using System;

class DoWhileTest
{
  public static void Main()
  {
    Console.WriteLine("1~9 사이의 수를 입력하시오?");
    // Console.Read returns one character's code; less '0' it is the typed digit's number.
    int input = Console.Read() - '0';

    while (input <= 0 || input >= 10)
    {
      if (input == -1 - '0') return; // end of input: no digit will come
      Console.WriteLine("1~9 사이의 수를 입력하시오?");
      input = Console.Read() - '0';
    }

    Console.WriteLine("당신이 입력한 수는 {0}\n", input);
  }
}
