/*
 * Models one platform entry of an installation manifest: an OS type, optional OS version details,
 * a processor architecture, a display name and free-text comments. The object is read from an XML
 * node by parse and written back by write, which use the same attribute names and the same default
 * constants in both directions. Every constructor funnels into configureObject, and parse
 * validates everything into locals before calling configureObject, so the fields change together.
 * Only setId involves outside state, the platform cache owned by the manifest.
 */
using System;
using com.minonex.dim.factory;

namespace com.minonex.dim.impl;

/// <summary> This is the default implementation of {@link IDimPlatform}.
/// 
/// </summary>
/// <seealso cref="IDimPlatform">
/// </seealso>
[System.Runtime.InteropServices.ComVisible(false)]
public class DimPlatformImpl : AbstractDimObject, IDimPlatform
{
	/// <summary>
	/// Shared fallbacks used by the field initializers, the shorter constructors, parse when an
	/// attribute is absent, and write as the default it compares against; none of them is assigned
	/// in this class.
	/// </summary>
	private static readonly System.String DEFAULT_OS_MAJOR_VERSION_VALUE;
	private static readonly System.String DEFAULT_OS_MINOR_VERSION_VALUE;
	private static readonly System.String DEFAULT_OS_BUILD_NUMBER_VALUE;
	private static readonly System.String DEFAULT_OS_SERVICE_PACK_VALUE;
	private static readonly PlatformArchitectureType DEFAULT_ARCHITECTURE_TYPE_VALUE;
	private static readonly System.String DEFAULT_COMMENTS_VALUE;
	private static readonly System.String DEFAULT_DISPLAY_NAME_VALUE;

	/// <summary>
	/// Identifier of this platform; setId keeps the platform cache told of every change to it.
	/// </summary>
	private System.String id;
	/// <summary>
	/// Required by parse and by write; parse and setOSType both refuse a null value.
	/// </summary>
	private PlatformOSType osType;
	private System.String osMajorVersion = DEFAULT_OS_MAJOR_VERSION_VALUE;
	private System.String osMinorVersion = DEFAULT_OS_MINOR_VERSION_VALUE;
	private System.String osBuildNumber = DEFAULT_OS_BUILD_NUMBER_VALUE;
	private System.String osServicePack = DEFAULT_OS_SERVICE_PACK_VALUE;
	private PlatformArchitectureType architectureType = DEFAULT_ARCHITECTURE_TYPE_VALUE;
	private System.String displayName = DEFAULT_DISPLAY_NAME_VALUE;
	/// <summary>
	/// The comments field is not set by configureObject, so constructors leave it at its
	/// initializer and parse sets it separately.
	/// </summary>
	private System.String comments = DEFAULT_COMMENTS_VALUE;
	
	/// <summary>
	/// Builds a placeholder with an empty id and no OS type, leaving parse to supply real values.
	/// </summary>
	public DimPlatformImpl(DeveloperInstallationManifestImpl dim):this("", null, dim)
	{
	}
	
	/// <summary>
	/// Fills every optional attribute from the DEFAULT_* constants, so a platform built this way
	/// writes out only ID and os plus whatever setters change later.
	/// </summary>
	public DimPlatformImpl(System.String id, PlatformOSType osType, DeveloperInstallationManifestImpl dim):this(id, osType, DEFAULT_OS_MAJOR_VERSION_VALUE, DEFAULT_OS_MINOR_VERSION_VALUE, DEFAULT_OS_BUILD_NUMBER_VALUE, DEFAULT_OS_SERVICE_PACK_VALUE, DEFAULT_ARCHITECTURE_TYPE_VALUE, DEFAULT_DISPLAY_NAME_VALUE, dim)
	{
	}
	
