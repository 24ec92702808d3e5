// Part of the AngleSharp.XPath stand-in: an XPathNavigator over the AngleSharp DOM, with its
// elements, their attributes, text and comments. Its root is the owner document.
using System.Xml;
using System.Xml.XPath;
using AngleSharp.Dom;

namespace AngleSharp.XPath
{
    public class DomNavigator : XPathNavigator
    {
        private static readonly XmlNameTable Names = new NameTable();

        public DomNavigator(INode node, int attribute = -1)
        {
            this.Node = node;
            this.Attribute = attribute;
        }

        public INode Node { get; private set; }

        /// <summary>
        /// The index of the current attribute of Node, or -1 when the navigator stands on Node.
        /// </summary>
        public int Attribute { get; private set; }

        public override XmlNameTable NameTable => Names;

        public override XPathNodeType NodeType =>
            this.Attribute != -1 ? XPathNodeType.Attribute
            : this.Node is IDocument ? XPathNodeType.Root
            : this.Node is IElement ? XPathNodeType.Element
            : this.Node is IComment ? XPathNodeType.Comment
            : XPathNodeType.Text;

        public override string LocalName =>
            this.Attribute != -1 ? ((IElement)this.Node).Attributes[this.Attribute].LocalName
            : (this.Node as IElement)?.LocalName ?? string.Empty;

        public override string Name => this.LocalName;

        public override string NamespaceURI => string.Empty;

        public override string Prefix => string.Empty;

        public override string BaseURI => string.Empty;

        public override bool IsEmptyElement => this.Node is IElement && !this.Node.HasChildNodes;

        public override string Value =>
            this.Attribute != -1 ? ((IElement)this.Node).Attributes[this.Attribute].Value
            : this.Node is IDocument document ? document.DocumentElement.TextContent
            : this.Node.TextContent;

        public override XPathNavigator Clone()
        {
            return new DomNavigator(this.Node, this.Attribute);
        }

        public override bool IsSamePosition(XPathNavigator other)
        {
            return other is DomNavigator navigator && navigator.Node == this.Node && navigator.Attribute == this.Attribute;
        }

        public override bool MoveTo(XPathNavigator other)
        {
            if (other is DomNavigator navigator)
            {
                this.Node = navigator.Node;
                this.Attribute = navigator.Attribute;
                return true;
            }

            return false;
        }

        public override void MoveToRoot()
        {
            this.Node = this.Node.Owner ?? this.Node;
            this.Attribute = -1;
        }

        public override bool MoveToParent()
        {
            if (this.Attribute != -1)
            {
                this.Attribute = -1;
                return true;
            }

            return this.MoveToNode(this.Node.Parent);
        }

        public override bool MoveToFirstChild()
        {
            return this.Attribute == -1 && this.MoveToNode(Skip(this.Node.FirstChild, false));
        }

        public override bool MoveToNext()
        {
            return this.Attribute == -1 && this.MoveToNode(Skip(this.Node.NextSibling, false));
        }

        public override bool MoveToPrevious()
        {
            return this.Attribute == -1 && this.MoveToNode(Skip(this.Node.PreviousSibling, true));
        }

        public override bool MoveToFirstAttribute()
        {
            return this.Attribute == -1 && this.MoveToAttribute(0);
        }

        public override bool MoveToNextAttribute()
        {
            return this.Attribute != -1 && this.MoveToAttribute(this.Attribute + 1);
        }

        public override bool MoveToFirstNamespace(XPathNamespaceScope namespaceScope)
        {
            return false;
        }

        public override bool MoveToNextNamespace(XPathNamespaceScope namespaceScope)
        {
            return false;
        }

        public override bool MoveToId(string id)
        {
            return false;
        }

        /// <summary>
        /// Passes over the nodes XPath does not see here, such as the doctype.
        /// </summary>
        private static INode Skip(INode node, bool backwards)
        {
            while (node != null && !(node is IElement || node is IText || node is IComment))
            {
                node = backwards ? node.PreviousSibling : node.NextSibling;
            }

            return node;
        }

        private bool MoveToNode(INode node)
        {
            if (node == null)
            {
                return false;
            }

            this.Node = node;
            return true;
        }

        private bool MoveToAttribute(int index)
        {
            if (!(this.Node is IElement element) || index >= element.Attributes.Length)
            {
                return false;
            }

            this.Attribute = index;
            return true;
        }
    }
}
