/*
 * Loads sample.xml and prints its node tree depth-first, one line per node. One navigator is
 * shared by every recursive call, so each call moves its position and must leave it where the
 * caller expects.
 */
using System;
using System.Xml.XPath;

public class XPathNavigatorTest2 
{
   public static void Main()
   {
      XPathDocument printDoc = new XPathDocument("sample.xml");
      XPathNavigator nav = printDoc.CreateNavigator();
      nav.MoveToRoot();
      DisplayTree(nav);
   }

   public static void DisplayTree(XPathNavigator xpN)
   {
      if(xpN.HasChildren)
      {
         xpN.MoveToFirstChild();
         DisplayInfo(xpN);
         // Descends through the first child, whose own loop walks its siblings.
         DisplayTree(xpN);
         // Returns to this node so the loop below walks this node's siblings.
         xpN.MoveToParent();
      }

      while(xpN.MoveToNext())
      {
         DisplayInfo(xpN);
         DisplayTree(xpN);
      }
   }

   private static void DisplayInfo(XPathNavigator xpN)
   {
      if(!xpN.HasChildren)
      {
         if(xpN.NodeType == XPathNodeType.Text)
         {
            Console.WriteLine(xpN.Value);
         }
         else if(xpN.Name != String.Empty)
         {
            Console.WriteLine("<"+xpN.Name+">");
         }
         else
         {
            Console.WriteLine();
         }
      }
      else
      {
         Console.WriteLine("<"+xpN.Name+">");
      }
   }
}
