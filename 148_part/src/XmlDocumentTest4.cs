using System;
using System.Xml;

public class XmlDocumentTest4
{
    public static void Main()
    {
        XmlDocument doc_xml = new XmlDocument();
        // With no resolver, a DOCTYPE that points at an external DTD or entity is not fetched
        // while loading sample.xml.
        doc_xml.XmlResolver = null;
        doc_xml.Load("sample.xml");

        XmlElement doc_node = doc_xml.DocumentElement;
        
		// The absolute path matches from the document root, so nodes come back only when the root
		// element is bookstore.
		XmlNodeList attLocateNodes = doc_node.SelectNodes("/bookstore/book/@ISBN");

        Console.WriteLine("----- ISBN들만  출력 ------");        

        // Each node is an ISBN attribute, so Value is its text. A book without ISBN adds nothing.
        foreach(XmlNode mnode in attLocateNodes)
            Console.WriteLine(mnode.Value);
	        
	//<selectNode> 와 XPATH를 사용한 예제
	// XPATH라는 xml 트리 검색 언어를 사용하여 descendant axis을 검색합니다. 자세한 사항은 MSDN의 XPATH 부분을 참조
 	Console.WriteLine("----- book의 속성중 publicationdate가 1967년인 책의 출력 ------");
	// 조건 검색
	XmlNode attLocateNode = doc_node.SelectSingleNode("descendant::book[@publicationdate='1967']");
	// 책 대한 데이터 보기
	if (attLocateNode != null)
	Console.WriteLine(attLocateNode.OuterXml);

    }        
}
