using System;
class DoWhileTest2 {
    public static void Main() {
        int num;
        // do-while runs the prompt at least once; num is assigned before the test.
        do {
            Console.WriteLine("1~9 사이의 수를 입력하시오?");
            // int.Parse throws on non-numeric or empty input; null at end of input also throws.
            num = int.Parse(Console.ReadLine()); // int형의 변수 num에 숫자가 입력됨! 
        } while (num <= 0 || num >= 10); // 조건이 맞지 않으면
        Console.WriteLine("당신이 입력한 수는 {0}\n", num);
    }
}
