using System;
using System.IO;

/// <summary>
/// Creates a fixed absolute folder, checks it, then lists entries of the current working folder,
/// which need not be the created one.
/// </summary>
public class DirectoryTest
{
    /// <summary>
    /// CreateDirectory does nothing if the folder already exists, so the existence check normally
    /// reports it present.
    /// </summary>
    public static void Main()
    {
        //새로운 디렉토리 생성하기
        Directory.CreateDirectory("C:\\csharp\\chap07\\NewFolder");

        //디렉토리가 존재하는지를 확인
        if (Directory.Exists("C:\\csharp\\chap07\\NewFolder"))
            Console.WriteLine("1. 해당 디렉토리가 존재합니다.");
        else
            Console.WriteLine("1. 해당 디렉토리가 존재하지 않습니다.");

        //지정한 디렉토리 안에 존재하는 파일들 출력하기
        foreach (string file in Directory.GetFiles("."))
            Console.WriteLine(file);

        //지정한 디렉토리 안의 하위 디렉토리들 출력하기
        foreach (string subDir in Directory.GetDirectories("."))
            Console.WriteLine(subDir);
    }
}
