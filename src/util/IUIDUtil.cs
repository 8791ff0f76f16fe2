/*
 * Produces a UID either as a string or as an SByte array, which matches Java's signed byte type.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim.util
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterface]
	public interface IUIDUtil
	{
		SByte[] createUID();

		string createUIDAsString();
	}
}