	/// <summary>
	/// Same as above, but also takes the major and minor OS version.
	/// </summary>
	public DimPlatformImpl(System.String id, PlatformOSType osType, System.String osMajorVersion, System.String osMinorVersion, DeveloperInstallationManifestImpl dim):this(id, osType, osMajorVersion, osMinorVersion, DEFAULT_OS_BUILD_NUMBER_VALUE, DEFAULT_OS_SERVICE_PACK_VALUE, DEFAULT_ARCHITECTURE_TYPE_VALUE, DEFAULT_DISPLAY_NAME_VALUE, dim)
	{
	}
	
	/// <summary>
	/// Passes null as the parent to the base class, so a platform hangs directly off the manifest
	/// rather than off another object.
	/// </summary>
	public DimPlatformImpl(System.String id, PlatformOSType osType, System.String osMajorVersion, System.String osMinorVersion, System.String osBuildNumber, System.String osServicePack, PlatformArchitectureType architectureType, System.String displayName, DeveloperInstallationManifestImpl dim):base(dim, null)
	{
		configureObject(id, osType, osMajorVersion, osMinorVersion, osBuildNumber, osServicePack, architectureType, displayName);
	}
	
	private void  configureObject(System.String id, PlatformOSType osType, System.String osMajorVersion, System.String osMinorVersion, System.String osBuildNumber, System.String osServicePack, PlatformArchitectureType architecture, System.String displayName)
	{
		this.id = id;
		this.osType = osType;
		this.osMajorVersion = osMajorVersion;
		this.osMinorVersion = osMinorVersion;
		this.osBuildNumber = osBuildNumber;
		this.osServicePack = osServicePack;
		architectureType = architecture;
		this.displayName = displayName;
	}
	
