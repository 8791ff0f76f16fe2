/*
 * Holds the two replace-text operation kinds, whole line or single token, as shared constants. The
 * private constructor means no values exist beyond these two fields.
 */
using System;
using System.Runtime.InteropServices;
using com.minonex.dim.util;

namespace com.minonex.dim
{
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class ASCIIReplaceTextOperationType : XmlLinkedStringConstant
	{
		private ASCIIReplaceTextOperationType(String type) 
			: base(type)
		{
		}	

		public static readonly ASCIIReplaceTextOperationType REPLACE_LINE = new ASCIIReplaceTextOperationType("replaceLine");
		public static readonly ASCIIReplaceTextOperationType REPLACE_TOKEN = new ASCIIReplaceTextOperationType("replaceToken");
	}
}
