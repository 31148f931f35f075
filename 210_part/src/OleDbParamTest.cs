/*
 * Opens a Jet database, inserts two rows into Address through one parameterized command, then
 * closes the connection.
 */
using System;
using System.Data.OleDb;

public class OleDbParamTest
{
  public static void Main ()
  {
    string connectionString = "Provider = Microsoft.Jet.OLEDB.4.0; Data Source=test.mdb";
    string sql = "Insert into Address values (@ID, @Name, @Address)";
    OleDbConnection conn = new OleDbConnection(connectionString);
    conn.Open();
    OleDbCommand cmd = new OleDbCommand(sql, conn);

    // OLE DB binds parameters by position, not name, so these Add calls must follow the
    // placeholder order in the SQL.
    cmd.Parameters.Add ("@ID", OleDbType.TinyInt);
    cmd.Parameters.Add ("@Name", OleDbType.Char);
    cmd.Parameters.Add ("@Address", OleDbType.Char);

    cmd.Parameters["@ID"].Value = 6;
    cmd.Parameters["@Name"].Value = "HongGilDDong";
    cmd.Parameters["@Address"].Value = "Seoul";

    cmd.ExecuteNonQuery ();

    // The same command and parameters are reused; only their values change for the second row.
    cmd.Parameters["@ID"].Value = 7;
    cmd.Parameters["@Name"].Value = "MR.Kim";
    cmd.Parameters["@Address"].Value = "Pusan";
    cmd.ExecuteNonQuery ();

    conn.Close();
  }
} 
