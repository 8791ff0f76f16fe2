/*
 * Holds the identity and build options of a .NET assembly: how it is scanned at build time, its
 * name, version and public key token, and the COM interop and precompile switches. parse reads a
 * node's attributes and then its children into locals seeded with the defaults, and commits them
 * all at once through configureObject. A parse that throws therefore leaves the object unchanged,
 * and one that succeeds resets every value the node does not mention. write emits the same
 * attribute and child names, skipping child elements whose value is null. The setters that check
 * input wrap a rejection and pass it to handleAsThrowable, leaving the field unchanged.
 */
using System;
using DotNetScanAtBuildType = com.minonex.dim.DotNetScanAtBuildType;
using IDimDotNetAssemblyInfo = com.minonex.dim.IDimDotNetAssemblyInfo;
using IDimXmlNode = com.minonex.dim.factory.IDimXmlNode;
using Enumeration = java.util.Enumeration;
using IDimXmlAttribute = com.minonex.dim.factory.IDimXmlAttribute;
using DimParseException = com.minonex.dim.factory.DimParseException;
using IDimVersion = com.minonex.dim.IDimVersion;
using IDimXmlTextWriter = com.minonex.dim.factory.IDimXmlTextWriter;
using DimWriteException = com.minonex.dim.factory.DimWriteException;
namespace com.minonex.dim.impl
{
	
