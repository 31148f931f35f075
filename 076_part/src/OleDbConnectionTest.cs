using System;
using System.Data.OleDb;

class OleDbConnectionTest
{
    public static void Main()
    {	
	string MyConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=test.mdb";

        OleDbConnection OleDbCon = new OleDbConnection(MyConnectionString);
        // Open comes before the property reads because ServerVersion throws
        // InvalidOperationException on a closed connection.
        OleDbCon.Open();
	Console.WriteLine("1. Database = " + OleDbCon.Database);
	Console.WriteLine("2. DataSource = " + OleDbCon.DataSource);
	Console.WriteLine("3. DataServerVersion = " + OleDbCon.ServerVersion);
	Console.WriteLine("4. State = " + OleDbCon.State);
	Console.WriteLine("5. Provider = " + OleDbCon.Provider);
	// After Close, the second State line shows Closed, while the earlier one showed Open.
	OleDbCon.Close();
	Console.WriteLine("6. State = " + OleDbCon.State);
  }
}
