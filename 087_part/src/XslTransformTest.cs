/*
 * Compiles books.xsl, then applies it to booksXSL2.xml, writing books.html.
 */
using System.Xml.Xsl;

public class XslTransformTest{
  public static void Main(){
    XslCompiledTransform  xslt = new XslCompiledTransform();
    xslt.Load("books.xsl");
    // Needs the earlier Load; relative paths resolve from the working directory.
    xslt.Transform("booksXSL2.xml", "books.html");
  } // Main()
} // XslTransformTest
