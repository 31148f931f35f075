using System;
using System.Data;

/// <summary>
/// Reads the schema before the data so the tables and column types exist before the rows arrive,
/// rather than being inferred from the data file.
/// </summary>
public class DataSetXmlReadTest { 
	public static void Main() {
		DataSet MyDataSet = new DataSet();

		// 32.3.5 에서 XML 형식으로 저장한 스키마 정보를 읽어 들입니다.
		MyDataSet.ReadXmlSchema("dscSchema.xsd");

		// 32.3.5 에서 XML 형식으로 저장한 데이터를 읽어 들입니다.
		MyDataSet.ReadXml("dsc.xml");

		// 데이터 세트에서 스키마를 XML 형식으로 추출합니다.
		String xmlSchema = MyDataSet.GetXmlSchema();

		// 데이터 세트에서 데이터를 XML 형식으로 추출합니다.
		String xmlData = MyDataSet.GetXml();

		// The schema is printed before the data.
		Console.WriteLine("-----------XML 스키마--------------");
		Console.WriteLine(xmlSchema);
		Console.WriteLine("---------- XML 형식으로 출력 ----------");
		Console.WriteLine(xmlData);

		/* XML 스키마 정보가 데이터 세트에 읽혀 저장되고, XML 데이터
			도 데이터 세트에 읽혀 저장됩니다. 각각 GetXmlSchema()
			메서드와 GetXml() 메서드를 호출하면 XML 형식으로 추출
			할 수 있습니다.
			*/
	}
}
