/*
 * Loads a schema, then XML data, into a DataSet and prints the first table's rows column by
 * column.
 */
using System;
using System.Data;

public class DataSetXmlReadTest
{
	public static void Main ()
	{
		DataSet ds = new DataSet ();
		ds.ReadXmlSchema ("dscSchema.xsd");
		ds.ReadXml ("dsc.xml");

		DataTable t = ds.Tables [0];
		DataRowCollection rows = t.Rows;
		foreach (DataRow row in rows) {
			for (int i = 0; i < t.Columns.Count; i++)
			    Console.Write ("{0,15}", row [i]);
			Console.WriteLine ();
		}
	}
}
