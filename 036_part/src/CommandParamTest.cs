/*
 * Inserts two rows into the Address table with one parameterized command, changing only the
 * parameter values between runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;

public class CommandParamTest
{
  public static void Main()
  {
    // Reads the "northwind" entry from the application's configuration file.
    string connString=
      System.Configuration.ConfigurationManager.ConnectionStrings["northwind"].ConnectionString;

    string sql= "Insert into Address values (@ID, @Name, @Address)";


    SqlConnection conn = new SqlConnection(connString);
    conn.Open();

    SqlCommand cmd =new SqlCommand(sql, conn);
    // Parameters are declared once with their types, and each ExecuteNonQuery sends the values set
    // at that moment.
    cmd.Parameters.Add("@ID", SqlDbType.TinyInt);
    cmd.Parameters.Add("@Name", SqlDbType.Char);
    cmd.Parameters.Add("@Address", SqlDbType.Char);

    cmd.Parameters["@ID"].Value = 6;
    cmd.Parameters["@Name"].Value = "HongGilDDong";
    cmd.Parameters["@Address"].Value = "Seoul";
    cmd.ExecuteNonQuery();

    cmd.Parameters["@ID"].Value = 7;
    cmd.Parameters["@Name"].Value = "MR.Kim";
    cmd.Parameters["@Address"].Value = "Pusan";
    cmd.ExecuteNonQuery();

    conn.Close();
  }

}
