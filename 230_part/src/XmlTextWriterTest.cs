/*
 * Writes a small indented XML file, test.xml, to the working directory: a declaration, a doctype
 * naming books.dtd, a comment, and a bookstore root holding one book.
 */
using System.Xml;

public class XmlTextWriterTest {
    public static void Main() {
        XmlTextWriter xtw=new XmlTextWriter("test.xml", null);
        xtw.Formatting = Formatting.Indented;
        xtw.WriteStartDocument();
        xtw.WriteDocType("bookstore", null, "books.dtd", null);
        xtw.WriteComment("Comment Insert Testing.......................");
        xtw.WriteStartElement("bookstore");

        xtw.WriteStartElement("book", null);
        // Attributes must come before any child content, or the writer rejects them.
        xtw.WriteAttributeString("genre", "autobiography");
        xtw.WriteAttributeString("publicationdate", "1979");
        xtw.WriteAttributeString("ISBN", "0-7356-0562-9");
        xtw.WriteElementString("title", null, "The Autobiography of Mark Twain");
        
        xtw.WriteStartElement("Author", null);
        xtw.WriteElementString("first-name", "Mark");
        xtw.WriteElementString("last-name", "Twain");
        // Each WriteEndElement closes the innermost open element, so these calls must mirror the
        // start calls.
        xtw.WriteEndElement();
        
        xtw.WriteElementString("price", "7.99");
        xtw.WriteEndElement();

        xtw.WriteEndElement();

        // This also closes any elements still open.
        xtw.WriteEndDocument();
        xtw.Flush();
        xtw.Close();
    }
}
