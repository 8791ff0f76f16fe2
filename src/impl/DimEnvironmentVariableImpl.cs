/*
 * Holds one environment variable entry (a name, a value, a type and an operation) and converts it
 * to and from XML. The owning set keys its cache by the name, so renames go through setName, which
 * re-keys that cache before the field changes. Type and operation start at USER and REPLACE and
 * only change when the XML or a setter supplies a valid value. parse reads attributes and then
 * child elements, and write emits them in the same shape so a written entry can be parsed back.
 */
using System;
using com.ms.vjsharp.cor;
using com.minonex.dim;
using com.minonex.dim.factory;
using com.minonex.dim.i18n;

namespace com.minonex.dim.impl
{
	[JavaFlags(0x20)]
	[System.Runtime.InteropServices.ComVisible(false)]
	[JavaInterfaces("1;com/minonex/dim/IDimEnvironmentVariable;")]
	public class DimEnvironmentVariableImpl : com.minonex.dim.impl.AbstractDimObject, com.minonex.dim.IDimEnvironmentVariable
	{
		/// <summary>
		/// These defaults are used by the constructor when neither the XML nor a caller gives a
		/// type or operation, and write passes them alongside the current values.
		/// </summary>
		private static readonly com.minonex.dim.EnvironmentVariableType DEFAULT_TYPE_VALUE = com.minonex.dim.EnvironmentVariableType.USER;

		private static readonly com.minonex.dim.EnvironmentVariableOperationType DEFAULT_OPERATION_VALUE = com.minonex.dim.EnvironmentVariableOperationType.REPLACE;

		/// <summary>
		/// Key for the owning set's cache; change it only through setName so the cache and this
		/// field stay in step.
		/// </summary>
		private System.String name;

		private System.String value;

		private com.minonex.dim.EnvironmentVariableType type;

		private com.minonex.dim.EnvironmentVariableOperationType operation;

		/// <summary>
		/// Builds a placeholder with empty name and value for parse to fill in; the owning set uses
		/// this form before reading an environmentVariable element.
		/// </summary>
		[JavaFlags(0x4)]
		public DimEnvironmentVariableImpl(com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, com.minonex.dim.impl.AbstractDimObject parent) : this("", "", dim, parent)
		{
		}

		[JavaFlags(0x4)]
		public DimEnvironmentVariableImpl(System.String name, System.String value, com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, com.minonex.dim.impl.AbstractDimObject parent) : base(dim, parent)
		{
			// Both enums get their defaults before anything else, so an entry whose XML omits the
			// type or operation attribute still has a usable value.
			this.type = DEFAULT_TYPE_VALUE;
			this.operation = DEFAULT_OPERATION_VALUE;
			configureObject(name, value);
		}

		/// <summary>
		/// Writes the fields directly, without validation or cache re-keying; this is only safe
		/// before the entry is stored in a cache.
		/// </summary>
		private void  configureObject(System.String name, System.String value)
		{
			this.name = name;
			this.value = value;
		}

