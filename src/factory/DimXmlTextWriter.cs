using System;
using System.Xml;

namespace com.minonex.dim.factory
{
	/// <summary>
	/// Writes a manifest through an indented XmlWriter. A start element is held back until its
	/// attributes are all given, so that an "xmlns" attribute can set the element's namespace;
	/// child elements take the namespace of their parent.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimXmlTextWriter : AbstractDimXmlTextWriter
	{
		private const string XMLNS_NAMESPACE = "http://www.w3.org/2000/xmlns/";
		private XmlWriter writer;
		private string pendingElement;
		private java.util.Vector pendingAttributes = new java.util.Vector();
		private java.util.Vector namespaces = new java.util.Vector();

		public DimXmlTextWriter(XmlWriter writer)
		{
			this.writer = writer;
		}

		public override void writeAttributeStringInternal(string prefix, string localName, string nameSpace, string value)
		{
			pendingAttributes.addElement(new string[] { prefix, localName, nameSpace, value });
		}

		public override void writeAttributeStringInternal(string localName, string nameSpace, string value)
		{
			writeAttributeStringInternal(null, localName, nameSpace, value);
		}

		public override void writeAttributeStringInternal(string localName, string value)
		{
			writeAttributeStringInternal(null, localName, null, value);
		}

		public override void writeStringInternal(string value)
		{
			flush();
			writer.WriteString(value);
		}

		public override void writeStartElementInternal(string localName)
		{
			flush();
			pendingElement = localName;
		}

		public override void writeEndElementInternal()
		{
			flush();
			writer.WriteEndElement();
			namespaces.removeElementAt(namespaces.size() - 1);
		}

		/// <summary>
		/// Writes the element held back, with its attributes. "xmlns" alone gives the default
		/// namespace; an attribute with the prefix "xmlns" declares a prefix.
		/// </summary>
		private void flush()
		{
			if (pendingElement == null)
				return;
			string nameSpace = namespaces.isEmpty() ? "" : (string)namespaces.lastElement();
			for (int i = 0; i < pendingAttributes.size(); i++)
			{
				string[] attribute = (string[])pendingAttributes.elementAt(i);
				if (attribute[0] == null && "xmlns".Equals(attribute[1]))
					nameSpace = attribute[3];
			}
			writer.WriteStartElement(pendingElement, nameSpace);
			for (int i = 0; i < pendingAttributes.size(); i++)
			{
				string[] attribute = (string[])pendingAttributes.elementAt(i);
				if ("xmlns".Equals(attribute[0]))
					writer.WriteAttributeString("xmlns", attribute[1], XMLNS_NAMESPACE, attribute[3]);
				else if (attribute[0] == null && "xmlns".Equals(attribute[1]))
					writer.WriteAttributeString("xmlns", attribute[3]);
				else
					writer.WriteAttributeString(attribute[0], attribute[1], attribute[2], attribute[3]);
			}
			namespaces.addElement(nameSpace);
			pendingElement = null;
			pendingAttributes.removeAllElements();
		}

		/// <summary>
		/// Writes what is held back and flushes the XmlWriter.
		/// </summary>
		public virtual void close()
		{
			flush();
			writer.Flush();
		}
	}
}