	/// <summary> Parses a platform object in XML form into a DimPlatform object.
	/// 
	/// </summary>
	/// <param name="node">XML node representing a platform object.
	/// </param>
	/// <exception cref="DimParseException">Thrown if an error is found while parsing the xml element. 
	/// </exception>
	/// <seealso cref="IDimXmlNode">
	/// </seealso>
	public override void  parse(IDimXmlNode node)
	{
		// Every value is first gathered into these locals; the fields are touched only after all
		// checks pass, so a parse that throws leaves the object as it was.
		System.String id = null;
		PlatformOSType osType = null;
		System.String osMajorVersion = DEFAULT_OS_MAJOR_VERSION_VALUE;
		System.String osMinorVersion = DEFAULT_OS_MINOR_VERSION_VALUE;
		System.String osBuildNumber = DEFAULT_OS_BUILD_NUMBER_VALUE;
		System.String osServicePack = DEFAULT_OS_SERVICE_PACK_VALUE;
		PlatformArchitectureType architectureType = DEFAULT_ARCHITECTURE_TYPE_VALUE;
		System.String displayName = DEFAULT_DISPLAY_NAME_VALUE;
		System.String comments = DEFAULT_COMMENTS_VALUE;
		
		// Attributes are matched by local name and case-sensitive Equals; names not listed here
		// are silently ignored.
		java.util.Enumeration attributes = node.attributes();
		while (attributes.hasMoreElements())
		{
			IDimXmlAttribute attribute = (IDimXmlAttribute) attributes.nextElement();
			System.String attrName = attribute.getLocalName();
			
			if (attrName.Equals("ID"))
				id = attribute.getValue();
			else if (attrName.Equals("os"))
			{
				System.String attrValue = attribute.getValue();
				// The value must match one of the seven OS types' XML strings exactly; any other
				// value aborts the whole parse.
				if (PlatformOSType.WINDOWS.getXmlString().Equals(attrValue))
					osType = PlatformOSType.WINDOWS;
				else if (PlatformOSType.LINUX.getXmlString().Equals(attrValue))
					osType = PlatformOSType.LINUX;
				else if (PlatformOSType.HPUX.getXmlString().Equals(attrValue))
					osType = PlatformOSType.HPUX;
				else if (PlatformOSType.SOLARIS.getXmlString().Equals(attrValue))
					osType = PlatformOSType.SOLARIS;
				else if (PlatformOSType.AIX.getXmlString().Equals(attrValue))
					osType = PlatformOSType.AIX;
				else if (PlatformOSType.MACOS.getXmlString().Equals(attrValue))
					osType = PlatformOSType.MACOS;
				else if (PlatformOSType.OS400.getXmlString().Equals(attrValue))
					osType = PlatformOSType.OS400;
				else
				{
					// The error message receives the attribute name and the rejected value, for
					// example "os" and the unknown text.
					System.String[] args = new System.String[2];
					args[0] = attrName;
					args[1] = attrValue;
					throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", args));
				}
			}
			else if (attrName.Equals("osMajorVersion"))
				osMajorVersion = attribute.getValue();
			else if (attrName.Equals("osMinorVersion"))
				osMinorVersion = attribute.getValue();
			else if (attrName.Equals("osBuildNumber"))
				osBuildNumber = attribute.getValue();
			else if (attrName.Equals("osServicePack"))
				osServicePack = attribute.getValue();
			else if (attrName.Equals("architecture"))
			{
				System.String attrValue = attribute.getValue();
				// Only five architecture values are accepted; an absent attribute keeps the
				// default rather than failing.
				if (PlatformArchitectureType.X86.getXmlString().Equals(attrValue))
					architectureType = PlatformArchitectureType.X86;
				else if (PlatformArchitectureType.IA64.getXmlString().Equals(attrValue))
					architectureType = PlatformArchitectureType.IA64;
				else if (PlatformArchitectureType.AMD64.getXmlString().Equals(attrValue))
					architectureType = PlatformArchitectureType.AMD64;
				else if (PlatformArchitectureType.SPARC.getXmlString().Equals(attrValue))
					architectureType = PlatformArchitectureType.SPARC;
				else if (PlatformArchitectureType.PARISC.getXmlString().Equals(attrValue))
					architectureType = PlatformArchitectureType.PARISC;
				else
				{
					System.String[] args = new System.String[2];
					args[0] = attrName;
					args[1] = attrValue;
					throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", args));
				}
			}
			else if (attrName.Equals("displayName"))
				displayName = attribute.getValue();
		}
		
		// Only a child named comments is used; its inner text becomes the comments, and if several
		// appear the last one wins. Children with no local name are skipped.
		java.util.Enumeration childNodes = node.children();
		while (childNodes.hasMoreElements())
		{
			IDimXmlNode childNode = (IDimXmlNode) childNodes.nextElement();
			System.String childNodeName = childNode.getLocalName();
			if (childNodeName != null)
			{
				if (childNodeName.Equals("comments"))
					comments = childNode.getInnerText();
			}
		}
		
		// An ID that is absent or only whitespace reports the element name and "ID" as a missing
		// attribute; a present but non-blank ID must still pass DimUtils.isValidIdExpression.
		if (id == null || id.Trim().Length == 0)
		{
			System.String[] args = new System.String[2];
			args[0] = node.getLocalName();
			args[1] = "ID";
			throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", args));
		}
		else if (!DimUtils.isValidIdExpression(id))
		{
			System.String[] args = new System.String[2];
			args[0] = "ID";
			args[1] = id;
			throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression", args));
		}
		
		// The OS type is checked after the ID, so a node missing both reports only the ID.
		if (osType == null)
		{
			System.String[] args = new System.String[2];
			args[0] = node.getLocalName();
			args[1] = "os";
			throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", args));
		}
		
		// Commits all parsed values at once, then comments, which configureObject does not cover.
		configureObject(id, osType, osMajorVersion, osMinorVersion, osBuildNumber, osServicePack, architectureType, displayName);
		setComments(comments);
	}
	
	public virtual System.String getId()
	{
		return id;
	}
	
