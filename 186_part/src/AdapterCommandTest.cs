/*
 * Reads the Address table through the "northwind" connection string into a DataSet and prints it.
 * It then adds one row in memory, writes that row to the database through the adapter's insert
 * command, and prints the table again.
 */
using System;
using System.Data;
using System.Data.SqlClient;

public class AdapterCommandTest
{
	public static void Main(string[] args)
	{
		string connectString=System.Configuration.ConfigurationManager.ConnectionStrings["northwind"].ConnectionString;
		SqlConnection conn=new SqlConnection(connectString);
		conn.Open(); // 연결 열기

		SqlDataAdapter adapter1=new SqlDataAdapter("select  * from Address",conn);
		DataSet ds=new DataSet("MyAddressDataSet");
		adapter1.Fill(ds,"Address");
		conn.Close(); // 연결 닫기

		DataTable dt=ds.Tables["Address"];
		Console.WriteLine("============ 테이터 삽입 전 ===========");
		Print(dt);

		// 삽일할 Address 정보를 구해서 데이터세트에 추가하기
		DataRow r=dt.NewRow();
		r["id"]="8";
		r["name"]="Uncle";
		r["addr"]="Ameria";
		dt.Rows.Add(r);

		// 삽입 문자열 구성
		conn.Open(); // 연결 열기
		string cmdString="Insert into Address(id,name,addr)values(@id,@name,@addr)";
		// Update runs InsertCommand for each row in the Added state, which here is only the row
		// added above.
		adapter1.InsertCommand=new SqlCommand(cmdString,conn);
		// The last argument names the DataRow column whose value is bound to this parameter for
		// each row.
		adapter1.InsertCommand.Parameters.Add("@id",SqlDbType.TinyInt,0,"id");
		adapter1.InsertCommand.Parameters.Add("@name",SqlDbType.Char,20,"name");
		adapter1.InsertCommand.Parameters.Add("@addr",SqlDbType.Char,40,"addr");

		adapter1.Update(ds,"Address");
		conn.Close(); // 연결 닫기
		
		Console.WriteLine("============ 테이터 삽입 후 ==========="); 
		Print(dt);
	}

	public static void Print(DataTable table)
	{
		foreach(DataRow r in table.Rows)
		{
			// Prints each column value right-aligned in a 15-character field.
			for(int i=0;i<table.Columns.Count;i++)
				Console.Write("{0,15}",r[i]);
			Console.WriteLine();
		}
	}
}
