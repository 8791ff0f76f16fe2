/*
 * Holds one verb of a file type association: its name, display name, command sequence and
 * argument.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterfaces("1;com/minonex/dim/IDimObject;")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterface]
	public interface IDimFileTypeAssociationVerb : IDimObject
	{
		String getName();
		/// <summary>
		/// Renaming declares DuplicateKeyException; IDimFileTypeAssociation.getVerb looks verbs up
		/// by this name.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		void setName(String name);
		String getCommandSequence();
		void setCommandSequence(String commandSequence);
		String getDisplayName();
		void setDisplayName(String displayName);
		String getArgument();
		void setArgument(String argument);
	}
}
