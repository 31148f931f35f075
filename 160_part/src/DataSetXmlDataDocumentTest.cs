/*
 * Loads all rows of the Address table into a DataSet and prints them as XML to the console through
 * an XmlDataDocument.
 */
using System;
using System.Data;
using System.Xml;
using System.Data.SqlClient;
using System.Xml.XPath;


public class DataSetXmlDataDocumentTest {

	public static void Main ( ) {

		string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["northwind"].ConnectionString;
		string commandString = "select  * from Address";

		SqlConnection conn = new SqlConnection (connectionString);
		conn.Open();
		SqlDataAdapter da = new SqlDataAdapter ();
		da.SelectCommand = new SqlCommand (commandString, conn);
		DataSet ds = new DataSet ();
            
		// Fill creates the DataSet's table from the query's result columns, so no schema needs
		// declaring first.
		da.Fill (ds);
		conn.Close ();

		// The DataSet already holds the rows, so the closed connection isn't needed here.
		XmlDataDocument xddoc = new XmlDataDocument (ds);
		xddoc.Save (Console.Out);
	}
}
