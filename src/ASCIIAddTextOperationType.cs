/*
 * Defines the fixed set of add-text operation kinds as shared constants. Each key is also its XML
 * string, and the private constructor means these four fields are the only instances, so they can
 * be compared by reference.
 */
using System;
using System.Runtime.InteropServices;
using com.minonex.dim.util;

namespace com.minonex.dim
{
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class ASCIIAddTextOperationType : XmlLinkedStringConstant	
	{
		private ASCIIAddTextOperationType(System.String type) 
			: base(type)
		{
		}

		public static readonly ASCIIAddTextOperationType ADD_LINE = new ASCIIAddTextOperationType("addLine");
		public static readonly ASCIIAddTextOperationType ADD_TOKEN = new ASCIIAddTextOperationType( "addToken");
		public static readonly ASCIIAddTextOperationType ADD_COMMENT = new ASCIIAddTextOperationType( "addComment");
		public static readonly ASCIIAddTextOperationType ADD_COMMENT_LINE = new ASCIIAddTextOperationType( "addCommentLine");
	}
}
