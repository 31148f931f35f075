using System;
using System.Xml;  // XmlDocument사용시 추가

public class XmlDocumentTest
{ 
     public static void Main()
     {
     XmlDocument xmldoc = new XmlDocument();
     xmldoc.LoadXml("<?xml version='1.0' ?><book genre='novel'>" +
                 "<title>소설C#</title>" +
                 "<price>33000</price></book>");
		// 선언부출력
     Console.WriteLine(xmldoc.FirstChild.OuterXml);
     // FirstChild is the XML declaration here, so the root must be reached through
     // DocumentElement; in this markup it is the book element.
     Console.WriteLine(xmldoc.DocumentElement.Name);
		// 문서요소 표시하기 Name 요소명, OuterXml 태그포함한요소내용
     Console.WriteLine(xmldoc.DocumentElement.OuterXml);
		// InnerXml 문서요소 안에있는 요소내용
     Console.WriteLine(xmldoc.DocumentElement.InnerXml);

     // 자식요소의 출력
     XmlNode docNode = xmldoc.DocumentElement;  //book 요소노드를 가리킴
     // No whitespace sits between the tags, so the child list is exactly title then price.
     if (docNode.HasChildNodes){  //자식요소가 있다면 
			XmlNodeList nodelst = docNode.ChildNodes;  //자식요소 리스트
      for (int i=0; i < nodelst.Count; i++){
           												  //리스트에 있는 각 요소를 읽어서 
           XmlNode subNode = nodelst[i];
			//  요소의 태그와 내용을 출력하시오
    Console.WriteLine(subNode.OuterXml + "의 텍스트:"+ subNode.InnerText);
		}
	}
		// title 노드를 참조하는 곳!

     XmlNode pNode = docNode.FirstChild;  // 노드변수에 title노드 참조하게옹 
     Console.WriteLine(pNode.OuterXml);

     // Because price directly follows title, NextSibling here is the same node as LastChild below.
     XmlNode prNode = pNode.NextSibling;
	//titke노드의 다음 형제 노드 price노드를 출력하시오
     Console.WriteLine(prNode.OuterXml);

     XmlNode lNode = docNode.LastChild; //음서의 마지막 자식 노드
     Console.WriteLine(lNode.OuterXml);

     XmlNode parentNode = lNode.ParentNode; 
	//price노드의 부모노드 book노드가 출력됨
     Console.WriteLine(parentNode.Name);

     // Both ParentNode calls print book, since prNode and lNode are the same node.
     XmlNode superParentNode = prNode.ParentNode; 
	//price노드의 부모노드 book노드가 출력됨
    Console.WriteLine(superParentNode.Name); 
}
}
