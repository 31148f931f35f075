/*
 * Loads every row of the Address table into an in-memory DataSet, using the "northwind" connection
 * string, then prints each row's column values in fields 15 characters wide, one row per line.
 */
using System;
using System.Data;
using System.Data.SqlClient;

public class AdapterHandleTest2
{
    public static void Main(string[] args)
    {
        string connStr = System.Configuration.ConfigurationManager.ConnectionStrings["northwind"].ConnectionString;
        SqlConnection conn = new SqlConnection (connStr);
        conn.Open ();
		string cmdStr = "select  * from Address";
        SqlDataAdapter sda = new SqlDataAdapter (cmdStr, conn);
        DataSet addrDS = new DataSet ("MyAddressDataSet");
        sda.Fill (addrDS);
		// Closing here is fine because Fill has already copied the rows into addrDS.
		conn.Close ();
		
	DataTable addressTable = addrDS.Tables[0];
	DataRowCollection addressRows= addressTable.Rows;
	
        foreach(DataRow row in addressRows) {
            // A width of 15 pads values right-aligned; longer values are not cut.
            for (int x = 0; x < addressTable.Columns.Count; x++)
                Console.Write ("{0,15}", row[x]);
            Console.WriteLine ();
       }
    }
}
