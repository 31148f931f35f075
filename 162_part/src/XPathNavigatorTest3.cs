/*
 * Loads sample.xml, selects each title under bookstore/book and prints its text in document order.
 */
using System;
using System.Xml.XPath;

// Use XPathDocument, XPathNavigator.
public class XPathNavigatorTest3
{
    public static void Main()
    {
        XPathDocument doc    = new XPathDocument("sample.xml");
        XPathNavigator nav   = doc.CreateNavigator();
        XPathNodeIterator it = nav.Select("bookstore/book/title");

        while (it.MoveNext()) {
            // Value joins the text of the title and all its descendants.
            Console.WriteLine(it.Current.Value);
        }
   }
}
