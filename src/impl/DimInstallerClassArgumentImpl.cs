namespace com.minonex.dim.impl
{
	using System;
	
	/// <summary> Implementation of the IDimInstallerClassArgument interface.
	/// 
	/// </summary>
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimInstallerClassArgument;")]
	[System.Runtime.InteropServices.ComVisible(false)]
	[com.ms.vjsharp.cor.JavaFlags(32)]
	public class DimInstallerClassArgumentImpl : com.minonex.dim.impl.AbstractDimNameValuePair, com.minonex.dim.IDimInstallerClassArgument
	{
		/// <summary>
		/// This overload passes no name to the base. setName can supply one later, and it is then
		/// checked for duplicates among peers.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public DimInstallerClassArgumentImpl(com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, com.minonex.dim.impl.AbstractDimObject parent) : base(dim, parent)
		{
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public DimInstallerClassArgumentImpl(System.String name, com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, com.minonex.dim.impl.AbstractDimObject parent) : base(name, dim, parent)
		{
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override System.String getElementName()
		{
			// Each argument is written to the manifest as an XML element with this tag, which
			// differs from the class and interface names; changing it changes the element name
			// that is stored.
			return "runtimeVariable";
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override System.String getNameElementName()
		{
			return "name";
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override System.String getValueElementName()
		{
			return "value";
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override System.String getDescriptionElementName()
		{
			return "description";
		}
		
		/// <summary> Gets the name of this object
		/// 
		/// </summary>
		/// <returns> The name of the object
		/// </returns>
		public virtual System.String getName()
		{
			// This literal must match what getNameElementName() returns. The two spell "name"
			// separately, so changing only one makes this getter and setter use a different child
			// element than the override reports. The value and description accessors below follow
			// the same pairing.
			return getNameInternal("name");
		}
		
		/// <summary> Sets the name for this object
		/// 
		/// </summary>
		/// <param name="name">The name of this object
		/// 
		/// </param>
		/// <exception cref="com.minonex.dim.DuplicateKeyException">If another peer object is already registered with the parent cluster
		/// (or the InstallationManifestImpl) under the same name
		/// </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void  setName(System.String name)
		{
			setNameInternal(name, "name");
		}
		
		/// <summary> Gets the value of this element.
		/// 
		/// </summary>
		/// <returns> The value of the variable
		/// </returns>
		public virtual System.String getValue()
		{
			return getValueInternal("value");
		}
		
		/// <summary> Sets the new valueof this element
		/// 
		/// </summary>
		/// <param name="value">New value
		/// 
		/// </param>
		public virtual void  setValue(System.String value)
		{
			setValueInternal(value, "value");
		}
		
		/// <summary> Gets the current description of this value directory.
		/// 
		/// </summary>
		/// <returns> The value of the variable
		/// 
		/// 
		/// </returns>
		public virtual System.String getDescription()
		{
			return getDescriptionInternal("description");
		}
		
		/// <summary> Sets the description for this directory
		/// 
		/// </summary>
		/// <param name="description">Value Directory description
		/// 
		/// </param>
		public virtual void  setDescription(System.String description)
		{
			setDescriptionInternal(description, "description");
		}
	}
}