	public virtual void  setId(System.String id)
	{
		try
		{
			// The cache is told before the field changes, receiving the new id, the old id and
			// this object; if changeId throws, the id stays unchanged and the exception goes to
			// handleAsDimException instead.
			getPlatformCache().changeId(id, this.id, this);
			this.id = id;
		}
		catch (System.Exception t)
		{
			handleAsDimException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t));
		}
	}
	
	public virtual PlatformOSType getOSType()
	{
		return this.osType;
	}
	
	public virtual void  setOSType(PlatformOSType osType)
	{
		try
		{
			// A null OS type is rejected through an ArgumentException that the surrounding catch
			// passes straight to handleAsThrowable, so the field keeps its previous value.
			if (osType == null)
			{
				System.String[] args = new System.String[]{"osType"};
				throw new System.ArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", args));
			}
			
			this.osType = osType;
		}
		catch (System.Exception t)
		{
			handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t));
		}
	}
	
	public virtual System.String getOSMajorVersion()
	{
		return this.osMajorVersion;
	}
	
	/// <summary>
	/// The version, build, service pack, architecture, display name and comments setters do no
	/// checking and accept null.
	/// </summary>
	public virtual void  setOSMajorVersion(System.String osMajorVersion)
	{
		this.osMajorVersion = osMajorVersion;
	}
	
	public virtual System.String getOSMinorVersion()
	{
		return this.osMinorVersion;
	}
	
	public virtual void  setOSMinorVersion(System.String osMinorVersion)
	{
		this.osMinorVersion = osMinorVersion;
	}
	
	public virtual System.String getOSBuildNumber()
	{
		return this.osBuildNumber;
	}
	
	public virtual void  setOSBuildNumber(System.String osBuildNumber)
	{
		this.osBuildNumber = osBuildNumber;
	}
	
	public virtual System.String getOSServicePack()
	{
		return this.osServicePack;
	}
	
	public virtual void  setOSServicePack(System.String osServicePack)
	{
		this.osServicePack = osServicePack;
	}
	
	public virtual PlatformArchitectureType getArchitectureType()
	{
		return this.architectureType;
	}
	
	public virtual void  setArchitectureType(PlatformArchitectureType architectureType)
	{
		this.architectureType = architectureType;
	}
	
	public virtual System.String getDisplayName()
	{
		return this.displayName;
	}
	
	public virtual void  setDisplayName(System.String displayName)
	{
		this.displayName = displayName;
	}
	
	public virtual System.String getComments()
	{
		return this.comments;
	}
	
	public virtual void  setComments(System.String comments)
	{
		this.comments = comments;
	}
	
	/// <summary> Writes the platform's state to its XML file representation.
	/// 
	/// </summary>
	/// <param name="writer">The platform object's XML text writer.
	/// </param>
	/// <exception cref="DimWriteException">Thrown if an error is encountered while writing the platform's state out. 
	/// </exception>
	/// <seealso cref="IDimXmlTextWriter">
	/// </seealso>
	public override void  write(IDimXmlTextWriter writer)
	{
		// ID and os are written as required attributes; osType must be non-null here, which parse
		// and setOSType enforce.
		writer.writeRequiredAttributeString("ID", id);
		writer.writeRequiredAttributeString("os", osType.getXmlString());
		// Each optional attribute is written with the same default constant that parse falls back
		// to, keeping a write then parse round trip consistent.
		writer.writeAttributeString("osMajorVersion", osMajorVersion, DEFAULT_OS_MAJOR_VERSION_VALUE);
		writer.writeAttributeString("osMinorVersion", osMinorVersion, DEFAULT_OS_MINOR_VERSION_VALUE);
		writer.writeAttributeString("osBuildNumber", osBuildNumber, DEFAULT_OS_BUILD_NUMBER_VALUE);
		writer.writeAttributeString("osServicePack", osServicePack, DEFAULT_OS_SERVICE_PACK_VALUE);
		// Architecture is written only when set, with null as its default argument.
		if (architectureType != null)
			writer.writeAttributeString("architecture", architectureType.getXmlString(), null);
		writer.writeAttributeString("displayName", displayName, DEFAULT_DISPLAY_NAME_VALUE);
		// Comments go out as a child element, matching the comments child that parse reads.
		if (comments != null)
		{
			writer.writeStartElement("comments");
			writer.writeString(comments);
			writer.writeEndElement();
		}
	}
}
