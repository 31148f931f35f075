/// <summary>
/// Prints each text node's value from sample.xml, reading nodes one at a time.
/// </summary>
public class XmlTextReaderTest {
    public static void Main() {
        System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader ("sample.xml");
        // With a null resolver, external resources such as DTDs are not fetched.
        reader.XmlResolver = null;

        //Read each node.
        while (reader.Read()) {
           if (reader.NodeType == System.Xml.XmlNodeType.Text) System.Console.WriteLine(reader.Value);
        }
        
     reader.Close();
    }
}
