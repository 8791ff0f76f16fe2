/*
 * Describes one file type association keyed by file extension. It can hold an optional MIME type,
 * an optional ProgID and a collection of verbs keyed by name.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterfaces("1;com/minonex/dim/IDimObject;")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterface]
	public interface IDimFileTypeAssociation : IDimObject
	{
		String getFileExtension();
		/// <summary>
		/// Changing the extension declares DuplicateKeyException; IDimFileTypeAssociationSet looks
		/// associations up by this extension.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		void setFileExtension(String fileExtension);
		void setMIMEType(String name);
		void setMIMEType(String name, String classID);
		IDimMIMEType getMIMEType();
		void removeMIMEType();
		void setProgId(String name);
		void setProgId(String name, String comClass);
		IDimProgId getProgId();
		void removeProgId();
		/// <summary>
		/// The longer overload also sets the display name, command sequence and argument.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimFileTypeAssociationVerb createVerb(String name);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimFileTypeAssociationVerb createVerb(String name, String displayName, String commandSequence, String argument);
		IDimFileTypeAssociationVerb getVerb(String name);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteVerb(IDimFileTypeAssociationVerb verb);
		IDimFileTypeAssociationVerb[] getVerbs();
	}
}
