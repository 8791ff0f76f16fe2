/*
 * Defines the shared contract of file sets. It has placement and ownership settings: target
 * location, group, owner, and permanent, shared and 64-bit flags. It also has three parallel
 * collections of files, empty directories and dynamic file sources. Each collection follows one
 * pattern: create with or without a uuid, get by uuid, delete and list.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterface]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterfaces("1;com/minonex/dim/IDimConfigurationSet;")]
	public interface IDimFileSetBase : IDimConfigurationSet
	{
		String getTargetLocation();
		void setTargetLocation(String targetLocation);
		bool isPermanent();
		void setPermanent(bool isPermanent);
		bool isShared();
		void setShared(bool isShared);
		String getGroup();
		void setGroup(String group);
		String getOwner();
		void setOwner(String owner);
		bool is64Bit();
		void set64Bit(bool is64Bit);
		/// <summary>
		/// The one-argument form takes only a source path; the two-argument form also supplies the
		/// uuid that getFile looks up.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimFile createFile(String sourcePath);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimFile createFile(String uuid, String sourcePath);
		IDimFile getFile(String uuid);
		/// <summary>
		/// Deletes declare DimException, while creates declare DuplicateKeyException.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteFile(IDimFile file);
		IDimFile[] getFiles();
		/// <summary>
		/// Empty directories are created from a name rather than a source path.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimEmptyDirectory createEmptyDirectory(String name);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimEmptyDirectory createEmptyDirectory(String uuid, String name);
		IDimEmptyDirectory getEmptyDirectory(String uuid);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteEmptyDirectory(IDimEmptyDirectory directory);
		IDimEmptyDirectory[] getEmptyDirectories();
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimDynamicFileSource createDynamicFileSource(String sourcePath);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimDynamicFileSource createDynamicFileSource(String uuid, String sourcePath);
		IDimDynamicFileSource getDynamicFileSource(String uuid);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteDynamicFileSource(IDimDynamicFileSource dynFileSource);
		IDimDynamicFileSource[] getDynamicFileSources();
	}
}
