/*
 * Loads schema-mapped XML into a DataSet-synchronized document, then prints the document to the
 * console.
 */
using System;
using System.Xml;
using System.Data;

public class DataSetXmlDataDocumentTest2
{
    public static void Main()
    {
        XmlDataDocument data = new XmlDataDocument();

        // The schema comes first so that Load fills the DataSet's tables.
        data.DataSet.ReadXmlSchema("dscSchema.xsd");
        data.Load("dsc.xml");

        Console.WriteLine("Display the modified XML data...");
        data.Save(Console.Out);        
    }
}
