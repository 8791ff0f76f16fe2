/*
 * Models one .NET assembly entry of the manifest as a file set whose main file is held by the
 * shared file cache rather than in a field: the assembly file is the first file the cache lists as
 * referenced by this object. Reading runs parseAttribute and parseChildNode for each attribute and
 * child. It then runs validateParse, which fails unless a dotNetAssemblyFile attribute and an
 * assemblyInfo child were seen. Writing runs writeAttributes and then writeInternal, producing the
 * same attribute and child names that parsing reads. The assembly info and installer class info
 * objects belong to this object and are replaced whole when their child elements are parsed.
 */
using System;
using IDimDotNetAssembly = com.minonex.dim.IDimDotNetAssembly;
using IDimFile = com.minonex.dim.IDimFile;
using DimException = com.minonex.dim.DimException;
using IDimDotNetAssemblyInfo = com.minonex.dim.IDimDotNetAssemblyInfo;
using IDimDotNetAssemblyInstallerClassInfo = com.minonex.dim.IDimDotNetAssemblyInstallerClassInfo;
using DimFileCache = com.minonex.dim.impl.DimFileCache;
using IDimXmlNode = com.minonex.dim.factory.IDimXmlNode;
using Enumeration = java.util.Enumeration;
using IDimXmlAttribute = com.minonex.dim.factory.IDimXmlAttribute;
using DimParseException = com.minonex.dim.factory.DimParseException;
using ReferenceUtil = com.minonex.dim.util.ReferenceUtil;
using IDimXmlTextWriter = com.minonex.dim.factory.IDimXmlTextWriter;
using DimWriteException = com.minonex.dim.factory.DimWriteException;
namespace com.minonex.dim.impl
{
	
