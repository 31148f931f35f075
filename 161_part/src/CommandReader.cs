/// <summary>
/// Reads every row of the Address table, using the "northwind" connection string from the
/// application configuration, and prints the first three columns of each row to the console,
/// separated by pipes; the connection is opened before the reader runs and closed after it.
/// </summary>
public class CommandReader {
    public static void Main() {
        string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["northwind"].ConnectionString;
        string sql = "select * from Address";
        System.Data.SqlClient.SqlConnection SQLConnection = new System.Data.SqlClient.SqlConnection(connectionString);
        SQLConnection.Open();
        System.Data.SqlClient.SqlCommand SQLCommand = new System.Data.SqlClient.SqlCommand(sql, SQLConnection);

        System.Data.SqlClient.SqlDataReader SQLReader = SQLCommand.ExecuteReader();
        while(SQLReader.Read()) {
        // Column 0 must hold an int and columns 1 and 2 strings, or the typed getters throw, as
        // they do on NULL; only column 1 is trimmed.
        System.Console.WriteLine(SQLReader.GetInt32(0) + "|" +
                             SQLReader.GetString(1).Trim() + "|" +
                             SQLReader.GetString(2)
                             );
        }
        SQLReader.Close();
        SQLConnection.Close();
    }
}
