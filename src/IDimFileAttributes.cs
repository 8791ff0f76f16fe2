/*
 * Holds a file's type, optional Unix and Windows permission settings, and a flag for using
 * existing file attributes.
 */
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterface]
	[JavaInterfaces("1;com/minonex/dim/IDimObject;")]
	public interface IDimFileAttributes : IDimObject
	{
		FileType getFileType();
		void setFileType(FileType fileType);
		IDimUnixPermissions getUnixPermissions();
		/// <summary>
		/// Unix permissions come from one int mode, while Windows permissions take five separate
		/// boolean flags.
		/// </summary>
		void setUnixPermissions(int mode);
		void removeUnixPermissions();
		IDimWindowsPermissions getWindowsPermissions();
		void setWindowsPermissions(bool isReadOnly, bool isHidden, bool isSystem, bool isVital, bool isArchive);
		void removeWindowsPermissions();
		bool useExistingFileAttributes();
		void setUseExistingFileAttributes(bool useExistingFileAttributes);
	}
}
