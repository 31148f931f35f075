/*
 * Runs a query that returns XML and echoes it to the console as tags and trimmed text; errors
 * print their message, and the reader closes before the connection.
 */
using System;
using System.Data.SqlClient;
using System.Xml;

class CommandXmlTest
{
    public static void Main ()
    {
        string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["northwind"].ConnectionString;
        // ELEMENTS makes each column a child element of its row element instead of an attribute.
        string commandString = "select * from Address FOR XML AUTO, ELEMENTS";
        SqlConnection cnn = new SqlConnection (connectionString);

        cnn.Open ();

        SqlCommand cmd = new SqlCommand(commandString, cnn);

        XmlReader xr = null;

        try
        {
            xr = cmd.ExecuteXmlReader();

            while (xr.Read())
            {
                switch (xr.NodeType)
                {
                    case XmlNodeType.Element:
                        // An empty element has no EndElement node, so it prints only this opening
                        // tag.
                        System.Console.Write("<{0}>", xr.Name);
                        break;
                    case XmlNodeType.Text:
                        System.Console.Write(xr.Value.Trim());
                        break;
                    case XmlNodeType.EndElement:
                        System.Console.WriteLine("</{0}>", xr.Name);
                        break;
                } 
            }
        }
        catch (Exception exc)
        {
            Console.WriteLine(exc.Message);
        }
        finally
        {
            // xr stays null if ExecuteXmlReader throws.
            if (xr != null)
                xr.Close();
            cnn.Close();
        }
    }
}
