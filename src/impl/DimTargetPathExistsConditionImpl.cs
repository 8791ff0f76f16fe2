/*
 * Models a condition naming a target path, kept as a single string that is read from and written
 * to the targetPath attribute. Parsing stores whatever value arrives, and validateParse then
 * rejects a missing or blank one. setTargetPath applies the same non-blank rule and routes its
 * error through handleAsThrowable.
 */
using System;

namespace com.minonex.dim.impl
{
	[System.Runtime.InteropServices.ComVisible(false)]
	[com.ms.vjsharp.cor.JavaFlags(0x20)]
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimTargetPathExistsCondition;")]
	public class DimTargetPathExistsConditionImpl : AbstractDimCondition, IDimTargetPathExistsCondition
	{
		public const System.String ELEMENT_NAME = "targetPathExists";

		private System.String targetPath;

		[com.ms.vjsharp.cor.JavaFlags(0x4)]
		public DimTargetPathExistsConditionImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			// Starts with no path, so an element without a targetPath attribute fails
			// validateParse.
			this.targetPath = null;
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4)]
		public DimTargetPathExistsConditionImpl(System.String id, System.String targetPath, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(id, dim, parent)
		{
			this.targetPath = null;

			this.targetPath = targetPath;
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override System.String getElementName()
		{
			return ELEMENT_NAME;
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseAttribute(com.minonex.dim.factory.IDimXmlAttribute attrib)
		{
			base.parseAttribute(attrib);
			System.String localName = attrib.getLocalName();
			if (localName != null && localName.Equals("targetPath"))
			{
				// The value is stored unchecked here. A blank value such as "  " is caught later
				// by validateParse, which trims before testing the length.
				targetPath = attrib.getValue();
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void validateParse(com.minonex.dim.factory.IDimXmlNode baseNode)
		{
			base.validateParse(baseNode);
			// Null and whitespace-only paths both fail, reported to parseError.missingAttribute
			// with the element name and "targetPath" as arguments.
			if (targetPath == null || targetPath.Trim().Length == 0)
			{

				System.String[] args = new System.String[2];
				args[0] = baseNode.getLocalName();
				args[1] = "targetPath";
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", args));
			}
		}

		public virtual System.String getTargetPath()
		{
			return targetPath;
		}

		public virtual void  setTargetPath(System.String targetPath)
		{
			try
			{
				// Same rule as validateParse, but raised as IllegalArgumentException with
				// invalidParameter.empty and then passed to handleAsThrowable.
				if (targetPath == null || targetPath.Trim().Length == 0)
				{

					System.String[] args = new System.String[1];
					args[0] = "targetPath";
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", args));
				}
				this.targetPath = targetPath;
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(t);
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void writeAttributes(com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
			base.writeAttributes(writer);
			// Written through writeRequiredAttributeString, so the path is treated as mandatory on
			// output as well.
			writer.writeRequiredAttributeString("targetPath", targetPath);
		}
	}
}
