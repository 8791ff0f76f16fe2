/*
 * Extends the parse-exception contract with validation messages and their count, exposed to COM
 * through IUnknown, so callers can catch it as a parse failure.
 */
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim.factory
{
	[JavaInterface]
	[JavaInterfaces("1;com/minonex/dim/factory/IDimParseException;")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDimValidationException : IDimParseException
	{
		string[] getValidationMessages();

		int getValidationMessageCount();
	}
}
