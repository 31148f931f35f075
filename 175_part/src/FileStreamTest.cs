/*
 * Appends three banner lines to test.txt, creating the file if it is absent, then reads the whole
 * file back in 1024-byte chunks and prints each chunk as UTF-8 text.
 */
using System;
using System.Text;
using System.IO;

public class FileStreamTest
{

    public static byte[] WriteStringBytes(string str, FileStream fs) {
        // GetBytes emits no byte-order mark, so each call writes only the string's bytes.
        byte[] bytes = new UTF8Encoding(true).GetBytes(str);
        fs.Write(bytes, 0, bytes.Length);
        return bytes;
    }

    public static void Main()
    {
  
        String outputstr = "test.txt";
        FileStream fStream = new FileStream(outputstr,FileMode.OpenOrCreate);
        // Seeking to the end makes every run append after earlier content rather than overwrite
        // it.
        fStream.Seek(0,SeekOrigin.End);
        WriteStringBytes("------------------\n",fStream);
        WriteStringBytes("---File Content---\n",fStream);
        WriteStringBytes("------------------",fStream);
        fStream.Flush();
        fStream.Close();

        byte[] b = new byte[1024];

        FileStream a = File.OpenRead(outputstr);
        UTF8Encoding temp=new UTF8Encoding(true);
      
        int count;

        while((count = a.Read(b,0,b.Length))>0)
        
        {
            Console.WriteLine(temp.GetString(b,0,count));
      }
        a.Close();
         
           }  
    
}
