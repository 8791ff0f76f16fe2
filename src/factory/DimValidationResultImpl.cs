using System;
using com.minonex.dim;
using com.minonex.dim.factory;
using com.ms.vjsharp.lang;

namespace com.minonex.dim.factory
{

	/// <seealso cref="IDimValidationResult">
	/// </seealso>
	[System.Runtime.InteropServices.ComVisible(false)]
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/factory/IDimValidationResult;")]
	[com.ms.vjsharp.cor.JavaFlags(32)]
	public class DimValidationResultImpl : IDimValidationResult
	{
		/// <summary>
		/// Flag indicating whether or not the validation succeeded.
		/// </summary>
		private bool valid;
		
		/// <summary>
		/// Messages which describe the validation error, if any.
		/// </summary>
		private System.String[] messages;
		
		/// <summary>
		/// Constructs an IDimValidationResult with the specified boolean and array
		/// of messages.
		/// </summary>
		/// <param name="isValid">
		/// Whether or not the DIM was valid.
		/// </param>
		/// <param name="messages">
		/// Arrayed error and/or warning messages.
		/// </param>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public DimValidationResultImpl(bool isValid, System.String[] messages)
		{
			valid = isValid;
			// The caller's array is stored as is; later changes to it show through this result.
			this.messages = messages;
		}
		
		/// <returns>
		/// Whether or not the DIM was valid.
		/// </returns>
		public virtual bool isValid()
		{
			return valid;
		}
		
		/// <returns>
		/// Arrayed error and/or warning messages.
		/// </returns>
		public virtual System.String[] getValidationMessages()
		{
			// Never returns null, so callers can loop over the messages of a valid result without
			// checking.
			return (messages == null)?new System.String[0]:messages;
		}
		
		/// <returns>
		/// Returns the validation message count.
		/// </returns>
		public virtual int getValidationMessageCount()
		{
			// Zero for a null array, matching the empty array from getValidationMessages.
			return (messages == null)?0:messages.Length;
		}
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
