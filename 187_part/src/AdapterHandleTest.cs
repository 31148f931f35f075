/*
 * Reads the "northwind" connection string from configuration, opens a SQL Server connection, fills
 * a DataSet with all Address rows through a SqlDataAdapter, then closes the connection, printing a
 * numbered step message before each stage.
 */
using System ;
using System.Data ;
using System.Data.SqlClient;

public class AdapterHandleTest
{
	public static void Main()
	{
		string ConnectString = 
			System.Configuration.ConfigurationManager.ConnectionStrings["northwind"].ConnectionString;
		string SQLString = "select  * from Address" ;

		Console.WriteLine("1. Connenction 생성과 Open");
		SqlConnection SQLConn =
			new SqlConnection(ConnectString);
		// Because the connection is already open, Fill leaves it open afterwards, so the explicit
		// Close at the end is required.
		SQLConn.Open();

		Console.WriteLine("2. SqlDataAdapter 생성");
		SqlDataAdapter SQLAdt =
			new SqlDataAdapter();
		Console.WriteLine("3. Adapter에 SelectCommand 할당");
		SQLAdt.SelectCommand =
			new SqlCommand(SQLString, SQLConn);

		Console.WriteLine("4. DataSet 생성");
		DataSet DS =
			new DataSet();
		Console.WriteLine("5. Adapter를 통해서 DataSet 채우기");
		SQLAdt.Fill(DS);
		
		Console.WriteLine("6. Connection 닫기");
		SQLConn.Close();	
	}
}
