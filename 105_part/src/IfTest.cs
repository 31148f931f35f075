/// <summary>
/// Reads an age from the console and reports whether it is below 20.
/// </summary>
class IfTest
{
    public static void Main()
    {
	System.Console.Write("나이를 입력하세요 : ");
	// int.Parse throws on non-numeric or empty input, ending the program.
	int age = int.Parse(System.Console.ReadLine());
	
	if(age<20)
		System.Console.WriteLine("아직 미성년이네요!");
	else
		System.Console.WriteLine("성인이군요!");
    }
}
