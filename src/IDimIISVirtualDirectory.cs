/*
 * Describes one IIS virtual directory. It holds a name and target location, access and logging
 * flags, and default documents. Its application and security settings are reached through
 * getApplicationInfo and getSecurityInfo.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterface]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterfaces("1;com/minonex/dim/IDimObject;")]
	public interface IDimIISVirtualDirectory : IDimObject
	{
		String getName();
		/// <summary>
		/// Renaming declares DuplicateKeyException; IDimIISVirtualDirectorySet looks directories up
		/// by this name.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		void setName(String name);
		String getTargetLocation();
		void setTargetLocation(String targetLocation);
		bool isAllowScriptSourceAccess();
		void setAllowScriptSourceAccess(bool allowScriptSourceAccess);
		bool isAllowReadAccess();
		void setAllowReadAccess(bool allowReadAccess);
		bool isAllowWriteAccess();
		void setAllowWriteAccess(bool allowWriteAccess);
		bool isAllowDirectoryBrowsing();
		void setAllowDirectoryBrowsing(bool allowDirectoryBrowsing);
		bool isLogVisits();
		void setLogVisits(bool logVisits);
		bool isIndexThisResource();
		void setIndexThisResource(bool indexResource);
		/// <summary>
		/// No setters exist for these objects, so their settings are changed on the returned
		/// instances.
		/// </summary>
		IDimIISApplicationInfo getApplicationInfo();
		IDimIISSecurityInfo getSecurityInfo();
		void addDefaultDocument(String name);
		void removeDefaultDocument(String name);
		String[] getDefaultDocuments();
	}
}
