using System;
using System.Data.SqlClient;

public class TransactionSavePointTest
{
	public static void Main()
	{	
        string strConn=System.Configuration.ConfigurationManager.ConnectionStrings["northwind"].ConnectionString;
		
        SqlTransaction sqlTran;

		SqlConnection sqlConn = new SqlConnection(strConn);
        sqlConn.Open();

        Console.WriteLine("1. Transaction 시작");
		sqlTran = sqlConn.BeginTransaction();


		Console.WriteLine("2. SqlCommand생성과 Transaction 설정");
		string commandInsert = "insert into Address values(9, 'Tommy9', 'NewYork')";
        string commandUpdate = "insert into Address values(10, 'Tommy10', 'NewYork')";
		string commandDelete = "insert into Address values(8970909809809809, 'Tommy', 'NewYork')";

		SqlCommand cmdInsert = new SqlCommand(commandInsert,sqlConn);
		SqlCommand cmdUpdate = new SqlCommand(commandUpdate,sqlConn);
		SqlCommand cmdDelete = new SqlCommand(commandDelete,sqlConn);

		// Each command must carry the transaction begun on this connection, or executing it
		// throws.
		cmdInsert.Transaction = sqlTran;
		cmdUpdate.Transaction = sqlTran;
		cmdDelete.Transaction = sqlTran;

		// Set first as well, so that a failure before the later Save still has a save point to roll
		// back to, and the commit below then commits nothing.
		sqlTran.Save("SavePointPosition");
		try
		{
			Console.WriteLine("3. 작업 수행");
			cmdInsert.ExecuteNonQuery();
			cmdUpdate.ExecuteNonQuery();
			// The save point, set again under the same name, marks the state after the first two
			// inserts; a failure in the next insert can undo back to here without losing them.
			sqlTran.Save("SavePointPosition");
			cmdDelete.ExecuteNonQuery();
		}
		catch
		{
			Console.WriteLine("4. Transaction 중의 작업 SavePointPosition으로 Rollback");
			// Rolling back to the save point undoes only the work after Save, so rows 9 and 10
			// stay in the open transaction for the commit below.
			sqlTran.Rollback("SavePointPosition");
		}
		finally
		{
			Console.WriteLine("5. Transaction 중의 작업 Commit");
			sqlTran.Commit();
			Console.WriteLine("6. Connection Close");
			sqlConn.Close();
		}
	}
}