	[System.Runtime.InteropServices.ComVisible(false), com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimDotNetAssembly;")]
	public class DimDotNetAssemblyImpl:AbstractDimFileSet, IDimDotNetAssembly
	{
		public const System.String ELEMENT_NAME = "dotNetAssembly";
		/// <summary>
		/// Same value as the default passed to writeAttributeBoolean for containsInstallerClass in
		/// writeAttributes; the constructors set false directly.
		/// </summary>
		private const bool DEFAULT_CONTAINS_INSTALLER_CLASS_VALUE = false;
		
		/// <summary>
		/// Set only by parseAttribute on a non-blank dotNetAssemblyFile attribute, and checked by
		/// validateParse, which throws while it is still false.
		/// </summary>
		private bool parsedAssemblyFile;
		/// <summary>
		/// Stays null after the first constructor until an assemblyInfo child is parsed;
		/// writeInternal writes it without a null check.
		/// </summary>
		private DimDotNetAssemblyInfoImpl assemblyInfo;
		private DimDotNetAssemblyInstallerClassInfoImpl installerClassInfo;
		private bool containsInstallerClass;
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public DimDotNetAssemblyImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent):base(dim, parent)
		{
			this.parsedAssemblyFile = false;
			this.containsInstallerClass = false;
			this.installerClassInfo = new DimDotNetAssemblyInstallerClassInfoImpl(dim, this);
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public DimDotNetAssemblyImpl(System.String uuid, DeveloperInstallationManifestImpl dim, AbstractDimObject parent):base(uuid, dim, parent)
		{
			this.parsedAssemblyFile = false;
			this.containsInstallerClass = false;
			configureObject(new DimDotNetAssemblyInfoImpl(dim, this), new DimDotNetAssemblyInstallerClassInfoImpl(dim, this));
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override System.String getElementName()
		{
			return ELEMENT_NAME;
		}
		
		private void  configureObject(DimDotNetAssemblyInfoImpl assemblyInfo, DimDotNetAssemblyInstallerClassInfoImpl installerClassInfo)
		{
			this.assemblyInfo = assemblyInfo;
			this.installerClassInfo = installerClassInfo;
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void  parseAttribute(IDimXmlAttribute attrib)
		{
			base.parseAttribute(attrib);
			System.String localName = attrib.getLocalName();
			if (localName != null)
			{
				if (localName.Equals("dotNetAssemblyFile"))
				{
					System.String value = attrib.getValue();
					// A null, empty or whitespace-only value such as "  " fails here, and the
					// message names this element and the attribute.
					if (value == null || value.Trim().Length == 0)
					{
						throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new System.String[]{ELEMENT_NAME, "dotNetAssemblyFile"}));
					}
					
					// The value is a ref id handed to the file cache's queue together with this
					// object; getAssemblyFileInternal later reads the assembly file from the
					// cache, not from this string.
					getFileCache().queueFileReference(value, this);
					this.parsedAssemblyFile = true;
				}
				else if (localName.Equals("containsInstallerClass"))
				{
					this.containsInstallerClass = DimUtils.convertStringToBoolean(attrib.getValue());
				}
			}
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void  parseChildNode(IDimXmlNode node)
		{
			base.parseChildNode(node);
			System.String localName = node.getLocalName();
			if (localName != null)
			{
				if (localName.Equals("assemblyInfo"))
				{
					DimDotNetAssemblyInfoImpl info = new DimDotNetAssemblyInfoImpl(getDimImpl(), this);
					info.parse(node);
					this.assemblyInfo = info;
				}
				else if (localName.Equals("installerClassInfo"))
				{
					DimDotNetAssemblyInstallerClassInfoImpl icinfo = new DimDotNetAssemblyInstallerClassInfoImpl(getDimImpl(), this);
					icinfo.parse(node);
					this.installerClassInfo = icinfo;
				}
			}
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void  validateParse(IDimXmlNode baseNode)
		{
			base.validateParse(baseNode);
			System.String parentName = baseNode.getLocalName();
			if (!this.parsedAssemblyFile)
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new System.String[]{parentName, "dotNetAssemblyFile"}));
			}
			
			if (this.assemblyInfo == null)
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", new System.String[]{parentName, "assemblyInfo"}));
			}
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public override void  delete()
		{
			removeAssemblyFileInternal();
			base.delete();
		}
	
		/// <summary>
		/// Gives the file a new reference id when its id is null or blank. It then swaps the cache
		/// reference, removing the current assembly file's reference before adding the new one. Any
		/// exception, including the IllegalArgumentException for a null file, is wrapped and passed
		/// to handleAsThrowable.
		/// </summary>
		public virtual void  setAssemblyFile(IDimFile file)
		{
			try
			{
				if (file == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[]{"file"}));
				}
				
				System.String refId = file.getRefId();
				if (refId == null || refId.Trim().Length == 0)
				{
					file.setRefId(com.minonex.dim.util.ReferenceUtil.getReferenceUtil().createReferenceId());
				}
				DimFileCache fileCache = getFileCache();
				IDimFile origFile = getAssemblyFileInternal();
				if (origFile != null)
				{
					fileCache.removeReference(origFile, this);
				}
				fileCache.addReference(file, this);
			}
			catch (System.Exception t)
			{
				System.Exception dt = t;
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(dt));
			}
		}
		
		public virtual IDimFile getAssemblyFile()
		{
			try
			{
				return getAssemblyFileInternal();
			}
			catch (System.Exception t)
			{
				System.Exception dt = t;
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(dt));
				// Reached only if handleAsThrowable returns without throwing.
				return null;
			}
		}
		
		/// <summary>
		/// Returns the first file the cache lists as referenced by this object, or null when it
		/// lists none, so which file counts as the assembly rests on the cache's ordering.
		/// </summary>
		private IDimFile getAssemblyFileInternal()
		{
			IDimFile assemblyFile = null;
			IDimFile[] refFiles = getFileCache().getReferencedFiles(this);
			if (refFiles.Length > 0)
			{
				assemblyFile = refFiles[0];
			}
			return assemblyFile;
		}
		
		private void  removeAssemblyFileInternal()
		{
			IDimFile assemblyFile = getAssemblyFileInternal();
			if (assemblyFile != null)
			{
				getFileCache().removeReference(assemblyFile, this);
			}
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public override void  deleteFile(IDimFile file)
		{
			try
			{
				// cannot delete the assembly file!
				if (file != null && file == getAssemblyFileInternal())
				{
					throw new DimException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "DimDotNetAssemblyImpl.deleteError.assemblyFile"));
				}
				deleteFileInternal(file);
			}
			catch (System.Exception t)
			{
				System.Exception dt = t;
				handleAsDimException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(dt));
			}
		}
		
		public virtual IDimDotNetAssemblyInfo getAssemblyInfo()
		{
			return this.assemblyInfo;
		}
		
		public virtual bool isContainsInstallerClass()
		{
			return this.containsInstallerClass;
		}
		
		public virtual void  setContainsInstallerClass(bool containsInstallerClass)
		{
			this.containsInstallerClass = containsInstallerClass;
		}
		
		public virtual IDimDotNetAssemblyInstallerClassInfo getInstallerClassInfo()
		{
			return this.installerClassInfo;
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void  writeAttributes(IDimXmlTextWriter writer)
		{
			base.writeAttributes(writer);
			IDimFile file = getAssemblyFileInternal();
			writer.writeRequiredAttributeString("dotNetAssemblyFile", file.getRefId());
			writer.writeAttributeBoolean("containsInstallerClass", this.containsInstallerClass, false);
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;"), com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  writeInternal(IDimXmlTextWriter writer)
		{
			base.writeInternal(writer);
			writer.writeStartElement("assemblyInfo");
			this.assemblyInfo.write(writer);
			writer.writeEndElement();
			if ((this.installerClassInfo != null) && this.installerClassInfo.shouldWrite())
			{
				writer.writeStartElement("installerClassInfo");
				this.installerClassInfo.write(writer);
				writer.writeEndElement();
			}
		}
	}
}
