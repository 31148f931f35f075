/*
 * Fills one Top object, then writes it twice: in binary form to binaryserial.dat, then as SOAP XML
 * to soapserial.dat, printing a notice after each write.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
public class SerializationTest2{
	public static void Main(){
		Top  t = new Top();

		t.Age = 20;
		t.Tel = "02-555-0100";
		t.Addr = "Seoul Korea";

		//이진
		FileStream f = new FileStream("binaryserial.dat", FileMode.Create);
		BinaryFormatter ob = new BinaryFormatter();
		ob.Serialize(f, t);
		f.Flush();
		f.Close();
		Console.WriteLine("binaryserial.dat 파일로 Top t를 직렬화");

		//soap xml
		f = new FileStream("soapserial.dat", FileMode.Create);
		// The same object goes through a second formatter, and FileMode.Create replaces any
		// earlier file.
		SoapFormatter sp = new SoapFormatter();
		sp.Serialize(f, t);
		f.Flush();
		f.Close();
		Console.WriteLine("soapserial.dat 파일로 Top t를 직렬화");
	}
}
