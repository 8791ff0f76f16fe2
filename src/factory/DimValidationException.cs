using System;
using com.minonex.dim;
using com.minonex.dim.factory;
using com.ms.vjsharp.lang;

namespace com.minonex.dim.factory
{

	/// <summary>
	/// The DimValidationException is a subclass of DimParseException and contains an array of messages
	/// describing the type of error detected.  These messages are derived from both the standard
	/// and developer-defined validation rules for the Developer Installation Manifest.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/factory/IDimValidationException;")]
	public class DimValidationException : DimParseException, IDimValidationException
	{
		/// <summary>
		/// The validation messages associated with this exception.
		/// </summary>
		private System.String[] validationMessages;
		
		/// <summary>
		/// A constructor taking the message and the array of validation messages associated with this exception.
		/// </summary>
		/// <param name="msg">
		/// The exception message.
		/// </param>
		/// <param name="validationMessages">
		/// The validation messages associated with this error.
		/// </param>
		public DimValidationException(System.String msg, System.String[] validationMessages) : base(msg)
		{
			this.validationMessages = validationMessages;
		}
		
		/// <returns>
		/// Returns the validation messages.
		/// </returns>
		public virtual System.String[] getValidationMessages()
		{
			// Never returns null; a missing array becomes an empty one so callers can iterate
			// without checking.
			return (validationMessages == null)?new System.String[0]:validationMessages;
		}
		
		/// <returns>
		/// Returns the count of validation messages.
		/// </returns>
		public virtual int getValidationMessageCount()
		{
			// Counts zero for a null array, consistent with getValidationMessages returning an
			// empty array.
			return (validationMessages == null)?0:validationMessages.Length;
		}
	}
}
