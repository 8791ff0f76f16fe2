/*
 * Holds named file encodings as shared constants, and each constant's key is the XML string for
 * that encoding.
 */
using System;
using System.Runtime.InteropServices;
using com.minonex.dim.util;

namespace com.minonex.dim
{
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class ASCIIFileEncodingType : XmlLinkedStringConstant 
	{
		private ASCIIFileEncodingType(String type) : base(type){}

		public static readonly ASCIIFileEncodingType USE_SYSTEM = new ASCIIFileEncodingType("useSystem");
		public static readonly ASCIIFileEncodingType UTF_8 = new ASCIIFileEncodingType("utf-8");
		/// <summary>
		/// UTF_8 and UTF_ASCII have keys that differ only in letter case. Equals compares keys
		/// exactly, so these two constants never equal each other.
		/// </summary>
		public static readonly ASCIIFileEncodingType UTF_ASCII = new ASCIIFileEncodingType("UTF-8");
		public static readonly ASCIIFileEncodingType UTF_16 = new ASCIIFileEncodingType("UTF-16");
		public static readonly ASCIIFileEncodingType UTF_16BE = new ASCIIFileEncodingType("UTF-16BE");
		public static readonly ASCIIFileEncodingType UTF_16LE = new ASCIIFileEncodingType("UTF-16LE");
		public static readonly ASCIIFileEncodingType ISO_8859_1 = new ASCIIFileEncodingType("ISO8859-1");
	}
}
