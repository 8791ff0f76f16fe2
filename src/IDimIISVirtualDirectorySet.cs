/*
 * Collects IIS virtual directories keyed by name. Each is created from a name and target location,
 * then fetched by name, listed or deleted.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterfaces("1;com/minonex/dim/IDimConfigurationSet;")]
	[JavaInterface]
	public interface IDimIISVirtualDirectorySet : IDimConfigurationSet
	{
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimIISVirtualDirectory createIISVirtualDirectory(String name, String targetLocation);
		IDimIISVirtualDirectory getIISVirtualDirectory(String name);
		/// <summary>
		/// Deletion takes the directory object, not its name, and declares DimException.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteIISVirtualDirectory(IDimIISVirtualDirectory virtualDirectory);
		IDimIISVirtualDirectory[] getIISVirtualDirectories();
	}
}
