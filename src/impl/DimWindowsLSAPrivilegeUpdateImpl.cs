/*
 * Represents a manifest element named "windowsLSAPrivilegeUpdate" that records whether privileges
 * are added or removed. During parsing, each XML attribute passes through parseAttribute, which
 * sets the operation type when it finds "operationType", and validateParse then rejects the
 * element if no operation type was set. writeAttributes emits the same XML string that
 * parseAttribute matches, so a written element reads back with the same operation type.
 */
using System;
using com.minonex.dim;
using com.minonex.dim.factory;
using com.minonex.dim.i18n;
using com.minonex.dim.impl;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using IDimWindowsLSAPrivilegeUpdate = com.minonex.dim.IDimWindowsLSAPrivilegeUpdate;
namespace com.minonex.dim.impl
{
	[System.Runtime.InteropServices.ComVisible(false)]
	[JavaInterfaces("1;com/minonex/dim/IDimWindowsLSAPrivilegeUpdate;")]
	[JavaFlags(32)]
	public class DimWindowsLSAPrivilegeUpdateImpl : AbstractDimSystemAccount, IDimWindowsLSAPrivilegeUpdate
	{
		/// <summary>
		/// Holds the add-or-remove choice; it stays null until the full constructor, parseAttribute
		/// or setOperationType assigns it.
		/// </summary>
		private WindowsLSAPrivilegeUpdateOperationType operationType;

		[JavaFlags(4)]
		public DimWindowsLSAPrivilegeUpdateImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
		}

		/// <summary>
		/// Takes the operation type directly instead of reading it from an attribute.
		/// </summary>
		[JavaFlags(4)]
		public DimWindowsLSAPrivilegeUpdateImpl(string id, WindowsLSAPrivilegeUpdateOperationType operationType, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(id, dim, parent)
		{
			this.operationType = operationType;
		}

		[JavaFlags(4)]
		public override string getElementName()
		{
			return "windowsLSAPrivilegeUpdate";
		}

		/// <exception cref="DimParseException">DimParseException</exception>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[JavaFlags(4)]
		public override void parseAttribute(IDimXmlAttribute attrib)
		{
			// The base class handles its shared attributes first; this override then acts only on
			// an attribute whose local name is "operationType" and ignores every other one.
			base.parseAttribute(attrib);
			string attributeName = attrib.getLocalName();
			if (attributeName != null && StringImpl.equals(attributeName, "operationType"))
			{
				string attributeValue = attrib.getValue();
				// The value must equal one constant's XML string exactly; any other text raises a
				// parse error naming both the attribute and the rejected value.
				if (StringImpl.equals(WindowsLSAPrivilegeUpdateOperationType.ADD_PRIVILEGES.getXmlString(), attributeValue))
					operationType = WindowsLSAPrivilegeUpdateOperationType.ADD_PRIVILEGES;
				else if (StringImpl.equals(WindowsLSAPrivilegeUpdateOperationType.REMOVE_PRIVILEGES.getXmlString(), attributeValue))
					operationType = WindowsLSAPrivilegeUpdateOperationType.REMOVE_PRIVILEGES;
				else
				{
					string resourceBundle = "com.minonex.dim.i18n.DimResources";
					string resourceKey = "parseError.invalidEnumerationValue";
					string[] arguments = new string[2];
					arguments[0] = attributeName;
					arguments[1] = attributeValue;
					throw new DimParseException(LocalizedStringResolver.resolve(resourceBundle, resourceKey, arguments));
				}
			}
			return ;
		}

		/// <exception cref="DimParseException">DimParseException</exception>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[JavaFlags(4)]
		public override void validateParse(IDimXmlNode baseNode)
		{
			base.validateParse(baseNode);
			// Catches an element whose "operationType" attribute never appeared, since the parsing
			// constructor leaves the field null.
			if (operationType == null)
			{
				string resourceBundle = "com.minonex.dim.i18n.DimResources";
				string resourceKey = "parseError.missingAttribute";
				string[] arguments = new string[2];
				arguments[0] = baseNode.getLocalName();
				arguments[1] = "operationType";
				throw new DimParseException(LocalizedStringResolver.resolve(resourceBundle, resourceKey, arguments));
			}
		}

		public virtual WindowsLSAPrivilegeUpdateOperationType getOperationType()
		{
			return operationType;
		}

		public virtual void setOperationType(WindowsLSAPrivilegeUpdateOperationType type)
		{
			Throwable thrown;
			try
			{
				// A null type is refused, so a successful call leaves a non-null operation type
				// behind.
				if (type == null)
				{
					string resourceBundle = "com.minonex.dim.i18n.DimResources";
					string resourceKey = "invalidParameter.null";
					string[] arguments = new string[1];
					arguments[0] = "type";
					throw new IllegalArgumentException(LocalizedStringResolver.resolve(resourceBundle, resourceKey, arguments));
				}
				operationType = type;
			}
			catch (System.Exception ex)
			{
				// The argument exception is wrapped and passed to handleAsThrowable instead of
				// propagating directly from this catch.
				thrown = ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(thrown);
			}
		}

		/// <exception cref="DimWriteException">DimWriteException</exception>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[JavaFlags(4)]
		public override void writeAttributes(IDimXmlTextWriter writer)
		{
			base.writeAttributes(writer);
			// Writes the same XML string that parseAttribute compares against, so the two stay in
			// step.
			writer.writeRequiredAttributeString("operationType", operationType.getXmlString());
		}
	}
}
