/*
 * Exposes an exception's message, localized message and stack-trace printing to COM callers
 * through an IUnknown-based interface.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterface]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDimException
	{
		String getMessage();
		String getLocalizedMessage();
		void printStackTrace();
	}
}
