using System;
using com.minonex.dim.factory;

namespace com.minonex.dim.impl;

/// <summary> This is the default implementation of {@link IDimProgId}. 
/// 
/// </summary>
/// <seealso cref="IDimProgId">
/// </seealso>
[System.Runtime.InteropServices.ComVisible(false)]
public class DimProgIdImpl : AbstractDimObject, IDimProgId
{
	private static readonly System.String DEFAULT_COM_CLASS_VALUE;
	private static readonly DimIconImpl DEFAULT_ICON_VALUE;
	private static readonly System.String DEFAULT_DESCRIPTION_VALUE;

	private System.String name;
	private System.String comClass = DEFAULT_COM_CLASS_VALUE;
	private DimIconImpl icon = DEFAULT_ICON_VALUE;
	private System.String description = DEFAULT_DESCRIPTION_VALUE;
	
	public DimProgIdImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent):this("", dim, parent)
	{
	}
	
	public DimProgIdImpl(System.String name, DeveloperInstallationManifestImpl dim, AbstractDimObject parent):base(dim, parent)
	{
		configureObject(name, DEFAULT_COM_CLASS_VALUE, DEFAULT_ICON_VALUE, DEFAULT_DESCRIPTION_VALUE);
	}
	
	private void  configureObject(System.String name, System.String comClass, DimIconImpl icon, System.String description)
	{
		this.name = name;
		this.comClass = comClass;
		this.icon = icon;
		this.description = description;
	}
	
	/// <summary> Parses a progId object in XML form into a DimProgId object.
	/// 
	/// </summary>
	/// <param name="node">XML node representing a progId object.
	/// </param>
	/// <exception cref="DimParseException">Thrown if an error is encountered while parsing the progId's XML representation. 
	/// </exception>
	/// <seealso cref="IDimXmlNode">
	/// </seealso>
	public override void  parse(IDimXmlNode node)
	{
		// name starts as null so that a missing attribute is detected; the other fields start at
		// their defaults, so absent parts reset them.
		System.String name = null;
		System.String comClass = DEFAULT_COM_CLASS_VALUE;
		DimIconImpl icon = DEFAULT_ICON_VALUE;
		System.String description = DEFAULT_DESCRIPTION_VALUE;
		
		java.util.Enumeration attributes = node.attributes();
		while (attributes.hasMoreElements())
		{
			IDimXmlAttribute attribute = (IDimXmlAttribute) attributes.nextElement();
			System.String attrName = attribute.getLocalName();
			
			// Attributes other than name and COMClass are ignored.
			if (attrName.Equals("name"))
				name = attribute.getValue();
			else if (attrName.Equals("COMClass"))
				comClass = attribute.getValue();
		}
		
		java.util.Enumeration childNodes = node.children();
		while (childNodes.hasMoreElements())
		{
			IDimXmlNode childNode = (IDimXmlNode) childNodes.nextElement();
			System.String childNodeName = childNode.getLocalName();
			
			if (childNodeName != null)
			{
				if (childNodeName.Equals("description"))
					description = childNode.getInnerText();
				else if (childNodeName.Equals("icon"))
				{
					icon = new DimIconImpl(getDimImpl(), this);
					icon.parse(childNode);
				}
			}
		}
		
		// Both checks run after the whole node has been read, so a failed parse leaves the
		// existing state unchanged.
		if (name == null || name.Trim().Length == 0)
		{
			System.String[] args = new System.String[2];
			args[0] = node.getLocalName();
			args[1] = "name";
			throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", args));
		}
		
		// A missing COMClass is allowed, but one that is present and made only of whitespace is
		// rejected, in the same way setCOMClass does.
		if (comClass != null && comClass.Trim().Length == 0)
		{
			System.String[] args = new System.String[2];
			args[0] = node.getLocalName();
			args[1] = "COMClass";
			throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.emptyAttribute", args));
		}
		
		configureObject(name, comClass, icon, description);
	}
	
	/// <summary> Gets the name of the progID.
	/// 
	/// </summary>
	/// <returns> the name of the progID.
	/// </returns>
	/// <seealso cref="#setName(java.lang.String)">
	/// </seealso>
	public virtual System.String getName()
	{
		return name;
	}

	public virtual void  setName(System.String name)
	{
		try
		{
			// Blank names are rejected here as in parse; write emits name as a required attribute.
			if (name == null || name.Trim().Length == 0)
			{
				System.String[] args = new System.String[1];
				args[0] = "name";
				throw new System.ArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", args));
			}
			
			this.name = name;
		}
		catch (System.Exception t)
		{
			handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t));
		}
	}

	/// <summary> Queries and returns the COM class associated with the progID.
	/// 
	/// </summary>
	/// <returns> the COM class associated with this progID.
	/// </returns>
	/// <seealso cref="#setCOMClass(java.lang.String)">
	/// </seealso>
	public virtual System.String getCOMClass()
	{
		return comClass;
	}

	/// <summary> Sets the COM class associated with the progID.
	/// 
	/// </summary>
	/// <param name="comClass">The COM class associated with this progID. 
	/// </param>
	public virtual void setCOMClass(System.String comClass)
	{
		try
		{
			if (comClass != null && comClass.Trim().Length == 0)
			{
				System.String[] args = new System.String[1];
				args[0] = "comClass";
				throw new System.ArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.emptyString", args));
			}
			
			this.comClass = comClass;
		}
		catch (System.Exception t)
		{
			handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t));
		}
	}

	/// <summary> Queries and returns this progID's associated icon image location.
	/// 
	/// </summary>
	/// <returns> this progID's associated icon image location. 
	/// </returns>
	/// <seealso cref="IDimIcon">
	/// </seealso>
	/// <seealso cref="#setIcon(java.lang.String)">
	/// </seealso>
	public virtual IDimIcon getIcon()
	{
		return icon;
	}

	/// <summary> Sets this progId's associated icon image location.
	/// 
	/// </summary>
	/// <param name="filePath">this progId's associated icon image location. 
	/// </param>
	/// <exception cref="DimException">Thrown if an error is found while trying to retreive the query this component's icon.
	/// </exception>
	/// <seealso cref="#getIcon()">
	/// </seealso>
	public virtual void  setIcon(System.String filePath)
	{
		try
		{
			setIconInternal(filePath, 0);
		}
		catch (System.Exception t)
		{
			handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t));
		}
	}
	
	/// <summary> Sets this progId's associated icon image location.
	/// 
	/// </summary>
	/// <exception cref="DimException">Thrown if an error is found while trying to retreive the query this component's icon.
	/// </exception>
	/// <seealso cref="#getIcon()">
	/// </seealso>
	public virtual void  setIcon(System.String filePath, int iconIndex)
	{
		try
		{
			setIconInternal(filePath, iconIndex);
		}
		catch (System.Exception t)
		{
			handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t));
		}
	}
	
	/// <summary>
	/// The file path must be non-blank and the icon index zero or greater; setIcon(filePath) uses
	/// index 0.
	/// </summary>
	private void  setIconInternal(System.String filePath, int iconIndex)
	{
		if (filePath == null || filePath.Trim().Length == 0)
		{
			System.String[] args = new System.String[1];
			args[0] = "filePath";
			throw new System.ArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", args));
		}
		else if (iconIndex < 0)
		{
			System.String[] args = new System.String[1];
			args[0] = "iconIndex";
			throw new System.ArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.negativeValue", args));
		}
		
		// The icon is fully built before it is assigned, so a failure leaves the previous icon in
		// place.
		DimIconImpl icon = new DimIconImpl(filePath, getDimImpl(), this);
		icon.setIconIndex(iconIndex);
		this.icon = icon;
	}
	
	/// <summary> Removes the icon associated with this progID.
	/// 
	/// </summary>
	public virtual void  removeIcon()
	{
		// With no icon, write leaves out the icon element.
		icon = null;
	}

	/// <summary> Gets the description of this ProgID.
	/// 
	/// </summary>
	/// <returns> the description of this ProgID.
	/// </returns>
	/// <seealso cref="#setDescription(java.lang.String)">
	/// </seealso>
	public virtual System.String getDescription()
	{
		return description;
	}
	
	/// <summary> Sets the description of this ProgID.
	/// 
	/// </summary>
	/// <param name="description">the description of this progID.
	/// </param>
	/// <seealso cref="#getDescription()">
	/// </seealso>
	public virtual void  setDescription(System.String description)
	{
		this.description = description;
	}
	
	
	/// <summary> Writes the progId's state to its XML file representation.
	/// 
	/// </summary>
	/// <param name="writer">The progId object's XML text writer.
	/// </param>
	/// <exception cref="DimWriteException">Thrown if an error is encountered while writing the object state out. 
	/// </exception>
	/// <seealso cref="IDimXmlTextWriter">
	/// </seealso>
	public override void  write(IDimXmlTextWriter writer)
	{
		writer.writeRequiredAttributeString("name", name);
		writer.writeAttributeString("COMClass", comClass, DEFAULT_COM_CLASS_VALUE);
		// The icon writes its own content inside an icon element that is opened and closed here.
		if (icon != null)
		{
			writer.writeStartElement("icon");
			icon.write(writer);
			writer.writeEndElement();
		}
		if (description != null)
		{
			writer.writeStartElement("description");
			writer.writeString(description);
			writer.writeEndElement();
		}
	}
}
