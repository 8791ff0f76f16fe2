/*
 * Exception raised by string resolution, built from a message or by wrapping another Java
 * throwable.
 */
using System;
using System.Runtime.InteropServices;
using com.minonex.dim;

namespace com.minonex.dim.util
{
	[ComVisible(false)] public class StringResolverException : DimException
	{
		public StringResolverException(String msg) : base(msg){}
		public StringResolverException(java.lang.Throwable err) : base(err){}
	}
}
