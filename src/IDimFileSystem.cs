/*
 * Acts as the root entity for file-related configuration. It creates, finds, deletes and lists
 * file sets, device drivers, .NET assemblies, Windows services, file type association sets, ASCII
 * and XML file update sets, and shortcut sets. Every get method here except getFileByRefID takes a
 * uuid. The create overloads either omit the uuid or take it explicitly. Creates declare
 * DuplicateKeyException and deletes declare DimException. getFileByRefID is the one lookup keyed
 * by a file's reference id instead of a uuid.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterface]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterfaces("1;com/minonex/dim/IDimConfigurableEntity;")]
	public interface IDimFileSystem : IDimConfigurableEntity
	{
		/// <summary>
		/// The parameterless overload takes no uuid; the next overload supplies one.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimFileSet createFileSet();
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimFileSet createFileSet(String uuid);
		IDimFileSet getFileSet(String uuid);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteFileSet(IDimFileSet fileSet);
		IDimFileSet[] getFileSets();
		/// <summary>
		/// Looks a file up by the reference id set through IDimFile.setRefId, not by uuid; it is
		/// the only file lookup declared at this level.
		/// </summary>
		IDimFile getFileByRefID(String fileRefID);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimDeviceDriver createDeviceDriver(String infFileSourcePath);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimDeviceDriver createDeviceDriver(String uuid, String infFileSourcePath);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimDeviceDriver createDeviceDriver(String uuid, String infFileUuid, String infFileRefId, String infFileSourcePath);
		IDimDeviceDriver getDeviceDriver(String uuid);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteDeviceDriver(IDimDeviceDriver deviceDriver);
		IDimDeviceDriver[] getDeviceDrivers();
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimDotNetAssembly createDotNetAssembly(String appFileSourcePath);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimDotNetAssembly createDotNetAssembly(String uuid, String appFileSourcePath);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimDotNetAssembly createDotNetAssembly(String uuid, String appFileUuid, String appFileRefId, String appFileSourcePath);
		IDimDotNetAssembly getDotNetAssembly(String uuid);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteDotNetAssembly(IDimDotNetAssembly assembly);
		IDimDotNetAssembly[] getDotNetAssemblies();
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimWindowsService createWindowsService(String serviceName, String serviceFileSourcePath);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimWindowsService createWindowsService(String uuid, String serviceName, String serviceFileSourcePath);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimWindowsService createWindowsService(String uuid, String serviceName, String serviceFileUuid, String serviceFileRefId, String serviceFileSourcePath);
		IDimWindowsService getWindowsService(String uuid);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteWindowsService(IDimWindowsService service);
		IDimWindowsService[] getWindowsServices();
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimFileTypeAssociationSet createFileTypeAssociationSet();
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimFileTypeAssociationSet createFileTypeAssociationSet(String uuid);
		IDimFileTypeAssociationSet getFileTypeAssociationSet(String uuid);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteFileTypeAssociationSet(IDimFileTypeAssociationSet associationSet);
		IDimFileTypeAssociationSet[] getFileTypeAssociationSets();
		/// <summary>
		/// An ASCII update set can target an existing IDimFile or a plain file path, each with an
		/// optional uuid, which gives four overloads.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimASCIIFileUpdateSet createASCIIFileUpdateSet(IDimFile associatedFile);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimASCIIFileUpdateSet createASCIIFileUpdateSet(String uuid, IDimFile associatedFile);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimASCIIFileUpdateSet createASCIIFileUpdateSet(String filePath);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimASCIIFileUpdateSet createASCIIFileUpdateSet(String uuid, String filePath);
		IDimASCIIFileUpdateSet getASCIIFileUpdateSet(String uuid);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteASCIIFileUpdateSet(IDimASCIIFileUpdateSet updateSet);
		IDimASCIIFileUpdateSet[] getASCIIFileUpdateSets();
		/// <summary>
		/// XML update sets offer the same four overloads as ASCII update sets.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimXmlFileUpdateSet createXmlFileUpdateSet(IDimFile associatedFile);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimXmlFileUpdateSet createXmlFileUpdateSet(String uuid, IDimFile associatedFile);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimXmlFileUpdateSet createXmlFileUpdateSet(String filePath);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimXmlFileUpdateSet createXmlFileUpdateSet(String uuid, String filePath);
		IDimXmlFileUpdateSet getXmlFileUpdateSet(String uuid);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteXmlFileUpdateSet(IDimXmlFileUpdateSet updateSet);
		IDimXmlFileUpdateSet[] getXmlFileUpdateSets();
		/// <summary>
		/// Shortcut sets, like file sets and association sets, are created with or without a uuid.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimShortcutSet createShortcutSet();
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimShortcutSet createShortcutSet(String uuid);
		IDimShortcutSet getShortcutSet(String uuid);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteShortcutSet(IDimShortcutSet shortcutSet);
		IDimShortcutSet[] getShortcutSets();
	}
}
