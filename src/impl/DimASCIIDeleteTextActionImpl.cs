using System;
using System.Runtime.InteropServices;
using com.minonex.dim.factory;

namespace com.minonex.dim.impl
{
	/**
	 * The <code>DimASCIIDeleteTextActionImpl</code> class implements
	 * the <code>IDimASCIIDeleteTextAction</code> interface.
	 *
	 * @see			IDimASCIIDeleteTextAction
	 */
	[ComVisible(false)]
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimASCIIDeleteTextAction;")]
	[com.ms.vjsharp.cor.JavaFlags(0x20)]
	public class DimASCIIDeleteTextActionImpl : AbstractDimASCIIFileUpdateAction, IDimASCIIDeleteTextAction
	{
		/**
		 * 	The name used when writing the action to XML.
		 */
		public const String ELEMENT_NAME = "deleteText";

		/// <summary>
		/// Compared against the current value when the operation attribute is written, and used
		/// when the attribute is missing.
		/// </summary>
		private static readonly ASCIIDeleteTextOperationType DEFAULT_OPERATION_TYPE_VALUE = ASCIIDeleteTextOperationType.DELETE_LINE;

		/// <summary>
		/// Empty until a textItem child is parsed or a non-empty value is set. validateParse
		/// rejects a parsed action that still has no text.
		/// </summary>
		private String textItem;

		private ASCIIDeleteTextOperationType operationType;

		/**
		 * Constructs an instance of the <code>DimASCIIDeleteTextActionImpl</code> class.
		 *
		 * @param dim	the DIM associated with this object
		 * @param parent	the parent of this object
		 */
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public DimASCIIDeleteTextActionImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			this.operationType = DEFAULT_OPERATION_TYPE_VALUE;
			// Left empty so that validateParse can tell the element had no textItem child.
			this.textItem = "";
		}

		/**
		 * Constructs an instance of the <code>DimASCIIDeleteTextActionImpl</code> class.
		 *
		 * @param textItem	the text item to be deleted
		 * @param dim	the DIM associated with this object
		 * @param parent	the parent of this object
		 */
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public DimASCIIDeleteTextActionImpl(String textItem, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			this.operationType = DEFAULT_OPERATION_TYPE_VALUE;
			// This constructor does not check its argument. createDeleteTextAction checks for null
			// and empty text before calling it.
			this.textItem = textItem;
		}

		/**
		 * Gets the element name used when writing the action to XML.
		 * @return Returns the element name.
		 */
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override String getElementName()
		{
			return DimASCIIDeleteTextActionImpl.ELEMENT_NAME;
		}

