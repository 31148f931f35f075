using System;
using System.Data;
public class DataSetClassTest
{
   public static void Main()
   {
      DataSet ds = new NewDataSet();
      // Relative path, so dsc.xml is resolved against the current working directory.
      ds.ReadXml("dsc.xml");
	  
	  //// Display each row in the table by using for each.
	  DataTable table = ds.Tables[0];
	  DataRowCollection rows = table.Rows;
	  foreach (DataRow row in rows)
	  {
		  //print out the row cells. one cell at a time.
		  for (int i = 0; i < table.Columns.Count; i++){
            // "{0,15}" right-aligns each cell in a 15-character column; longer values are not
            // truncated and push later columns right.
            Console.Write("{0,15}",row[i]);
		  }
		  Console.WriteLine();
	  }
   }
}
