/*
 * Carries descriptive metadata: a name, version, description, author, company and comments, plus a
 * collection of named meta-info entries.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterface]
	[JavaInterfaces("1;com/minonex/dim/IDimObject;")]
	public interface IDimInfo : IDimObject
	{
		void setName(String name);
		String getName();
		/// <summary>
		/// The version is given as two, three or four string parts; getVersion returns it as an
		/// IDimVersion.
		/// </summary>
		void setVersion(String major, String minor);
		void setVersion(String major, String minor, String build);
		void setVersion(String major, String minor, String build, String revision);
		IDimVersion getVersion();
		void setDescription(String description);
		String getDescription();
		void setAuthor(String author);
		String getAuthor();
		void setCompany(String company);
		String getCompany();
		void setComments(String comments);
		String getComments();
		/// <summary>
		/// Meta-info entries are keyed by name and created with a value and an optional
		/// description; creation declares DuplicateKeyException.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimMetaInfo createMetaInfo(String name, String value);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimMetaInfo createMetaInfo(String name, String value, String description);
		IDimMetaInfo getMetaInfo(String name);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteMetaInfo(IDimMetaInfo metaInfo);
		IDimMetaInfo[] getMetaInfos();
	}
}
