/*
 * Reads every row of the Address table in test.mdb over OLE DB and prints the first three columns
 * of each row, separated by bars, one row per line.
 */
using System;
using System.Data.OleDb;
using System.Text;

public class OleDbReader {
    public static void Main() {
        string cs = @"Provider = Microsoft.Jet.OLEDB.4.0; Data Source=test.mdb";
        string strSQL = "select * from Address";

        OleDbConnection conn = new OleDbConnection(cs);
        conn.Open();

        OleDbCommand cmd = new OleDbCommand(strSQL,conn);
        OleDbDataReader myReader = cmd.ExecuteReader();

        while(myReader.Read()) {
           // Column 0 must hold an integer and columns 1 and 2 strings, or these typed getters
           // throw.
           Console.Write(myReader.GetInt32(0) + "|");
           Console.Write(myReader.GetString(1).Trim() + "|");
           Console.Write(myReader.GetString(2));
           Console.WriteLine();
        }
        
        // The reader is closed before its connection, which it keeps busy while open.
        myReader.Close();
        conn.Close();
    }
}
