/*
 * Lists the positions a text search can return, relative to the line or to its first or last
 * token, held as shared constants keyed by their XML strings.
 */
using System;
using System.Runtime.InteropServices;
using com.minonex.dim.util;

namespace com.minonex.dim
{
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class ASCIISearchReturnPositionType : XmlLinkedStringConstant 
	{
		/// <summary>
		/// The constructor is private, so only these five constants exist, and Equals matches them
		/// by runtime type and exact key.
		/// </summary>
		private ASCIISearchReturnPositionType(String type) : base(type)
		{
		}

		public static readonly ASCIISearchReturnPositionType START_OF_LINE = new ASCIISearchReturnPositionType("startOfLine");
		public static readonly ASCIISearchReturnPositionType END_OF_LINE = new ASCIISearchReturnPositionType("endOfLine");
		public static readonly ASCIISearchReturnPositionType START_OF_FIRST_TOKEN = new ASCIISearchReturnPositionType("startOfFirstToken");
		public static readonly ASCIISearchReturnPositionType START_OF_LAST_TOKEN = new ASCIISearchReturnPositionType("startOfLastToken");
		public static readonly ASCIISearchReturnPositionType END_OF_LAST_TOKEN = new ASCIISearchReturnPositionType("endOfLastToken");
	}
}
