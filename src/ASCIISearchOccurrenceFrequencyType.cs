/*
 * Selects which matches a text search acts on: the first, the last or every occurrence. Each is a
 * shared constant whose key is its XML string.
 */
using System;
using System.Runtime.InteropServices;
using com.minonex.dim.util;

namespace com.minonex.dim
{
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class ASCIISearchOccurrenceFrequencyType : XmlLinkedStringConstant 
	{
		/// <summary>
		/// The constructor is private, so these three fields are the only instances.
		/// </summary>
		private ASCIISearchOccurrenceFrequencyType(String type) : base(type)
		{
		}

		public static readonly ASCIISearchOccurrenceFrequencyType FIRST = new ASCIISearchOccurrenceFrequencyType("first");
		public static readonly ASCIISearchOccurrenceFrequencyType LAST = new ASCIISearchOccurrenceFrequencyType("last");
		public static readonly ASCIISearchOccurrenceFrequencyType EVERY = new ASCIISearchOccurrenceFrequencyType("every");
	}
}
