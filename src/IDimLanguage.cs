/*
 * Describes a language by its id, name, country, variant and comments.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterfaces("1;com/minonex/dim/IDimObject;")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterface]
	public interface IDimLanguage : IDimObject
	{
		String getId();
		/// <summary>
		/// Only setId declares an exception, DimException; the other setters declare none.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void setId(String id);
		String getName();
		void setName(String name);
		String getCountry();
		void setCountry(String country);
		String getVariant();
		void setVariant(String variant);
		String getComments();
		void setComments(String comments);
	}
}
