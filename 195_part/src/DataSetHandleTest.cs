/*
 * Loads all Address rows into a DataSet, closes the connection, then prints each row with every
 * column right-aligned in a 15-character field.
 */
using System;
using System.Data;
using System.Data.SqlClient;

public class DataSetHandleTest
{
    public static void Main()
    {
        string constr = System.Configuration.ConfigurationManager.ConnectionStrings["northwind"].ConnectionString;
        string sqlcmd = "select  * from Address";
        SqlConnection con = new SqlConnection(constr);
        con.Open();
        SqlDataAdapter dadapter = new SqlDataAdapter();
        dadapter.SelectCommand = new SqlCommand(sqlcmd, con);
        DataSet dset = new DataSet();
        // Fill copies the query result into dset, so the rows stay readable after the connection
        // closes.
        dadapter.Fill(dset);
        con.Close();
        DataTable dtable = dset.Tables[0]; // 이 예제에서는 테이블이 몇 개 안된다. 즉 0번째가 첫 번째 테이블이다
        DataRowCollection drc = dtable.Rows;
        foreach (DataRow dr in drc)
        {
            for (int i = 0; i < dtable.Columns.Count; i++)
            {
                // Values longer than 15 characters are printed whole, not cut.
                Console.Write("{0,15}", dr[i]);
            }
            Console.WriteLine();
        }
    }
}
