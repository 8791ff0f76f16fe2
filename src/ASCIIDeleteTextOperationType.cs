/*
 * Holds the two delete-text operation kinds, line and token, as shared constants whose keys are
 * their XML strings. The private constructor keeps the set closed.
 */
using System;
using System.Runtime.InteropServices;
using com.minonex.dim.util;

namespace com.minonex.dim
{
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class ASCIIDeleteTextOperationType : XmlLinkedStringConstant
	{
		private ASCIIDeleteTextOperationType(String type) : base(type){}

		public static readonly ASCIIDeleteTextOperationType DELETE_LINE = new ASCIIDeleteTextOperationType("deleteLine");
		public static readonly ASCIIDeleteTextOperationType DELETE_TOKEN = new ASCIIDeleteTextOperationType("deleteToken");
	}
}
