/*
 * Wraps the arguments passed to a .NET installer class and decides whether they need writing.
 * parse builds a fresh arguments object, feeds every arguments child of the node into that same
 * object, then swaps it in. A node with no arguments child thus leaves an unparsed arguments
 * object. shouldWrite and write apply the same test, so the arguments element, and through the
 * parent's check the installerClassInfo element, appear only when the arguments object reports
 * content.
 */
using System;
using IDimDotNetAssemblyInstallerClassInfo = com.minonex.dim.IDimDotNetAssemblyInstallerClassInfo;
using IDimInstallerClassArguments = com.minonex.dim.IDimInstallerClassArguments;
using IDimXmlNode = com.minonex.dim.factory.IDimXmlNode;
using Enumeration = java.util.Enumeration;
using IDimXmlTextWriter = com.minonex.dim.factory.IDimXmlTextWriter;
using DimWriteException = com.minonex.dim.factory.DimWriteException;
namespace com.minonex.dim.impl
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimDotNetAssemblyInstallerClassInfo;"), System.Runtime.InteropServices.ComVisible(false)]
	public class DimDotNetAssemblyInstallerClassInfoImpl:AbstractDimObject, IDimDotNetAssemblyInstallerClassInfo
	{
		
		private DimInstallerClassArgumentsImpl installerClassArgs;
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public DimDotNetAssemblyInstallerClassInfoImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent):base(dim, parent)
		{
			// Starts with a new arguments object, so getInstallerClassArguments returns a non-null
			// object before any parse.
			configureObject(new DimInstallerClassArgumentsImpl(dim, this));
		}
	
		private void  configureObject(DimInstallerClassArgumentsImpl installerClassArgs)
		{
			this.installerClassArgs = installerClassArgs;
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;"), com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  parse(IDimXmlNode node)
		{
			DimInstallerClassArgumentsImpl args = new DimInstallerClassArgumentsImpl(getDimImpl(), this);
			Enumeration childEnum = node.children();
			while (childEnum.hasMoreElements())
			{
				IDimXmlNode childNode = (IDimXmlNode) childEnum.nextElement();
				System.String localName = childNode.getLocalName();
				if (localName != null)
				{
					if (localName.Equals("arguments"))
					{
						// Repeated arguments children are all parsed into this one object rather
						// than into separate ones.
						args.parse(childNode);
					}
				}
			}
			// Swaps in the new arguments only after all children are parsed, so an exception from
			// args.parse leaves the old arguments in place.
			configureObject(args);
		}
		
		public virtual IDimInstallerClassArguments getInstallerClassArguments()
		{
			return this.installerClassArgs;
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override bool shouldWrite()
		{
			return this.installerClassArgs != null && this.installerClassArgs.shouldWrite();
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void  write(IDimXmlTextWriter writer)
		{
			if (this.installerClassArgs != null && this.installerClassArgs.shouldWrite())
			{
				writer.writeStartElement("arguments");
				this.installerClassArgs.write(writer);
				writer.writeEndElement();
			}
		}
	}
}
