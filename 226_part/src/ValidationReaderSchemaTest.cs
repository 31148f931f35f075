using System;
using System.Xml;
using System.Xml.Schema;

public class ValidationReaderSchemaTest
{

	public static void Main(String[] args)
	{
		XmlSchemaCollection myschema = new XmlSchemaCollection();

		XmlTextReader sr = new XmlTextReader(args[0]);
		// A null resolver stops external DTDs and includes from being fetched while the schema
		// loads.
		sr.XmlResolver = null;
		// null takes the target namespace the schema itself declares.
		myschema.Add(null, sr);

		Console.WriteLine("Schema 파일의 유효성을 검사 시작");
		Console.WriteLine("오류가 없을 때는 아무것도 표시하지 않습니다.");

		XmlTextReader tr = new XmlTextReader(args[1]);
		// Mono's validating reader finds none of its schemas when this reader's or its own
		// XmlResolver is null, so both keep the default one.

		XmlValidatingReader v = new XmlValidatingReader(tr);

		// The schema must be added and the type set before the first Read, or validation does not
		// apply.
		v.Schemas.Add(myschema);
		v.ValidationType=ValidationType.Schema;
		v.ValidationEventHandler+= new ValidationEventHandler(VEHandler);

		// Reading to the end is what drives validation; problems surface only through VEHandler,
		// so an empty loop body is enough.
		while (v.Read())
		{
			//아무것도 하지 않는다.
		}

		Console.WriteLine("Schema 파일의 유효성을 검사 마침");
		v.Close();
	}

	public static void VEHandler(object sender, ValidationEventArgs args)
	{
		Console.WriteLine("=====유효성 검사 오류: " + args.Message);
		if (args.Severity == XmlSeverityType.Warning)
		{
			Console.WriteLine("스키마를 찾을 수 없음.");
		}
		else if (args.Severity == XmlSeverityType.Error)
		{
			Console.WriteLine("유효성 검사 오류가 발생");
		}

		// Exception can be null, so the location is printed only when present.
		if (args.Exception != null)
		{
			Console.WriteLine(args.Exception.SourceUri + ",");
			Console.WriteLine(args.Exception.LinePosition + ",");
			Console.WriteLine(args.Exception.LineNumber);
		}
	}
}
