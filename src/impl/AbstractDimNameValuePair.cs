/*
 * Holds a name, value and optional description inside the manifest object tree, read from and
 * written as three child elements whose names each subclass supplies. Parsing calls parseChildNode
 * once per child, then validateParse checks the collected fields; writing emits the same elements
 * in name, value, description order. The name acts as a unique identifier: setNameInternal
 * validates it and asks the parent cache, through changeUniqueIdentifier, to update its entry
 * before storing it. Setter failures are routed to the owning manifest's handlers inherited from
 * AbstractDimObject.
 */
#pragma warning disable 108, 162

namespace com.minonex.dim.impl
{
	[global::com.ms.vjsharp.cor.JavaFlags(1056)]
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public abstract class AbstractDimNameValuePair : global::com.minonex.dim.impl.AbstractExtensibleDimObject
	{
		private const string DEFAULT_VALUE_VALUE = "";

		/// <summary>
		/// Never assigned, so it is null; a new pair therefore has no description, and
		/// writeInternal omits the description element until one is parsed or set.
		/// </summary>
		private static readonly string DEFAULT_DESCRIPTION_VALUE;

		/// <summary>
		/// Unique identifier in the parent's cache; validateParse and setNameInternal both require
		/// it to be non-blank and to pass DimUtils.isValidIdExpression.
		/// </summary>
		private string name;

		/// <summary>
		/// Starts non-null, setValueInternal refuses null, and validateParse rejects a null here.
		/// </summary>
		private string value;

		private string description;

		/// <summary>
		/// Subclasses supply the three local element names; parseChildNode matches children against
		/// them and writeInternal emits them, so reading and writing use the same element names.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract string getNameElementName();

		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract string getValueElementName();

		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract string getDescriptionElementName();

		/// <summary>
		/// Starts with an empty name, which validateParse rejects unless parsing supplies a name
		/// element.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public AbstractDimNameValuePair([global::com.ms.vjsharp.cor.JavaFlags(16)] global::com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, [global::com.ms.vjsharp.cor.JavaFlags(16)] global::com.minonex.dim.impl.AbstractDimObject parent)
			: base(dim, parent)
		{
			this.value = "";
			this.description = DEFAULT_DESCRIPTION_VALUE;
			this.name = "";
		}

		/// <summary>
		/// Stores the given name without the checks setNameInternal applies and without telling any
		/// parent cache.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public AbstractDimNameValuePair([global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String name, [global::com.ms.vjsharp.cor.JavaFlags(16)] global::com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, [global::com.ms.vjsharp.cor.JavaFlags(16)] global::com.minonex.dim.impl.AbstractDimObject parent)
			: base(dim, parent)
		{
			this.value = "";
			this.description = DEFAULT_DESCRIPTION_VALUE;
			this.name = name;
		}

		/// <summary>
		/// Attributes on the pair's own element are ignored.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void parseAttribute([global::com.ms.vjsharp.cor.JavaFlags(16)] global::com.minonex.dim.factory.IDimXmlAttribute attrib)
		{
		}

		/// <summary>
		/// Called once per child node; a child whose local name matches none of the three element
		/// names is skipped, and a repeated element overwrites the earlier one, so the last
		/// occurrence wins.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void parseChildNode([global::com.ms.vjsharp.cor.JavaFlags(16)] global::com.minonex.dim.factory.IDimXmlNode child)
		{
			global::System.String nameElementName = this.getNameElementName();
			global::System.String valueElementName = this.getValueElementName();
			global::System.String descriptionElementName = this.getDescriptionElementName();
			global::System.String localName = child.getLocalName();
			// A child without a local name cannot match any field, so it is ignored.
			if (localName == null)
			{
				return;
			}
			// Element names are compared exactly, case included.
			if (global::com.ms.vjsharp.lang.StringImpl.equals(localName, nameElementName))
			{
				this.name = child.getInnerText();
			}
			else if (global::com.ms.vjsharp.lang.StringImpl.equals(localName, valueElementName))
			{
				this.value = child.getInnerText();
			}
			else if (global::com.ms.vjsharp.lang.StringImpl.equals(localName, descriptionElementName))
			{
				this.description = child.getInnerText();
			}
		}

		/// <summary>
		/// Runs after the children are parsed and applies the same rules as the setters. For
		/// example, a name of "  " trims to length 0 and raises parseError.missingChild with the
		/// base node's local name and the name element name, while a non-blank name that fails
		/// isValidIdExpression raises invalidIdExpression with the element name and the offending
		/// name. Description is optional and not checked.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void validateParse([global::com.ms.vjsharp.cor.JavaFlags(16)] global::com.minonex.dim.factory.IDimXmlNode baseNode)
		{
			if (this.name == null || global::com.ms.vjsharp.lang.StringImpl.@length(global::com.ms.vjsharp.lang.StringImpl.trim(this.name)) == 0)
			{
				global::System.String[] args = new global::System.String[] { baseNode.getLocalName(), this.getNameElementName() };
				throw new global::com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", args));
			}
			if (!global::com.minonex.dim.impl.DimUtils.isValidIdExpression(this.name))
			{
				global::System.String[] args = new global::System.String[] { this.getNameElementName(), this.name };
				throw new global::com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression", args));
			}
			// Value starts non-null, so this fails only if a parsed value element gave null inner
			// text.
			if (this.value == null)
			{
				global::System.String[] args = new global::System.String[] { baseNode.getLocalName(), this.getValueElementName() };
				throw new global::com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", args));
			}
		}

		/// <summary>
		/// The variable-name argument is not used here; in the setters it only labels error
		/// messages.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual global::System.String getNameInternal([global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String nameVarName)
		{
			return this.name;
		}

		/// <summary>
		/// Every failure, including the IllegalArgumentException raised by the checks here, is
		/// caught, wrapped and passed to handleAsDuplicateKeyException, which forwards it to the
		/// owning manifest; whether the caller then sees an exception depends on that handler.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void setNameInternal([global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String name, [global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String nameVarName)
		{
			try
			{
				if (name == null || global::com.ms.vjsharp.lang.StringImpl.@length(global::com.ms.vjsharp.lang.StringImpl.trim(name)) == 0)
				{
					global::System.String[] args = new global::System.String[] { nameVarName };
					throw new global::java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", args));
				}
				if (!global::com.minonex.dim.impl.DimUtils.isValidIdExpression(name))
				{
					global::System.String[] args = new global::System.String[] { nameVarName, name };
					throw new global::java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression", args));
				}
				// Setting the same name again skips the cache update. The cache is updated before
				// the field is assigned, so if changeUniqueIdentifier throws, for instance on a
				// duplicate key, name keeps its old value.
				if (!global::com.ms.vjsharp.lang.StringImpl.equals(name, this.name))
				{
					this.changeUniqueIdentifier(name, this.name, nameVarName);
					this.name = name;
				}
			}
			catch (global::System.Exception ex)
			{
				this.handleAsDuplicateKeyException(global::com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex));
			}
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual global::System.String getValueInternal([global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String valueVarName)
		{
			return this.value;
		}

		/// <summary>
		/// Null is rejected, with valueVarName naming the parameter in the message, and the failure
		/// goes to handleAsThrowable instead of propagating directly; any non-null string,
		/// including an empty one, is stored.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void setValueInternal([global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String value, [global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String valueVarName)
		{
			try
			{
				if (value == null)
				{
					global::System.String[] args = new global::System.String[] { valueVarName };
					throw new global::java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", args));
				}
				this.value = value;
			}
			catch (global::System.Exception ex)
			{
				this.handleAsThrowable(global::com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex));
			}
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual global::System.String getDescriptionInternal([global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String descriptionVarName)
		{
			return this.description;
		}

		/// <summary>
		/// No check is made: null is accepted and makes writeInternal leave out the description
		/// element.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void setDescriptionInternal([global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String description, [global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String descriptionVarName)
		{
			this.description = description;
		}

		/// <summary>
		/// The pair writes no attributes, matching parseAttribute, which reads none.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void writeAttributes([global::com.ms.vjsharp.cor.JavaFlags(16)] global::com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
		}

		/// <summary>
		/// Writes the name and value elements unconditionally, in that order, then the description
		/// element only when description is non-null; element names come from the subclass getters.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void writeInternal([global::com.ms.vjsharp.cor.JavaFlags(16)] global::com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
			writer.writeStartElement(this.getNameElementName());
			writer.writeString(this.name);
			writer.writeEndElement();
			writer.writeStartElement(this.getValueElementName());
			writer.writeString(this.value);
			writer.writeEndElement();
			if (this.description != null)
			{
				writer.writeStartElement(this.getDescriptionElementName());
				writer.writeString(this.description);
				writer.writeEndElement();
			}
		}
	}
}
