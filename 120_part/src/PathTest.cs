/*
 * Prints to the console the platform's directory separator, two path parts joined by Path.Combine,
 * and the file name cut from a full path.
 */
using System;
using System.IO;

public class PathTest{
	public static void Main(){
		
		// 디렉토리 구분자를 출력
		char directorySeparator = Path.DirectorySeparatorChar;
		Console.WriteLine("1. Path.DirectorySeparatorChar:" + directorySeparator);

		// 디렉토리 결합하기
		string directoryPath = @"C:\csharp\";
		string directoryJoin = @"chap07\Path";
		Console.WriteLine("2. 디렉토리 결합:" + Path.Combine(directoryPath, directoryJoin));

		// 파일 이름을 얻기
		string fileInfo = Path.GetFileName(@"C:\csharp\chap07\PathTest.cs");
		Console.WriteLine("3. 파일이름얻기:" + fileInfo);
	}

}
