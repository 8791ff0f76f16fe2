/*
 * Wraps another throwable and keeps a reference to it, forwarding the message, the localized
 * message and stack trace printing to the wrapped one instead of to this wrapper.
 */
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ComVisible(false)]
	[JavaInterfaces("1;com/minonex/dim/IDimWrappedThrowable;")]
	public class DimWrappedThrowable : DimException, IDimWrappedThrowable
	{
		private java.lang.Throwable internalError;
		
		public DimWrappedThrowable(java.lang.Throwable internalError) : base(internalError.getMessage())
		{
			this.internalError = internalError;
		}
		
		public virtual java.lang.Throwable getInternalThrowable()
		{
			return internalError;
		}
		
		public override System.String getMessage()
		{
			return internalError.getMessage();
		}
		
		public override System.String getLocalizedMessage()
		{
			return internalError.getLocalizedMessage();
		}
		
		/// <summary>
		/// Prints the wrapped throwable's stack trace, not the place where this wrapper was
		/// created.
		/// </summary>
		public override void  printStackTrace()
		{
			internalError.printStackTrace();
		}
	}
}
