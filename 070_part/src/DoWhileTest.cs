using System;

class DoWhileTest
{
  public static void Main()
  {
    Console.WriteLine("1~9 사이의 수를 입력하시오?");
    // Console.Read returns one character's code, or -1 at end of input.
    int input = Console.Read();

    while (input <= 0 || input >= 10)
    {
      Console.WriteLine("1~9 사이의 수를 입력하시오?");
      input = Console.Read();
    }

    Console.WriteLine("당신이 입력한 수는 {0}\n", input);
  }
}
