/*
 * Wraps a System.Xml element in the IDimXmlNode interface that the manifest parser reads;
 * DimFactory's loader passes the document root here before parsing. Names and text are read
 * straight from the element, with getInnerText joining the text of all descendants, while
 * attributes() and children() build a new Vector of wrappers on each call.
 */
using System;
using System.Xml;

namespace com.minonex.dim.factory
{
	/// <summary>
	/// An IDimXmlNode over a System.Xml element: children() gives the child elements only, and
	/// attributes() the attributes without the namespace declarations.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimXmlNode : IDimXmlNode
	{
		private XmlElement element;

		public DimXmlNode(XmlElement element)
		{
			this.element = element;
		}

		public virtual string getLocalName()
		{
			return element.LocalName;
		}

		public virtual string getName()
		{
			return element.Name;
		}

		public virtual string getInnerText()
		{
			return element.InnerText;
		}

		public virtual java.util.Enumeration attributes()
		{
			java.util.Vector list = new java.util.Vector();
			foreach (XmlAttribute attribute in element.Attributes)
			{
				// Both xmlns="..." and xmlns:p="..." carry this reserved namespace URI, so both
				// forms are dropped while attributes in any other namespace or none are kept.
				if (!"http://www.w3.org/2000/xmlns/".Equals(attribute.NamespaceURI))
					list.addElement(new DimXmlAttribute(attribute));
			}
			return list.elements();
		}

		public virtual java.util.Enumeration children()
		{
			java.util.Vector list = new java.util.Vector();
			foreach (XmlNode child in element.ChildNodes)
			{
				// Skips text, whitespace nodes (the loader preserves whitespace), comments and
				// processing instructions.
				if (child is XmlElement)
					list.addElement(new DimXmlNode((XmlElement)child));
			}
			return list.elements();
		}

		[System.Runtime.InteropServices.ComVisible(false)]
		private class DimXmlAttribute : IDimXmlAttribute
		{
			private XmlAttribute attribute;

			public DimXmlAttribute(XmlAttribute attribute)
			{
				this.attribute = attribute;
			}

			public virtual string getLocalName()
			{
				return attribute.LocalName;
			}

			public virtual string getName()
			{
				return attribute.Name;
			}

			public virtual string getValue()
			{
				return attribute.Value;
			}
		}
	}
}
