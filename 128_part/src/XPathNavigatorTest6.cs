/*
 * Loads sample.xml and prints the XPath sum of every bookstore/book/price text node.
 */
using System;
using System.Xml;
using System.Xml.XPath;

public class XPathNavigatorTest6 {
  public static void Main ()
  {
    XmlDocument doc = new XmlDocument();
    doc.Load("sample.xml");

    XPathNavigator nav = doc.CreateNavigator();
    XPathExpression expr = nav.Compile("sum(bookstore/book/price/text())");
    // The cast holds because sum() always returns a number, which Evaluate boxes as a double; no
    // matches give 0.
    double numResult = (double)nav.Evaluate(expr);

    Console.WriteLine("Total price: {0}", numResult);
  }
}
