using System;
using System.IO; //파일 입출력과 관련된 System.IO 네임 스페이스를Using 해 준다.

public class FileTest
{
    public static void Main()
    {
        Console.WriteLine("1. 프로그램 시작");
        // Relative paths resolve against the working directory, so FileTest.cs must sit there;
        // overwrite true lets reruns replace an existing Output.txt.
        File.Copy("FileTest.cs", "Output.txt", true); //FileTest.cs 파일을 복사하고 이름은 Output.txt로 한다.
        Console.WriteLine("2. === Copied Successfully!!===");
        bool chkFile = File.Exists("./Output.txt"); //파일의 존재여부
        Console.WriteLine("3. Output.txt존재여부:" + chkFile);
        // A missing file returns a fixed default date rather than throwing.
        DateTime creTime = File.GetCreationTime("./Output.txt");// 파일이 생성된 시간을 되돌림
        Console.WriteLine("4. 파일 생성시간:" + creTime);
        Console.WriteLine("5. 프로그램 끝");
    }
}
