/*
 * Loads all rows of the Address table into a DataSet, prints its XML schema and data, then saves
 * both to files.
 */
using System;

public class DataSetXmlWriteTest
{
	public static void Main()
	{
    string connStr = System.Configuration.ConfigurationManager.ConnectionStrings["northwind"].ConnectionString;
		System.Data.SqlClient.SqlConnection conn;
		conn = new System.Data.SqlClient.SqlConnection(connStr);
		conn.Open();

		System.Data.SqlClient.SqlDataAdapter adapt; 
		adapt = new System.Data.SqlClient.SqlDataAdapter();
		adapt.SelectCommand = new System.Data.SqlClient.SqlCommand("select  * from Address", conn);
		System.Data.DataSet dataset;
		dataset = new System.Data.DataSet();
		// With no table name given, Fill names the new table "Table", which becomes the element
		// name in the XML.
		adapt.Fill(dataset);
		// The DataSet keeps its own copy of the rows, so the connection can close before the XML
		// is produced.
		conn.Close();

		string xmlschema, xml;
		xmlschema = dataset.GetXmlSchema();
    xml = dataset.GetXml();
		Console.WriteLine("-----------XML 스키마--------------");
		Console.WriteLine(xmlschema);
    Console.WriteLine("---------- XML 형식으로 출력 ----------");
		Console.WriteLine(xml);
    // Files with these names are overwritten.
    dataset.WriteXmlSchema("dscSchema.xsd");
    dataset.WriteXml("dsc.xml");
	}
}
