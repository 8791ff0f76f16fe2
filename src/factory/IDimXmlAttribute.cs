/*
 * A read-only view of one XML attribute by local name, full name and value, hidden from COM.
 */
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim.factory
{
	[ComVisible(false)]
	[JavaInterface]
	public interface IDimXmlAttribute
	{
		string getLocalName();

		string getName();

		string getValue();
	}
}
