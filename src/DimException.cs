/*
 * Base exception for this namespace, built either from a message string or from another throwable
 * whose message it copies; the attribute hides it from COM clients.
 */
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	
	[JavaInterfaces("1;com/minonex/dim/IDimException;")]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimException : java.lang.Exception, IDimException
	{
		public DimException(System.String msg) : base(msg)
		{
		}
		
		/// <summary>
		/// Only err's message is kept, not err itself, and err must not be null because getMessage
		/// is called on it before the base constructor runs.
		/// </summary>
		public DimException(java.lang.Throwable err) : base(err.getMessage())
		{
		}
		
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public new System.Object MemberwiseClone()
		{
			// The Java-style clone step runs first, then base.MemberwiseClone returns a shallow
			// copy of the fields.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
