/*
 * Loads booksSchema.xml, builds a new book element with attributes, a title, author name parts and
 * a price, appends it under the root element, and writes the document indented to mytest.xml.
 */
using System.Xml;

class XmlDocumentWriteTest
{

	public static void Main()
	{
		var doc = new XmlDocument();
		// With a null resolver, external resources such as DTDs are not fetched during Load.
		doc.XmlResolver = null;
		doc.Load("booksSchema.xml");

		XmlElement book = doc.CreateElement("book");
		book.SetAttribute("genre", "Mystery");
		book.SetAttribute("publicationdate", "2001");
		book.SetAttribute("ISBN", "56-6456-64");

		XmlElement title = doc.CreateElement("title");
		title.InnerText = "Novel C#";
		book.AppendChild(title);

		XmlElement author = doc.CreateElement("author");
		XmlElement firstName = doc.CreateElement("first-name");
		firstName.InnerText = "Hong ";
		author.AppendChild(firstName);

		XmlElement lastName = doc.CreateElement("last-name");
		lastName.InnerText = "Gil Dong";
		author.AppendChild(lastName);

		book.AppendChild(author);

		XmlElement price = doc.CreateElement("price");
		price.InnerText = "300000";
		book.AppendChild(price);

		// This requires the loaded file to have a root element, or DocumentElement is null.
		doc.DocumentElement.AppendChild(book);


		// A null encoding makes the writer use UTF-8.
		var writer = new XmlTextWriter("mytest.xml", null);
		writer.Formatting = Formatting.Indented;

		doc.WriteContentTo(writer);
		// Close flushes buffered output, so without it mytest.xml can be left incomplete.
		writer.Close();


	}

}
