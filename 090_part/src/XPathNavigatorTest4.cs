/*
 * Reads sample.xml, selects each bookstore/book/title element under the document root, and prints
 * its string value.
 */
using System;
using System.Xml.XPath;

public class XPathNavigatorTest4 {
    public static void Main ()
    {
        XPathDocument document = new XPathDocument ("sample.xml");
        XPathNavigator nav = document.CreateNavigator ();
        XPathExpression expr = nav.Compile("bookstore/book/title");
        XPathNodeIterator iterator = nav.Select(expr);
        // MoveNext must succeed before Current is read, and each pass moves to the next matched
        // node.
        while (iterator.MoveNext())
            Console.WriteLine (iterator.Current.Value);
    }
}