	[System.Runtime.InteropServices.ComVisible(false), com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimDotNetAssemblyInfo;")]
	public class DimDotNetAssemblyInfoImpl:AbstractDimObject, IDimDotNetAssemblyInfo
	{
		
		/// <summary>
		/// Used by the constructor and by parse when the node has no scanAtBuild attribute.
		/// </summary>
		private static readonly DotNetScanAtBuildType DEFAULT_SCAN_AT_BUILD_TYPE_VALUE = DotNetScanAtBuildType.DEPENDENCIES_AND_PROPERTIES;
		/// <summary>
		/// Never assigned, so by the language's rules this and the token default are null: name and
		/// publicKeyToken start null and write leaves out their elements until they are set.
		/// </summary>
		private static readonly System.String DEFAULT_NAME_VALUE;
		private static readonly System.String DEFAULT_PUBLIC_KEY_TOKEN_VALUE;
		private const bool DEFAULT_ENABLE_COM_INTEROP_VALUE = false;
		private const bool DEFAULT_PRECOMPILE_ASSEMBLY_VALUE = false;
		
		private DotNetScanAtBuildType scanAtBuildType;
		private System.String name;
		private System.String publicKeyToken;
		private DimVersionImpl version;
		private bool enableCOMInterop;
		private bool precompileAssembly;
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public DimDotNetAssemblyInfoImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent):base(dim, parent)
		{
			this.scanAtBuildType = DEFAULT_SCAN_AT_BUILD_TYPE_VALUE;
			this.name = DEFAULT_NAME_VALUE;
			this.publicKeyToken = DEFAULT_PUBLIC_KEY_TOKEN_VALUE;
			this.version = null;
			this.enableCOMInterop = false;
			this.precompileAssembly = false;
			configureObject(this.scanAtBuildType, DEFAULT_NAME_VALUE, DEFAULT_PUBLIC_KEY_TOKEN_VALUE, null, false, false);
		}
		
		private void  configureObject(DotNetScanAtBuildType scanAtBuildType, System.String name, System.String publicKeyToken, DimVersionImpl version, bool enableCOMInterop, bool precompileAssembly)
		{
			this.scanAtBuildType = scanAtBuildType;
			this.name = name;
			this.publicKeyToken = publicKeyToken;
			this.version = version;
			this.enableCOMInterop = enableCOMInterop;
			this.precompileAssembly = precompileAssembly;
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void  parse(IDimXmlNode node)
		{
			// Locals start from the defaults, not from the current fields, so any attribute or
			// child missing from the node resets that value when configureObject runs at the end.
			DotNetScanAtBuildType scanAtBuildType = DEFAULT_SCAN_AT_BUILD_TYPE_VALUE;
			System.String name = DEFAULT_NAME_VALUE;
			System.String publicKeyToken = DEFAULT_PUBLIC_KEY_TOKEN_VALUE;
			DimVersionImpl version = null;
			bool enableCOMInterop = false;
			bool precompileAssembly = false;
			Enumeration attrEnum = node.attributes();
			while (attrEnum.hasMoreElements())
			{
				IDimXmlAttribute attr = (IDimXmlAttribute) attrEnum.nextElement();
				System.String localName = attr.getLocalName();
				if (localName != null)
				{
					if (localName.Equals("scanAtBuild"))
					{
						System.String scanAtBuildValue = attr.getValue();
						// The value must equal one of the three types' XML strings exactly.
						// Anything else, including a missing value (Equals with null is false),
						// throws with the attribute name and the offending value.
						if (DotNetScanAtBuildType.DEPENDENCIES_AND_PROPERTIES.getXmlString().Equals(scanAtBuildValue))
						{
							scanAtBuildType = DotNetScanAtBuildType.DEPENDENCIES_AND_PROPERTIES;
						}
						else if (DotNetScanAtBuildType.PROPERTIES.getXmlString().Equals(scanAtBuildValue))
						{
							scanAtBuildType = DotNetScanAtBuildType.PROPERTIES;
						}
						else if (DotNetScanAtBuildType.NONE.getXmlString().Equals(scanAtBuildValue))
						{
							scanAtBuildType = DotNetScanAtBuildType.NONE;
						}
						else
						{
							throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", new System.String[]{localName, scanAtBuildValue}));
						}
					}
					else if (localName.Equals("enableCOMInterop"))
					{
						enableCOMInterop = DimUtils.convertStringToBoolean(attr.getValue());
					}
					else if (localName.Equals("precompileAssembly"))
					{
						precompileAssembly = DimUtils.convertStringToBoolean(attr.getValue());
					}
				}
			}
			// Children are read after all attributes; a repeated name, version or publicKeyToken
			// child overwrites the earlier one, so the last one wins.
			Enumeration childEnum = node.children();
			while (childEnum.hasMoreElements())
			{
				IDimXmlNode childNode = (IDimXmlNode) childEnum.nextElement();
				System.String localName = childNode.getLocalName();
				if (localName != null)
				{
					if (localName.Equals("name"))
					{
						// Inner text is taken as it stands, without the blank check that setName
						// applies.
						name = childNode.getInnerText();
					}
					else if (localName.Equals("version"))
					{
						// A new version object parented to this one; if its parse throws,
						// configureObject is never reached.
						version = new DimVersionImpl(getDimImpl(), this);
						version.parse(childNode);
					}
					else if (localName.Equals("publicKeyToken"))
					{
						publicKeyToken = childNode.getInnerText();
					}
				}
			}
			// The only point where parse changes the fields.
			configureObject(scanAtBuildType, name, publicKeyToken, version, enableCOMInterop, precompileAssembly);
		}
		
		public virtual DotNetScanAtBuildType getScanAtBuildType()
		{
			return this.scanAtBuildType;
		}
		
		/// <summary>
		/// A null type is rejected; since the assignment comes after the check, the field keeps its
		/// old value.
		/// </summary>
		public virtual void  setScanAtBuildType(DotNetScanAtBuildType scanAtBuildType)
		{
			try
			{
				if (scanAtBuildType == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[]{"scanAtBuildType"}));
				}
				this.scanAtBuildType = scanAtBuildType;
			}
			catch (System.Exception t)
			{
				System.Exception dt = t;
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(dt));
			}
		}
		
		public virtual System.String getName()
		{
			return this.name;
		}
		
		/// <summary>
		/// Null is accepted and clears the name, so write omits the name element. A value such as "
		/// " trims to length 0 and is rejected.
		/// </summary>
		public virtual void  setName(System.String name)
		{
			try
			{
				if (name != null && name.Trim().Length == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.emptyString", new System.String[]{"name"}));
				}
				this.name = name;
			}
			catch (System.Exception t)
			{
				System.Exception dt = t;
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(dt));
			}
		}
		
		/// <summary>
		/// The two-, three- and four-part overloads each build a new version object from the given
		/// strings, parented to this object, and store it through the private setVersion. An
		/// exception from construction is wrapped and passed to handleAsThrowable.
		/// </summary>
		public virtual void  setVersion(System.String major, System.String minor)
		{
			try
			{
				setVersion(new DimVersionImpl(major, minor, getDimImpl(), this));
			}
			catch (System.Exception t)
			{
				System.Exception dt = t;
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(dt));
			}
		}
		
		public virtual void  setVersion(System.String major, System.String minor, System.String build)
		{
			try
			{
				setVersion(new DimVersionImpl(major, minor, build, getDimImpl(), this));
			}
			catch (System.Exception t)
			{
				System.Exception dt = t;
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(dt));
			}
		}
		
		public virtual void  setVersion(System.String major, System.String minor, System.String build, System.String revision)
		{
			try
			{
				setVersion(new DimVersionImpl(major, minor, build, revision, getDimImpl(), this));
			}
			catch (System.Exception t)
			{
				System.Exception dt = t;
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(dt));
			}
		}
		
		/// <summary>
		/// The public overloads always pass a newly constructed object here, so only a direct null
		/// argument reaches the rejection.
		/// </summary>
		private void  setVersion(DimVersionImpl version)
		{
			try
			{
				if (version == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[]{"version"}));
				}
				this.version = version;
			}
			catch (System.Exception t)
			{
				System.Exception dt = t;
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(dt));
			}
		}
		
		public virtual IDimVersion getVersion()
		{
			return this.version;
		}
		
		/// <summary>
		/// With the version cleared, write omits the version element.
		/// </summary>
		public virtual void  removeVersion()
		{
			this.version = null;
		}
		
		public virtual bool isEnableCOMInterop()
		{
			return this.enableCOMInterop;
		}
		
		public virtual void  setEnableCOMInterop(bool enableCOMInterop)
		{
			this.enableCOMInterop = enableCOMInterop;
		}
		
		public virtual bool isPrecompileAssembly()
		{
			return this.precompileAssembly;
		}
		
		public virtual void  setPrecompileAssembly(bool precompileAssembly)
		{
			this.precompileAssembly = precompileAssembly;
		}
		
		public virtual System.String getPublicKeyToken()
		{
			return this.publicKeyToken;
		}
		
		/// <summary>
		/// Same rule as setName: null clears the token and drops its element on write, and a
		/// whitespace-only value is rejected.
		/// </summary>
		public virtual void  setPublicKeyToken(System.String publicKeyToken)
		{
			try
			{
				if (publicKeyToken != null && publicKeyToken.Trim().Length == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.emptyString", new System.String[]{"publicKeyToken"}));
				}
				this.publicKeyToken = publicKeyToken;
			}
			catch (System.Exception t)
			{
				System.Exception dt = t;
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(dt));
			}
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;"), com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  write(IDimXmlTextWriter writer)
		{
			writer.writeRequiredAttributeString("scanAtBuild", this.scanAtBuildType.getXmlString());
			// The false argument here and on the next line equals DEFAULT_ENABLE_COM_INTEROP_VALUE
			// and DEFAULT_PRECOMPILE_ASSEMBLY_VALUE.
			writer.writeAttributeBoolean("enableCOMInterop", this.enableCOMInterop, false);
			writer.writeAttributeBoolean("precompileAssembly", this.precompileAssembly, false);
			if (this.name != null)
			{
				writer.writeStartElement("name");
				writer.writeString(this.name);
				writer.writeEndElement();
			}
			if (this.version != null)
			{
				writer.writeStartElement("version");
				this.version.write(writer);
				writer.writeEndElement();
			}
			if (this.publicKeyToken != null)
			{
				writer.writeStartElement("publicKeyToken");
				writer.writeString(this.publicKeyToken);
				writer.writeEndElement();
			}
		}
	}
}
