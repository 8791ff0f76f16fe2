/*
 * Extends the base file set with Unix symbolic links. Each link is created from a name and target,
 * fetched by name, listed or deleted.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterfaces("1;com/minonex/dim/IDimFileSetBase;")]
	[JavaInterface]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDimFileSet : IDimFileSetBase
	{
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimUnixSymbolicLink createUnixSymbolicLink(String name, String target);
		/// <summary>
		/// This overload adds a forceLink flag; both create overloads declare
		/// DuplicateKeyException.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimUnixSymbolicLink createUnixSymbolicLink(String name, String target, bool forceLink);
		IDimUnixSymbolicLink getUnixSymbolicLink(String name);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteUnixSymbolicLink(IDimUnixSymbolicLink link);
		IDimUnixSymbolicLink[] getUnixSymbolicLinks();
	}
}