		/**
		 * Parses an attribute associated with the file update action.
		 *
		 * @param	attrib	the attribute
		 *
		 * @exception	DimParseException	if the attribute is not property formed
		 */
		[com.ms.vjsharp.cor.JavaFlags(4)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseAttribute(IDimXmlAttribute attrib)
		{
			base.parseAttribute(attrib);
			String strLocalName = attrib.getLocalName();
			// Only the operation attribute is handled here. Other names go to the base class, and
			// null names are ignored.
			if (strLocalName != null && com.ms.vjsharp.lang.StringImpl.equals(strLocalName, "operation"))
			{
				String strValue = (String)attrib.getValue();
				if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.ASCIIDeleteTextOperationType.DELETE_LINE.getXmlString(), strValue))
				{
					this.operationType = com.minonex.dim.ASCIIDeleteTextOperationType.DELETE_LINE;
				}
				else if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.ASCIIDeleteTextOperationType.DELETE_TOKEN.getXmlString(), strValue))
				{
					this.operationType = com.minonex.dim.ASCIIDeleteTextOperationType.DELETE_TOKEN;
				}
				else
				{
					String	strBundleName;
					String	strKey;
					int		nArgs;

					strBundleName = "com.minonex.dim.i18n.DimResources";
					strKey = "parseError.invalidEnumerationValue";
					nArgs = 2;
					System.String[] strArray = null;
					if (nArgs >= 0)
					{
						strArray = new System.String[nArgs];
					}
					else
					{
						throw new java.lang.NegativeArraySizeException();
					}

					strArray[0] = strLocalName;
					strArray[1] = strValue;
					throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve(strBundleName, strKey, strArray));
				}
			}
		}

		/**
		 * Parses a child node associated with the file update action.
		 *
		 * @param	child	the child node
		 *
		 * @exception	DimParseException	if the node is not property formed
		 */
		[com.ms.vjsharp.cor.JavaFlags(4)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseChildNode(IDimXmlNode child)
		{
			base.parseChildNode(child);
			String childName = child.getLocalName();
			if (childName != null && com.ms.vjsharp.lang.StringImpl.equals(childName, "textItem"))
			{
				// If there is more than one textItem child, the last one wins. An empty value is
				// caught later by validateParse.
				this.textItem = child.getInnerText();
			}
		}

		/**
		 * Performs some validation on the parsed properties to ensure that required
		 * properties are set and their values are valid.
		 *
		 * @param	baseNode	the node to be validated
		 *
		 * @exception	DimParseException	if there is a problem
		 */
		[com.ms.vjsharp.cor.JavaFlags(4)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void validateParse(IDimXmlNode baseNode)
		{
			// Checks for text only after the whole element is parsed, because the textItem child
			// may come in any position. The message names the element being validated.
			if (this.textItem == null || com.ms.vjsharp.lang.StringImpl.length(this.textItem) == 0)
			{
				String	strBundleName;
				String	strKey;
				int		nArgs;

				strBundleName = "com.minonex.dim.i18n.DimResources";
				strKey = "parseError.emptyElement";
				nArgs = 2;
				System.String[] strArray = null;
				if (nArgs >= 0)
				{
					strArray = new System.String[nArgs];
				}
				else
				{
					throw new java.lang.NegativeArraySizeException();
				}

				strArray[0] = baseNode.getLocalName();
				strArray[1] = "textItem";
				throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve(strBundleName, strKey, strArray));
			}
		}

		/**
		 * Gets the text to be deleted.
		 */
		public virtual String getTextItem()
		{
			return this.textItem;
		}

		/**
		 * Sets the text to be deleted.
		 *
		 * @param textItem	the text item to delete
		 */
		public virtual void setTextItem(String textItem)
		{
			java.lang.Throwable throwable;

			try
			{
				// Null or empty text is refused, keeping the non-empty rule that validateParse
				// enforces on parsed data.
				if (textItem == null || com.ms.vjsharp.lang.StringImpl.length(textItem) == 0)
				{
					String strBundleName = "com.minonex.dim.i18n.DimResources";
					String strKey = "invalidParameter.empty";
					int nArgs = 1;
					System.String[] strArray = null;
					if (nArgs >= 0)
					{
						strArray = new System.String[nArgs];
					}
					else
					{
						throw new java.lang.NegativeArraySizeException();
					}

					strArray[0] = "textItem";
					throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve(strBundleName, strKey, strArray));
				}
				else
				{
					this.textItem = textItem;
				}
			}
			catch (System.Exception e)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				this.handleAsThrowable(throwable);
			}
		}

		/**
		 * Gets the operation type.
		 */
		public virtual ASCIIDeleteTextOperationType getOperationType()
		{
			return this.operationType;
		}

		/**
		 * Sets the operation type.
		 *
		 * @param type	the new operation type
		 */
		public virtual void setOperationType(ASCIIDeleteTextOperationType type)
		{
			java.lang.Throwable throwable;

			try
			{
				if (type == null)
				{
					String strBundleName = "com.minonex.dim.i18n.DimResources";
					String strKey = "invalidParameter.null";
					int nArgs = 1;
					System.String[] strArray = null;
					if (nArgs >= 0)
					{
						strArray = new System.String[nArgs];
					}
					else
					{
						throw new java.lang.NegativeArraySizeException();
					}

					strArray[0] = "type";
					throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve(strBundleName, strKey, strArray));
				}
				else
				{
					this.operationType = type;
				}
			}
			catch (System.Exception e)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				this.handleAsThrowable(throwable);
			}
		}

		/**
		 * Writes the object attributes to XML.
		 *
		 * @param	writer	the writer
		 *
		 * @exception	DimWriteException	if there is a problem writing
		 */
		[com.ms.vjsharp.cor.JavaFlags(4)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void writeAttributes(IDimXmlTextWriter writer)
		{
			base.writeAttributes(writer);
			// The operation attribute is left out when it equals the default, and parsing restores
			// the default when it is missing.
			writer.writeAttributeString("operation", this.operationType.getXmlString(), 
				DimASCIIDeleteTextActionImpl.DEFAULT_OPERATION_TYPE_VALUE.getXmlString());
		}

		/**
		 * Writes the object to XML.
		 *
		 * @param	writer	the writer
		 *
		 * @exception	DimWriteException	if there is a problem writing
		 */
		[com.ms.vjsharp.cor.JavaFlags(4)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void writeInternal(IDimXmlTextWriter writer)
		{
			base.writeInternal(writer);
			writer.writeStartElement("textItem");
			// Writes the text as it is stored, in a single textItem element.
			writer.writeString(this.textItem);
			writer.writeEndElement();
		}
	}
}
