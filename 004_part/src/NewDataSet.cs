using System;
using System.Data;

/// <summary>
/// The typed DataSet of the schema 089 writes: an unnamed DataSet is NewDataSet, its one table
/// "Table" with the id, name and addr columns of Address.
/// </summary>
public class NewDataSet : DataSet
{
   public NewDataSet()
   {
      DataSetName = "NewDataSet";
      DataTable table = Tables.Add("Table");
      table.Columns.Add("id", typeof(int));
      table.Columns.Add("name", typeof(string));
      table.Columns.Add("addr", typeof(string));
   }
}
