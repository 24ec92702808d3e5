// Stand-in for AngleSharp.XPath, which NuGet does not serve here: only the members src/ calls.
// System.Xml.XPath evaluates the expression over DomNavigator, rooted at the node's owner document.
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using AngleSharp.Dom;

namespace AngleSharp.XPath
{
    public static class XPathExtensions
    {
        public static List<IElement> SelectNodes(this IElement element, string xpath)
        {
            List<IElement> elements = new List<IElement>();
            foreach (DomNavigator match in new DomNavigator(element).Select(xpath))
            {
                if (match.Node is IElement found && match.Attribute == -1)
                {
                    elements.Add(found);
                }
            }

            return elements;
        }

        public static IElement SelectSingleNode(this IElement element, string xpath)
        {
            return element.SelectNodes(xpath).FirstOrDefault();
        }
    }
}