		[JavaFlags(0x4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void  parse(com.minonex.dim.factory.IDimXmlNode node)
		{
			System.String uuid = null;
			System.String val = null;
			// Only the type and operation attributes are read and any other attribute is ignored;
			// a value that matches none of the enum XML strings stops parsing with a localized
			// invalidEnumerationValue error.
			java.util.Enumeration attribs = node.attributes();
			while (attribs.hasMoreElements())
			{
				com.minonex.dim.factory.IDimXmlAttribute attribute = (com.minonex.dim.factory.IDimXmlAttribute) attribs.nextElement();
				System.String aName = attribute.getLocalName();
				if ("type".Equals(aName))
				{
					System.String value = attribute.getValue();
					if (com.minonex.dim.EnvironmentVariableType.USER.getXmlString().Equals(value))
						type = com.minonex.dim.EnvironmentVariableType.USER;
					else if (com.minonex.dim.EnvironmentVariableType.SYSTEM.getXmlString().Equals(value))
						type = com.minonex.dim.EnvironmentVariableType.SYSTEM;
					else
						throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", new System.String[]{aName, value}));
				}
				else if ("operation".Equals(aName))
				{
					System.String value = attribute.getValue();
					if (com.minonex.dim.EnvironmentVariableOperationType.APPEND.getXmlString().Equals(value))
						operation = com.minonex.dim.EnvironmentVariableOperationType.APPEND;
					else if (com.minonex.dim.EnvironmentVariableOperationType.PREPEND.getXmlString().Equals(value))
						operation = com.minonex.dim.EnvironmentVariableOperationType.PREPEND;
					else if (com.minonex.dim.EnvironmentVariableOperationType.REPLACE.getXmlString().Equals(value))
						operation = com.minonex.dim.EnvironmentVariableOperationType.REPLACE;
					else if (com.minonex.dim.EnvironmentVariableOperationType.DELETE.getXmlString().Equals(value))
						operation = com.minonex.dim.EnvironmentVariableOperationType.DELETE;
					else
						throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", new System.String[]{aName, value}));
				}
			}
			// Takes the inner text of the name and value children, ignoring any other child; if a
			// child appears twice, the later one wins.
			java.util.Enumeration children = node.children();
			while (children.hasMoreElements())
			{
				com.minonex.dim.factory.IDimXmlNode child = (com.minonex.dim.factory.IDimXmlNode) children.nextElement();
				System.String cName = child.getLocalName();
				if (cName != null)
					if (cName.Equals("name"))
						uuid = child.getInnerText();
					else if (cName.Equals("value"))
						val = child.getInnerText();
			}
			
			// The name must contain non-whitespace, but the value only has to be present: an empty
			// value element passes, a missing one fails.
			if (uuid == null || uuid.Trim().Length == 0)
				throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", new System.String[]{node.getLocalName(), "name"}));
			if (val == null)
				throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", new System.String[]{node.getLocalName(), "value"}));
			// Assigning directly is acceptable here because the owning set stores the entry in its
			// cache only after parse returns.
			configureObject(uuid, val);
		}
		
		public virtual System.String getName()
		{
			return name;
		}
		
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void  setName(System.String name)
		{
			java.lang.Throwable throwable;
			try
			{
				if (name == null || name.Trim().Length == 0)
					throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"name"}));
				// Setting the same name again does nothing; changeUniqueIdentifier re-keys the
				// cache first, so if it throws (for example on a clash), the assignment below is
				// skipped and the old name stays.
				if (!name.Equals(this.name))
				{
					changeUniqueIdentifier(name, this.name, "name");
					this.name = name; 
				}
			}
			catch (System.Exception e_)
			{
				// Any exception from the try block, including the blank-name
				// IllegalArgumentException, is wrapped and passed to the duplicate-key handler.
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_);
				handleAsDuplicateKeyException(throwable);
			}
		}
		
		public virtual System.String getValue()
		{
			return value;
		}
		
		public virtual void  setValue(System.String value)
		{
			java.lang.Throwable throwable;
			try
			{
				// Unlike the name, an empty value is allowed and only null is refused, which
				// matches what parse accepts.
				if (value == null)
					throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[]{"value"}));
				this.value = value;
			}
			catch (System.Exception e_)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_);
				handleAsThrowable(throwable);
			}
		}
		
		public virtual com.minonex.dim.EnvironmentVariableType getType()
		{
			return type;
		}
		
		public virtual void  setType(com.minonex.dim.EnvironmentVariableType type)
		{
			java.lang.Throwable throwable;
			try
			{
				// Null is refused so that write can always call getXmlString on the type.
				if (type == null)
					throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[]{"type"}));
				this.type = type;
			}
			catch (System.Exception e_)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_);
				handleAsThrowable(throwable);
			}
		}
		
		public virtual com.minonex.dim.EnvironmentVariableOperationType getOperation()
		{
			return operation;
		}
		
		public virtual void  setOperation(com.minonex.dim.EnvironmentVariableOperationType operation)
		{
			java.lang.Throwable throwable;
			try
			{
				// Same null rule as setType, for the same reason in write.
				if (operation == null)
					throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[]{"operation"}));
				this.operation = operation;
			}
			catch (System.Exception e_)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_);
				handleAsThrowable(throwable);
			}
		}
		
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[JavaFlags(0x4)]
		public override void  write(com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
			// Attributes must be written before any child element is started. Each default is
			// supplied with the current value, matching how parse falls back to USER and REPLACE.
			writer.writeAttributeString("type", type.getXmlString(), DEFAULT_TYPE_VALUE.getXmlString());
			writer.writeAttributeString("operation", operation.getXmlString(), DEFAULT_OPERATION_VALUE.getXmlString());
			writer.writeStartElement("name");
			writer.writeString(name);
			writer.writeEndElement();
			writer.writeStartElement("value");
			writer.writeString(value);
			writer.writeEndElement();
		}
	}
}
