using System;
using com.minonex.dim;
using com.minonex.dim.factory;
using com.ms.vjsharp.lang;

namespace com.minonex.dim.factory
{

	/// <summary>
	/// This exception can be thrown while writing a Developer Installation Manifest.
	/// </summary>
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/factory/IDimWriteException;")]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimWriteException : DimException, IDimWriteException
	{
		/// <summary>
		/// Constructs a new DimWriteException with the specified detail message.
		/// </summary>
		/// <param name="msg">
		/// The detail message.
		/// </param>
		public DimWriteException(System.String msg) : base(msg)
		{
		}
		
		/// <summary>
		/// Constructs a new DimWriteException with the specified detail Throwable.
		/// </summary>
		/// <param name="err">
		/// The detail Throwable.
		/// </param>
		public DimWriteException(java.lang.Throwable err) : base(err)
		{
		}
	}
}
