/*
 * Creates an Address table in a Jet database file and fills it with five rows, all through
 * commands that share one open connection. The create command runs first because every insert
 * targets that table.
 */
using System;
using System.Data.OleDb;

class OleDbNonQueryTest
{
	public static void Main()
	{
		// The relative Data Source is resolved against the process's working directory.
		string sConnect= "Provider="
						+ "Microsoft.Jet.OLEDB.4.0; "
						+ "Data Source=test.mdb";	// Access Database판

		// 테이블 생성
		string create_table = 
			"create table Address ( id int, name char(20), addr char(40))";

		// insert 문 생성
		string insert1 
		 = "Insert into Address values (1, '김삿갓', '서울시')";
		// Each insert gives all three columns by position, in id, name, addr order.
		string insert2 = "Insert into Address values (2, '홍길동', '부산시')";
		string insert3 
		 = "Insert into Address values (3, '춘향이', '광주시')";
		string insert4 = "Insert into Address values (4, '개똥이', '대구시')";
		string insert5 = "Insert into Address values (5, '김선달', '대전시')";

		Console.WriteLine("1. Connection 생성과 Open");
		OleDbConnection conn = new OleDbConnection(sConnect);
		// Every command below uses this connection, so it must be open before any ExecuteNonQuery
		// call.
		conn.Open();		// DBMS에 연결합니다.

		// Create Command
		OleDbCommand cmd_create = new OleDbCommand(create_table, conn);
		OleDbCommand cmd_insert1 = new OleDbCommand(insert1, conn);
		OleDbCommand cmd_insert2 = new OleDbCommand(insert2, conn);
		OleDbCommand cmd_insert3 = new OleDbCommand(insert3, conn);
		OleDbCommand cmd_insert4 = new OleDbCommand(insert4, conn);
		OleDbCommand cmd_insert5 = new OleDbCommand(insert5, conn);

		//테이블을 생성
		cmd_create.ExecuteNonQuery();

		// insert문 수행
		cmd_insert1.ExecuteNonQuery();
		cmd_insert2.ExecuteNonQuery();
		cmd_insert3.ExecuteNonQuery();
		cmd_insert4.ExecuteNonQuery();
		cmd_insert5.ExecuteNonQuery();

		conn.Close();
	}
}
