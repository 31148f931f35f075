/*
 * Keeps reading integers from the console until one lies within 1 to 9, then prints it.
 */
using System;

class DoWhileTest1 {
	public static void Main() {
		
		Console.WriteLine("1~9 사이의 수를 입력하시오?");
		int a = int.Parse(Console.ReadLine());
	// Entering 0 or 10 repeats the prompt.
	while(a<=0 || a>=10){
		Console.WriteLine("1~9 사이의 수를 입력하시오?");
		a = int.Parse(Console.ReadLine());
		}
	
			
		Console.WriteLine("당신이 입력한 수는 {0}\n" , a);
		
		
		}


}
