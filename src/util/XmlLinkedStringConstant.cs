/*
 * A StringConstant whose XML form is its key: getXmlString returns the same string as getKey.
 */
using System;
using System.Runtime.InteropServices;

namespace com.minonex.dim.util
{	
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class XmlLinkedStringConstant : StringConstant 
	{	
		public XmlLinkedStringConstant(String key) 
			: base(key)
		{
		}

		public virtual String getXmlString()
		{
			return base.getKey(); 	
		}
	}
}
