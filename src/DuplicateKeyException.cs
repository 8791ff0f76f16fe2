/*
 * A DimException subtype for duplicate keys; the second constructor keeps only the message of the
 * given exception, not the exception itself.
 */
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	
	[JavaInterfaces("1;com/minonex/dim/IDuplicateKeyException;")]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DuplicateKeyException : DimException, IDuplicateKeyException
	{
		public DuplicateKeyException(System.String msg) : base(msg)
		{
		}
		
		public DuplicateKeyException(java.lang.Exception err) : base(err.getMessage())
		{
		}
	}
}
