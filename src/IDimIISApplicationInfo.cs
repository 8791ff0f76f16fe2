/*
 * Holds IIS application settings for a virtual directory: execute permissions, application
 * protection and a collection of application mappings keyed by extension.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterfaces("1;com/minonex/dim/IDimObject;")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterface]
	public interface IDimIISApplicationInfo : IDimObject
	{
		IISExecutePermissionsType getExecutePermissionsType();
		void setExecutePermissionsType(IISExecutePermissionsType type);
		IISApplicationProtectionType getAppProtectionType();
		void setAppProtectionType(IISApplicationProtectionType type);
		/// <summary>
		/// A mapping is created from an extension and an executable path, then fetched again by
		/// extension alone.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimIISApplicationMapping createApplicationMapping(String extension, String exePath);
		IDimIISApplicationMapping getApplicationMapping(String extension);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteApplicationMapping(IDimIISApplicationMapping appMapping);
		IDimIISApplicationMapping[] getApplicationMappings();
	}
}
