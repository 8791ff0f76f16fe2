/*
 * A single-method COM contract that produces a reference identifier as a string.
 */
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim.util
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterface]
	public interface IReferenceUtil
	{
		string createReferenceId();
	}
}
