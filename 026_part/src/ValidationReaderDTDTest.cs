/*
 * Checks the XML file named by the first argument against its DTD by reading it to the end through
 * a validating reader; VEHandler prints each reported message, its severity and, when available,
 * its source and position.
 */
using System;
using System.Xml;
using System.Xml.Schema;

public class ValidationReaderDTDTest{
	public static void Main(String[] args){
		Console.WriteLine("DTD 파일의 유효성을 검사 시작");
		Console.WriteLine("오류가 없을 때는 아무것도 표시하지 않습니다.");

		XmlTextReader xtr = new XmlTextReader(args[0]);
		XmlValidatingReader xvr = new XmlValidatingReader(xtr);
		xvr.ValidationType = ValidationType.DTD;
		xvr.ValidationEventHandler += new ValidationEventHandler(VEHandler);
		while(xvr.Read());
		Console.WriteLine("DTD 파일의 유효성을 검사 마침");
		xvr.Close();
	}

	public static void VEHandler(object sender, ValidationEventArgs args){
		
		Console.WriteLine("=====유효성 검사 오류: " + args.Message);

		if(args.Severity == XmlSeverityType.Warning){
			Console.WriteLine("스키마를 찾을 수 없음.");
		}
		else if(args.Severity == XmlSeverityType.Error){
			Console.WriteLine("유효성 검사 오류가 발생");
		}
		
		// The position details are printed only when the event carries an exception.
		if(args.Exception != null){
			Console.WriteLine(args.Exception.SourceUri + ",");
			Console.WriteLine(args.Exception.LinePosition + ",");
			Console.WriteLine(args.Exception.LineNumber);
		}
	}
}
