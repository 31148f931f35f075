/*
 * Validates the XML file named by the second argument against the schema in the first, reading it
 * to the end so VEHandler prints each warning or error to the console.
 */
using System;
using System.Xml;
using System.Xml.Schema;
public class ValidationReaderSchemaVer2 { 
  public static void Main(string[] args) {
    XmlSchemaSet schemaSet = new XmlSchemaSet();
    // The first argument is the schema file path; null takes the target namespace the schema
    // itself declares.
    schemaSet.Add(null, args[0]);
    XmlReaderSettings readerSettings = new XmlReaderSettings();
    readerSettings.ValidationType = ValidationType.Schema;
    readerSettings.Schemas = schemaSet;
    readerSettings.ValidationEventHandler += new ValidationEventHandler(VEHandler);
    XmlReader reader = XmlReader.Create(args[1], readerSettings);
    while (reader.Read()); 
    reader.Close();
  }
  public static void VEHandler(Object sender, 
                               ValidationEventArgs args) { 
       Console.WriteLine("=====유효성 검사 오류: " + args.Message);
       if (args.Severity == XmlSeverityType.Warning)
           Console.WriteLine("스키마를 찾을 수 없음.");        
       else if (args.Severity == XmlSeverityType.Error)
           Console.WriteLine("유효성 검사 오류가 발생");
       // Source, column and line print only when the event carries an exception.
       if(args.Exception != null) {
           Console.WriteLine(args.Exception.SourceUri + ",");
           Console.WriteLine(args.Exception.LinePosition + ",");
           Console.WriteLine(args.Exception.LineNumber);}
}
}
