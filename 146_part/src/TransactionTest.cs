/*
 * Runs two inserts into the Address table as one SQL Server transaction, using the "northwind"
 * connection string, then commits if both succeed and rolls back if either throws.
 */
using System;
using System.Data.SqlClient;

public class TransactionTest
{
    public static void Main() 
    {
        // DB Connection 및 기타 변수 선언
        string connStr = 
            System.Configuration.ConfigurationManager.ConnectionStrings["northwind"].ConnectionString;
        SqlConnection conn = null;
        SqlTransaction sqlTran = null;
        SqlCommand comm1 = null;
        SqlCommand comm2 = null;
        string sql1 = 
            "insert into Address values(10, 'Tommy','NewYork')";
        string sql2 = 
            "insert into Address values(8970909809809809, 'Tommy','NewYork')";
        
        // DB Connection 생성
        conn = new SqlConnection(connStr);
        
        // Connection을 엶
        conn.Open();
        
        // 트랜잭션을 시작
        Console.WriteLine("1. Transaction 시작");
        sqlTran = conn.BeginTransaction();

        // Connection의 Transaction을 설정
        Console.WriteLine(
            "2. SqlCommand생성과 Transaction 설정"
            );
        comm1 = new SqlCommand(sql1, conn);
        comm2 = new SqlCommand(sql2, conn);
        // Both commands must carry sqlTran, because SqlClient refuses to execute a command on a
        // connection with a pending local transaction unless the command is enrolled in it.
        comm1.Transaction = sqlTran;
        comm2.Transaction = sqlTran;

        try {
            // Command 실행
            Console.WriteLine("3. 작업 수행");
            comm1.ExecuteNonQuery();
            comm2.ExecuteNonQuery();
            // Transaction 내부의 작업을 Commit
            Console.WriteLine("4. Transaction 중의 작업 Commit");
            // Reached only after both inserts succeed, so either both rows are saved or neither
            // is.
            sqlTran.Commit();
        } 
        catch 
        {
            // Transaction 내부의 작업을 RollBack
            Console.WriteLine(
                "4. Transaction 중의 작업 Rollback");
            // The bare catch keeps no exception details, so the cause of the failure is not
            // printed.
            sqlTran.Rollback();
        }
        finally 
        {
            // DB Connetion을 닫음
            Console.WriteLine("5. Connection Close");
            // Runs on both the commit and rollback paths.
            conn.Close();
        }
    }
}
