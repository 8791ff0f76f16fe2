/*
 * Describes one file entry. It holds a uuid and a reference id, a source path, an optional
 * version, optional registry-free COM info, comments, a COM registration type and file attributes.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterfaces("1;com/minonex/dim/IDimObject;")]
	[JavaInterface]
	public interface IDimFile : IDimObject
	{
		String getUuid();
		/// <summary>
		/// setUuid declares DuplicateKeyException, whereas setRefId below declares DimException.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		void setUuid(String uuid);
		String getRefId();
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void setRefId(String refId);
		String getSourcePath();
		void setSourcePath(String sourcePath);
		/// <summary>
		/// The overloads accept two, three or four version parts, each as a string, and getVersion
		/// returns them as an IDimVersion.
		/// </summary>
		void setVersion(String major, String minor);
		void setVersion(String major, String minor, String build);
		void setVersion(String major, String minor, String build, String revision);
		IDimVersion getVersion();
		void removeVersion();
		void addRegistryFreeCOMInfo();
		IDimRegistryFreeCOMInfo getRegistryFreeCOMInfo();
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void removeRegistryFreeCOMInfo();
		String getComments();
		void setComments(String comments);
		COMRegistrationType getCOMRegistrationType();
		void setCOMRegistrationType(COMRegistrationType type);
		IDimFileAttributes getFileAttributes();
	}
}
