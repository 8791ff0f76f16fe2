/*
 * Identifies an icon by the path of the file holding it and an integer index within that file.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterface]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterfaces("1;com/minonex/dim/IDimObject;")]
	public interface IDimIcon : IDimObject
	{
		String getFilePath();
		void setFilePath(String filePath);
		int getIconIndex();
		void setIconIndex(int iconIndex);
	}
}
