using System;
using com.minonex.dim;
using com.minonex.dim.factory;
using com.ms.vjsharp.lang;

namespace com.minonex.dim.factory
{

	/// <summary>
	/// This exception can be thrown while parsing a Developer Installation Manifest.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/factory/IDimParseException;")]
	public class DimParseException : DimException, IDimParseException
	{
		/// <summary>
		/// Constructs a new DimParseException with the specified detail message.
		/// </summary>
		/// <param name="msg">
		/// The detail message.
		/// </param>
		public DimParseException(System.String msg) : base(msg)
		{
		}
		
		/// <summary>
		/// Constructs a new DimParseException with the specified detail Throwable.
		/// </summary>
		/// <param name="err">
		/// The detail Throwable.
		/// </param>
		public DimParseException(java.lang.Throwable err) : base(err)
		{
		}
	}
}
