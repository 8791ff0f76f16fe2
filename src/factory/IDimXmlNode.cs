/*
 * A read-only view of an XML element whose attributes and child nodes are walked through
 * java.util.Enumeration, kept out of COM.
 */
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim.factory
{
	[JavaInterface]
	[ComVisible(false)]
	public interface IDimXmlNode
	{
		string getLocalName();

		string getName();

		string getInnerText();

		java.util.Enumeration attributes();

		java.util.Enumeration children();
	}
}
