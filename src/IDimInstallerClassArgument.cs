/*
 * Holds one named installer class argument with its value and description. Unlike most types here,
 * it does not extend IDimObject; renaming declares DuplicateKeyException.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterface]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDimInstallerClassArgument
	{
		String getName();
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		void setName(String name);
		String getValue();
		void setValue(String value);
		String getDescription();
		void setDescription(String description);
	}
}
