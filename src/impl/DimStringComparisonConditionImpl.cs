/*
 * Models a condition that compares a source text with a compare text, using an equal or not-equal
 * operator and an optional case-sensitivity flag. Parsing reads caseSensitive and operator from
 * attributes and the two texts from child elements, and validateParse then insists that both texts
 * arrived. The setters refuse null and route errors through handleAsThrowable. Writing emits the
 * attributes and both text elements in the form that parsing accepts.
 */
using System;

namespace com.minonex.dim.impl
{
	[System.Runtime.InteropServices.ComVisible(false)]
	[com.ms.vjsharp.cor.JavaFlags(0x20)]
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimStringComparisonCondition;")]
	public class DimStringComparisonConditionImpl : AbstractDimCondition, IDimStringComparisonCondition
	{
		public const System.String ELEMENT_NAME = "stringComparison";

		/// <summary>
		/// Holds EQUAL; every new condition takes its operator from it, and
		/// writing leaves the operator out when it matches.
		/// </summary>
		private static readonly StringComparisonOperatorType DEFAULT_OPERATOR_VALUE = StringComparisonOperatorType.EQUAL;

		/// <summary>
		/// Leaves both texts null so that parsing must supply them; otherwise validateParse rejects
		/// the condition.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0x4)]
		public DimStringComparisonConditionImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			this.caseSensitive = DEFAULT_CASE_SENSITIVE_VALUE;
			this.operatorType = DEFAULT_OPERATOR_VALUE;
		}

		/// <summary>
		/// Starts from the same defaults, case-insensitive and EQUAL, then takes both texts as
		/// given.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0x4)]
		public DimStringComparisonConditionImpl(System.String id, System.String sourceText, System.String compareText, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(id, dim, parent)
		{
			this.caseSensitive = DEFAULT_CASE_SENSITIVE_VALUE;
			this.operatorType = DEFAULT_OPERATOR_VALUE;

			this.sourceText = sourceText;
			this.compareText = compareText;
		}

		/// <summary>
		/// Case-insensitive by default. writeAttributes passes this value alongside the current
		/// flag, as it does with the operator default.
		/// </summary>
		private const bool DEFAULT_CASE_SENSITIVE_VALUE = false;

		private System.String sourceText;

		private System.String compareText;

		private bool caseSensitive;

		private StringComparisonOperatorType operatorType;

		[com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override System.String getElementName()
		{
			return ELEMENT_NAME;
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseAttribute(com.minonex.dim.factory.IDimXmlAttribute attrib)
		{
			// Base parsing runs first, so inherited attributes are handled before this condition's
			// own.
			base.parseAttribute(attrib);
			System.String localName = attrib.getLocalName();
			if (localName != null)
			{
				if (localName.Equals("caseSensitive"))
				{
					this.caseSensitive = DimUtils.convertStringToBoolean(attrib.getValue());
				}
				else if (localName.Equals("operator"))
				{
					// Only the XML strings of EQUAL and NOT_EQUAL are accepted, compared exactly
					// with Equals. Any other value, including a missing one, raises
					// DimParseException; for example, operator="foo" is reported with the
					// arguments "operator" and "foo".
					System.String value = attrib.getValue();
					if (StringComparisonOperatorType.EQUAL.getXmlString().Equals(value))
					{
						this.operatorType = StringComparisonOperatorType.EQUAL;
					}
					else if (StringComparisonOperatorType.NOT_EQUAL.getXmlString().Equals(value))
					{
						this.operatorType = StringComparisonOperatorType.NOT_EQUAL;
					}
					else
					{
						System.String[] args = new System.String[2];
						args[0] = localName;
						args[1] = value;
						throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", args));
					}
				}
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseChildNode(com.minonex.dim.factory.IDimXmlNode node)
		{
			base.parseChildNode(node);
			System.String localName = node.getLocalName();
			if (localName != null)
			{
				// Each text is taken from its element's inner text. A repeated element replaces
				// the earlier value, and other children are left to the base.
				if (localName.Equals("sourceText"))
				{
					this.sourceText = node.getInnerText();
				}
				else if (localName.Equals("compareText"))
				{
					this.compareText = node.getInnerText();
				}
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void validateParse(com.minonex.dim.factory.IDimXmlNode baseNode)
		{
			base.validateParse(baseNode);
			// The checks test only for null, not for empty text. sourceText is checked first, so
			// if both are absent the error names sourceText, with the element's local name as the
			// first argument.
			if (sourceText == null)
			{

				System.String[] args = new System.String[2];
				args[0] = baseNode.getLocalName();
				args[1] = "sourceText";
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", args));
			}
			if (compareText == null)
			{

				System.String[] args = new System.String[2];
				args[0] = baseNode.getLocalName();
				args[1] = "compareText";
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", args));
			}
		}

		public virtual System.String getSourceText()
		{
			return sourceText;
		}

		public virtual void  setSourceText(System.String sourceText)
		{
			try
			{
				// Null is refused but an empty string is accepted. The exception is wrapped and
				// passed to handleAsThrowable.
				if (sourceText == null)
				{

					System.String[] args = new System.String[1];
					args[0] = "sourceText";
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", args));
				}
				this.sourceText = sourceText;
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(t);
			}
		}

		public virtual System.String getCompareText()
		{
			return compareText;
		}

		public virtual void  setCompareText(System.String compareText)
		{
			try
			{
				// Same rule as setSourceText: null is refused, empty is allowed.
				if (compareText == null)
				{

					System.String[] args = new System.String[1];
					args[0] = "compareText";
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", args));
				}
				this.compareText = compareText;
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(t);
			}
		}

		public virtual bool isCaseSensitive()
		{
			return caseSensitive;
		}

		public virtual void  setCaseSensitive(bool isCaseSensitive)
		{
			// No check is made: any bool is valid, and writing compares it against the false
			// default.
			this.caseSensitive = isCaseSensitive;
		}

		public virtual StringComparisonOperatorType getOperatorType()
		{
			return operatorType;
		}

		public virtual void  setOperatorType(StringComparisonOperatorType type)
		{
			try
			{
				// writeAttributes calls getXmlString on the operator, so a null value would throw
				// there; it is refused here instead.
				if (type == null)
				{

					System.String[] args = new System.String[1];
					args[0] = "type";
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", args));
				}
				operatorType = type;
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
			// Each attribute is written with its default beside it: the caseSensitive flag as a
			// bool, the operator as its XML string.
			writer.writeAttributeBoolean("caseSensitive", this.caseSensitive, DEFAULT_CASE_SENSITIVE_VALUE);
			writer.writeAttributeString("operator", this.operatorType.getXmlString(), DEFAULT_OPERATOR_VALUE.getXmlString());
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void writeInternal(com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
			base.writeInternal(writer);
			// Both text elements are always written, matching validateParse, which requires both
			// when reading.
			writer.writeStartElement("sourceText");
			writer.writeString(sourceText);
			writer.writeEndElement();
			writer.writeStartElement("compareText");
			writer.writeString(compareText);
			writer.writeEndElement();
		}
	}
}
