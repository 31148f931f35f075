public class VariableTest
{
	/// <summary>
	/// Program entry point; with a = 1 and b = 2, prints sum 3.
	/// </summary>
	public static void Main()
	{
    	// 정수형 변수 2개를 선언
		int a = 1;
		int b = 2;
    
    	// 정수형 변수 c를 선언
      	// 정수형 변수 c에는 정수형 변수 a, b의 합이 저장된다
		int c = a + b;

    	// Write
    	// 문자열과 정수형 변수 c를 출력한다
    	// 문자열과 정수형 변수는 + 연산자를 이용해 결합할 수 있다
		System.Console.WriteLine("a b의 합은 : " + c);
	}
}
