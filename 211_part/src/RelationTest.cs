/*
 * Builds an in-memory DataSet holding a publisher table and a book table, linked by a parent-child
 * relation on publicID. It loads one publisher and three books, then walks the relation both ways:
 * each publisher's book count and titles, then each book's publisher.
 */
using System;
using System.Data;
public class RelationTest
{
	public static void Main()
	{
		DataSet ds = new DataSet("publication");
		DataTable publicsTable = new DataTable("publics");
		publicsTable.Columns.Add(new DataColumn("publicID", typeof(int)));
		publicsTable.Columns.Add(new DataColumn("Name", typeof(string)));
		publicsTable.Constraints.Add(new UniqueConstraint("PK_Publics", publicsTable.Columns[0]));
		publicsTable.PrimaryKey = new DataColumn[] { publicsTable.Columns[0] };
		DataTable bookTable = new DataTable("Book");
		bookTable.Columns.Add(new DataColumn("BookID", typeof(int)));
		bookTable.Columns.Add(new DataColumn("Name", typeof(string)));
		bookTable.Columns.Add(new DataColumn("publicID", typeof(int)));
		bookTable.Constraints.Add(new UniqueConstraint("PK_Book", bookTable.Columns[0]));
		bookTable.PrimaryKey = new DataColumn[] { bookTable.Columns[0] };
		ds.Tables.Add(publicsTable);
		ds.Tables.Add(bookTable);
		ds.Relations.Add("Books", ds.Tables["publics"].Columns["publicID"], ds.Tables["Book"].Columns["publicID"]);
		DataRow inRow = ds.Tables["publics"].NewRow();
		inRow["publicID"] = 1;
		inRow["Name"] = "가나다북스";
		// The publisher is added before any book so that the foreign key check on each book row
		// finds its parent.
		ds.Tables["publics"].Rows.Add(inRow);

		DataRow inBookRow = ds.Tables["Book"].NewRow();
		inBookRow["BookID"] = 1;
		inBookRow["Name"] = "소설같은 JAVA";
		inBookRow["publicID"] = 1;
		ds.Tables["Book"].Rows.Add(inBookRow);

		inBookRow = ds.Tables["Book"].NewRow();
		inBookRow["BookID"] = 2;
		inBookRow["Name"] = "소설같은 JSP";
		inBookRow["publicID"] = 1;
		ds.Tables["Book"].Rows.Add(inBookRow);
		
		inBookRow = ds.Tables["Book"].NewRow();
		inBookRow["BookID"] = 3;
		inBookRow["Name"] = "소설같은 C#";
		inBookRow["publicID"] = 1;
		ds.Tables["Book"].Rows.Add(inBookRow);

		
		foreach(DataRow publicRow in ds.Tables["publics"].Rows)
		{
			// This matches books by publicID, so all three books with publicID 1 are returned and
			// cnt is 3.
			DataRow[] publicChildRows = publicRow.GetChildRows("Books");
			int cnt = publicChildRows.Length;
			Console.WriteLine("{0}출간도서:{1}종", publicRow["Name"], cnt);
			foreach(DataRow bookRow in publicChildRows)
			{
				Console.WriteLine("도서명: {0}", bookRow["Name"]);
			}
		}
		
		foreach(DataRow bookRow in ds.Tables["Book"].Rows)
		{
			// publicID is unique in the publisher table, so each book has at most one parent row
			// and prints at most once.
			DataRow[] bookParentRows = bookRow.GetParentRows("Books");
			foreach(DataRow publicRow in bookParentRows)
			{
				Console.WriteLine("도서{0},{1}에서 출간", bookRow["Name"], publicRow["Name"]);
			}
		}
	}
}
