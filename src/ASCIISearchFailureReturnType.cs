/*
 * Lists the outcomes a text search can take when it finds nothing, held as shared constants whose
 * keys are their XML strings.
 */
using System;
using System.Runtime.InteropServices;
using com.minonex.dim.util;

namespace com.minonex.dim
{
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class ASCIISearchFailureReturnType : XmlLinkedStringConstant
	{
		/// <summary>
		/// The constructor is private, so START_OF_FILE, END_OF_FILE and NO_ACTION are the only
		/// instances.
		/// </summary>
		private ASCIISearchFailureReturnType(String type) : base(type)
		{			
		}
		
		public static readonly ASCIISearchFailureReturnType START_OF_FILE = new ASCIISearchFailureReturnType("StartOfFile");
		public static readonly ASCIISearchFailureReturnType END_OF_FILE = new ASCIISearchFailureReturnType("EndOfFile");
		public static readonly ASCIISearchFailureReturnType NO_ACTION = new ASCIISearchFailureReturnType("NoAction");
	}
}
