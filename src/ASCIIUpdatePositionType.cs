/*
 * Sets where a text update is placed: end of file, start of file, or the last search position.
 * Each is a shared constant keyed by its XML string.
 */
using System;
using System.Runtime.InteropServices;
using com.minonex.dim.util;

namespace com.minonex.dim
{
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class ASCIIUpdatePositionType : XmlLinkedStringConstant 
	{
		private ASCIIUpdatePositionType(String type) : base(type)
		{
		}
		
		public static readonly ASCIIUpdatePositionType END_OF_FILE = new ASCIIUpdatePositionType("endOfFile");
		public static readonly ASCIIUpdatePositionType START_OF_FILE = new ASCIIUpdatePositionType("startOfFile");
		public static readonly ASCIIUpdatePositionType AT_LAST_SEARCH_POSITION = new ASCIIUpdatePositionType("atLastSearchPosition");
	}
}
