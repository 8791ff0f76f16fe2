/*
 * Groups file type associations keyed by file extension, and can tie the group to one IDimFile
 * through the associated-file methods.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterface]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterfaces("1;com/minonex/dim/IDimConfigurationSet;")]
	public interface IDimFileTypeAssociationSet : IDimConfigurationSet
	{
		void setAssociatedFile(IDimFile file);
		IDimFile getAssociatedFile();
		void removeAssociatedFile();
		/// <summary>
		/// Creation declares DuplicateKeyException and deletion declares DimException.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimFileTypeAssociation createFileTypeAssociation(String fileExtension);
		IDimFileTypeAssociation getFileTypeAssociation(String fileExtension);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteFileTypeAssociation(IDimFileTypeAssociation fileTypeAssociation);
		IDimFileTypeAssociation[] getFileTypeAssociations();
	}
}
