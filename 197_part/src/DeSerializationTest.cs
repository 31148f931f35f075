using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;

public class DeSerializationTest
{
	public static void Main()
	{
		// FileMode.Open throws if binaryserial.dat is missing, so the file must already have been
		// written by serialization.
		FileStream s = new FileStream("binaryserial.dat", FileMode.Open);
		// The cast below throws unless the file's root object is a Top.
		BinaryFormatter bf = new BinaryFormatter();
		// 바이너리서식화: BinaryFormatter 클래스
		Top t = (Top)bf.Deserialize(s);
		// 객체를 역직렬화
		Console.WriteLine(t.Age+", "+t.Tel+","+t.Addr);
		s.Flush();
		s.Close();
		Console.WriteLine("binaryserial.dat 파일로 Top t를 직렬화");

		// Same rules apply to soapserial.dat.
		s = new FileStream("soapserial.dat", FileMode.Open);
		SoapFormatter sf = new SoapFormatter();
		// XML SOAP 서식화: SoapFormatter 클래스
		Top t1 = (Top)sf.Deserialize(s);
		// 객체를 역직렬화
		Console.WriteLine(t1.Age+", "+t1.Tel+","+t1.Addr);
		// SoapFormatter.Deserialize may close the stream it reads, so it is not flushed here.
		s.Close();
		Console.WriteLine("soapserial.dat 파일로 Top t를 직렬화");
	}
}
