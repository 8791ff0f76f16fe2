/*
 * Lets manifest objects read and write themselves as XML through hook methods that subclasses
 * supply. parse hands each attribute of a node to parseAttribute, then each child node to
 * parseChildNode, and finally passes the whole node to validateParse. write calls writeAttributes
 * and then writeInternal.
 */
using System;
using System.Runtime.InteropServices;
using com.minonex.dim;
using com.minonex.dim.factory;
using com.ms.vjsharp.cor;
using vjUtil = java.util;

namespace com.minonex.dim.impl
{
	[JavaFlags(0x420)]
	[ComVisible(false)]
	public abstract class AbstractExtensibleDimObject : AbstractDimObject
	{
		private string id;


		
		[JavaFlags(0x404)]
		public abstract String getElementName();
		
		[JavaFlags(0x404)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public abstract void parseAttribute(IDimXmlAttribute attrib);
		
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[JavaFlags(0x404)]
		public abstract void parseChildNode(IDimXmlNode node);
		
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[JavaFlags(0x404)]
		public abstract void validateParse(IDimXmlNode baseNode);
		
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[JavaFlags(0x404)]
		public abstract void writeAttributes(IDimXmlTextWriter writer);
		
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[JavaFlags(0x404)]
		public abstract void writeInternal(IDimXmlTextWriter writer);


		
		[JavaFlags(4)]
		public AbstractExtensibleDimObject(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
		}

		
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[JavaFlags(4)]
		public override void parse(IDimXmlNode node)
		{
			vjUtil.Enumeration enumeration = node.attributes();
			while (enumeration.hasMoreElements())
			{
				// Every attribute is consumed before any child is handed over.
				this.parseAttribute((IDimXmlAttribute) enumeration.nextElement());
			}
			vjUtil.Enumeration enumeration2 = node.children();
			while (enumeration2.hasMoreElements())
			{
				this.parseChildNode((IDimXmlNode) enumeration2.nextElement());
			}
			// Runs only after every attribute and child has gone through its hook, so the combined
			// result can be checked. A DimParseException from an earlier hook ends parsing before
			// this call.
			this.validateParse(node);
		}

		
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[JavaFlags(4)]
		public override void write(IDimXmlTextWriter writer)
		{
			// Attributes are emitted before inner content, matching XML element structure.
			this.writeAttributes(writer);
			this.writeInternal(writer);
		}


	}
}
