/*
 * Holds the name and password of an IIS account; renaming declares DuplicateKeyException.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterfaces("1;com/minonex/dim/IDimObject;")]
	[JavaInterface]
	public interface IDimIISUserAccount : IDimObject
	{
		String getName();
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		void setName(String name);
		String getPassword();
		void setPassword(String password);
	}
}
