/*
 * The result type that validateDim returns: a pass flag plus the validation messages and their
 * count.
 */
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim.factory
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterface]
	public interface IDimValidationResult
	{
		bool isValid();

		string[] getValidationMessages();

		int getValidationMessageCount();
	}
}
