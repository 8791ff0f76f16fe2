/*
 * A DimException subtype for open references, built from a message or from another exception whose
 * message alone is passed on.
 */
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	
	[JavaInterfaces("1;com/minonex/dim/IOpenReferenceException;")]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class OpenReferenceException : DimException, IOpenReferenceException
	{
		public OpenReferenceException(System.String msg) : base(msg)
		{
		}
		
		public OpenReferenceException(java.lang.Exception err) : base(err.getMessage())
		{
		}
	}
}
