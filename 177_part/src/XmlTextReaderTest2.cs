/*
 * Streams sample.xml node by node and prints each text node's value to the console.
 */
using System.Xml;
using System.IO;

public class XmlTextReaderTest2
{
  public static void Main()
  {
    FileStream fs = new FileStream("sample.xml", FileMode.Open);
    XmlTextReader xmlReader = new XmlTextReader(fs);
    // With no resolver, external references such as DTDs are not fetched.
    xmlReader.XmlResolver = null;
    while (xmlReader.Read())
    {
      if(xmlReader.NodeType == XmlNodeType.Text)
        System.Console.WriteLine(xmlReader.Value);
    }
    xmlReader.Close();
  }
}
