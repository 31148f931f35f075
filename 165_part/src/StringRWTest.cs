using System;
using System.IO;
public class StringRWTest
{
	public static void Main()
	{
		string varStr = "rentator!" ; // 임의의 문자열 선언과 함께 변수 초기화 

		StringReader strReader = new StringReader(varStr ); // StringReader 클래스는 문자열 읽기를 제공
		StringWriter strWriter = new StringWriter();	// StringWriter 클래스는 문자열 쓰기를 제공

		int c;



		// Read returns an int so -1 can mark end of text; cast to char only after this check.
		while( (c = strReader.Read()) != -1 ) 
		{	
			strWriter.Write( (char)c );
			// ToString returns the whole buffer so far, so each line shows the growing copy.
			Console.WriteLine("read:[" +(char)c + "],write:[" + strWriter.ToString() + "]");
			
		}
		Console.WriteLine("문자열 출력: " + strWriter.ToString());
	}
}
