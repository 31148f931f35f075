using System;
using System.Data;
using System.Data.SqlClient;

//pulls addresses and employees, creates a set with both tables, copies set to program, does more work to show the 
//copied set has the same data, and was indeed copied. The output is so that it's easier to see the different tables 
public class DataSetMergeTest
{
       /// <summary>
       /// Copy takes both the schema and the rows, so ds3 keeps both tables.
       /// </summary>
       public static void Main() {
	string strConnection = System.Configuration.ConfigurationManager.ConnectionStrings["northwind"].ConnectionString;
   	SqlConnection sqlConnection = new SqlConnection( strConnection );
        	sqlConnection.Open();
		SqlDataAdapter ada = new SqlDataAdapter();
		SqlDataAdapter adb = new SqlDataAdapter();
		//this is set up so that our two tables will have a different number of columns
		ada.SelectCommand = new SqlCommand( "select * from Address", sqlConnection );
		adb.SelectCommand = new SqlCommand( "select LastName from Employees", sqlConnection );
		DataSet ds1 = new DataSet();
		DataSet ds2 = new DataSet();
		ada.Fill(ds1, "DsAddress");
		adb.Fill(ds2, "DsEmployees");
		// Fill has already loaded every row into memory, so the data sets stay usable after the
		// connection closes.
		sqlConnection.Close();
		// The table names differ, so Merge adds DsEmployees to ds1 as a second table instead of
		// adding its rows to DsAddress.
		ds1.Merge(ds2);
		
		//now we have both tables in the dataset
		DataSet ds3 = ds1.Copy();
		
		//copied the dataset, this is to show that we got a copy of the full thing
		DataTable d = ds3.Tables["DsAddress"];
		DataRowCollection r = d.Rows;
		foreach (DataRow row in r) {
			for (int i = 0; i < d.Columns.Count; i++) {
				// Each value is right-aligned in a 15-character field, and longer values widen
				// their column.
				Console.Write("{0,15}", row[i]);
			}
			Console.WriteLine();
		}
		
		d = ds3.Tables["DsEmployees"];
		r = d.Rows;
		foreach (DataRow row in r) {
			for (int i = 0; i < d.Columns.Count; i++) {
				Console.Write("{0,15}", row[i]);
			}
			Console.WriteLine();
		}
		
		}
}
