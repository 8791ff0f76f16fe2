using System;
using System.Runtime.InteropServices;
using com.minonex.dim.factory;

namespace com.minonex.dim.impl
{
	/**
	 * The <code>DimASCIIAddTextActionImpl</code> class implements
	 * the <code>IDimASCIIAddTextAction</code> interface.
	 *
	 * @see			IDimASCIIAddTextAction
	 */
	[ComVisible(false)]
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimASCIIAddTextAction;")]
	[com.ms.vjsharp.cor.JavaFlags(0x20)]
	public class DimASCIIAddTextActionImpl : AbstractDimASCIIFileUpdateAction, IDimASCIIAddTextAction
	{
		/**
		 * 	The name used when writing the action to XML.
		 */
		public const String ELEMENT_NAME = "addText";

		/// <summary>
		/// Compared against the current value when the position attribute is written, so an action
		/// left at this value writes no position attribute and reads back as this value.
		/// </summary>
		private static readonly ASCIIUpdatePositionType DEFAULT_POSITION_TYPE_VALUE = ASCIIUpdatePositionType.END_OF_FILE;

		private static readonly ASCIIAddTextOperationType DEFAULT_OPERATION_TYPE_VALUE = ASCIIAddTextOperationType.ADD_LINE;

		/// <summary>
		/// Never null: starts at the default and is changed only by parsing a known value or by a
		/// setter that rejects null.
		/// </summary>
		private ASCIIUpdatePositionType positionType;

		private ASCIIAddTextOperationType operationType;

		/// <summary>
		/// Holds the text items in the order they are added, parsed or inserted. Duplicates are
		/// kept, and empty or null items are never accepted.
		/// </summary>
		private java.util.Vector textItems;

		/**
		 * Constructs an instance of the <code>DimASCIIAddTextActionImpl</code> class.
		 *
		 * @param dim	the DIM associated with this object
		 * @param parent The parent object.
		 */
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public DimASCIIAddTextActionImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			// Fields start at the class defaults, so an element with no position or operation
			// attribute keeps these values after parsing.
			this.positionType = DEFAULT_POSITION_TYPE_VALUE;
			this.operationType = DEFAULT_OPERATION_TYPE_VALUE;
			this.textItems = new java.util.Vector();
		}

		/**
		 * Gets the element name used when writing the action to XML.
		 * @return Returns the element name.
		 */
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override String getElementName()
		{
			return DimASCIIAddTextActionImpl.ELEMENT_NAME;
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
			// The base class handles the attributes shared by all file update actions first. Names
			// it does not use fall through to the checks below.
			base.parseAttribute(attrib);
			String strLocalName = attrib.getLocalName();
			// A null local name is ignored here rather than reported.
			if (strLocalName != null)
			{
				// The operation value must match one type's XML string exactly. Any other value,
				// including a missing or empty one, ends the parse with an invalid-value error
				// naming the attribute and the value.
				if (com.ms.vjsharp.lang.StringImpl.equals(strLocalName, "operation"))
				{
					String strValue = (String)attrib.getValue();
					if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.ASCIIAddTextOperationType.ADD_LINE.getXmlString(), strValue))
					{
						this.operationType = com.minonex.dim.ASCIIAddTextOperationType.ADD_LINE;
					}
					else if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.ASCIIAddTextOperationType.ADD_TOKEN.getXmlString(), strValue))
					{
						this.operationType = com.minonex.dim.ASCIIAddTextOperationType.ADD_TOKEN;
					}
					else if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.ASCIIAddTextOperationType.ADD_COMMENT.getXmlString(), strValue))
					{
						this.operationType = com.minonex.dim.ASCIIAddTextOperationType.ADD_COMMENT;
					}
					else if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.ASCIIAddTextOperationType.ADD_COMMENT_LINE.getXmlString(), strValue))
					{
						this.operationType = com.minonex.dim.ASCIIAddTextOperationType.ADD_COMMENT_LINE;
					}
					else
					{
						// Builds a two-argument message: the attribute name, then the value that
						// did not match.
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
				else if (com.ms.vjsharp.lang.StringImpl.equals(strLocalName, "position"))
				{
					String strValue = (String)attrib.getValue();
					if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.ASCIIUpdatePositionType.END_OF_FILE.getXmlString(), strValue))
					{
						this.positionType = com.minonex.dim.ASCIIUpdatePositionType.END_OF_FILE;
					}
					else if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.ASCIIUpdatePositionType.START_OF_FILE.getXmlString(), strValue))
					{
						this.positionType = com.minonex.dim.ASCIIUpdatePositionType.START_OF_FILE;
					}
					else if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.ASCIIUpdatePositionType.AT_LAST_SEARCH_POSITION.getXmlString(), strValue))
					{
						this.positionType = com.minonex.dim.ASCIIUpdatePositionType.AT_LAST_SEARCH_POSITION;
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
			// Children other than textItems are left to the base class. A second textItems element
			// adds its items after those already parsed rather than replacing them.
			base.parseChildNode(child);
			String childName = child.getLocalName();
			if (childName != null && com.ms.vjsharp.lang.StringImpl.equals(childName, "textItems"))
			{
				this.parseTextItems(child);
			}
		}

		/**
		 * Parses the text items from the XML.
		 *
		 * @param	node	the node
		 *
		 * @exception	DimParseException	if a text item is not well-formed
		 */
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void parseTextItems(IDimXmlNode node)
		{
			// Only textItem children are read; any other child of textItems is skipped without
			// error.
			java.util.Enumeration elements = node.children();
			while (elements.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode)elements.nextElement();
				String childName = child.getLocalName();
				if (childName != null && com.ms.vjsharp.lang.StringImpl.equals(childName, "textItem"))
				{
					String textItem = child.getInnerText();
					// An empty textItem fails the whole parse. For this error the message gets the
					// child's own name followed by "textItem".
					if (textItem == null || com.ms.vjsharp.lang.StringImpl.length(textItem) == 0)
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

						strArray[0] = childName;
						strArray[1] = "textItem";
						throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve(strBundleName, strKey, strArray));
					}

					// Items parsed here are appended after any items already in the list.
					this.textItems.addElement(textItem);
				}
			}
		}

		/**
		 * Gets the operation type.
		 */
		public virtual ASCIIAddTextOperationType getOperationType()
		{
			return this.operationType;
		}

		/**
		 * Sets the operation type.
		 *
		 * @param type	the new operation type
		 */
		public virtual void setOperationType(ASCIIAddTextOperationType type)
		{
			// Any exception raised in the try block, including the one for a null argument, is
			// passed to handleAsThrowable and is not thrown directly from here.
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
		 * Gets the position type.
		 */
		public virtual ASCIIUpdatePositionType getPositionType()
		{
			return this.positionType;
		}

		/**
		 * Sets the position type.
		 *
		 * @param type	the new position type
		 */
		public virtual void setPositionType(ASCIIUpdatePositionType type)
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
					this.positionType = type;
				}
			}
			catch (System.Exception e)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				this.handleAsThrowable(throwable);
			}
		}

		/**
		 * Adds a text item to be added to the file.
		 *
		 * @param	textItem	the text item to be added
		 */
		public virtual void addTextItem(String textItem)
		{
			java.lang.Throwable throwable;

			try
			{
				// Null and empty text are both refused, so every stored item has at least one
				// character.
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

				this.textItems.addElement(textItem);
			}
			catch (System.Exception e)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				this.handleAsThrowable(throwable);
			}
		}

		/**
		 * Inserts the specified text item into the list of text items at the specified index.
		 *
		 * @param	textItem	the text to insert
		 * @param	index		the index at which the text should be inserted
		 */
		public virtual void insertTextItemAt(String textItem, int index)
		{
			java.lang.Throwable throwable;

			try
			{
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

				// The index follows Vector rules: 0 puts the item first, and the current size
				// appends it. Any other out-of-range value fails in Vector and goes to
				// handleAsThrowable.
				this.textItems.insertElementAt(textItem, index);
			}
			catch (System.Exception e)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				this.handleAsThrowable(throwable);
			}
		}

		/**
		 * Removes the specified text item from the list of items to be added.
		 *
		 * @param	textItem	the text item to be removed
		 */
		public virtual void removeTextItem(String textItem)
		{
			java.lang.Throwable throwable;

			try
			{
				// Removes only the first equal item. A null item or one not in the list is ignored
				// without error.
				if (textItem != null && this.textItems.contains(textItem))
				{
					this.textItems.removeElement(textItem);
				}
			}
			catch (System.Exception e)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				this.handleAsThrowable(throwable);
			}
		}

		/**
		 * Removes the text item at the specified index from the list of items to be added.
		 *
		 * @param	index	the index of the text item to be removed
		 */
		public virtual void removeTextItemAt(int index)
		{
			java.lang.Throwable throwable;

			try
			{
				// An index outside 0 to size-1 makes Vector throw, and that exception goes to
				// handleAsThrowable.
				this.textItems.removeElementAt(index);
			}
			catch (System.Exception e)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				this.handleAsThrowable(throwable);
			}
		}

		/**
		 * Removes all text items from the list of items to be added.
		 */
		public virtual void removeAllTextItems()
		{
			java.lang.Throwable throwable;

			try
			{
				this.textItems.removeAllElements();
			}
			catch (System.Exception e)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				this.handleAsThrowable(throwable);
			}
		}

		/**
		 * Gets the text items that are to be added during the operation.
		 *
		 * @return Returns the list of text items to be added.
		 */
		public virtual String[] getTextItems()
		{
			// Returns a new array copied from the list, so callers cannot change the list through
			// it. Null is returned only if handleAsThrowable returns without throwing.
			try
			{
				return this.getTextItemsInternal();
			}
			catch (System.Exception e)
			{
				java.lang.Throwable throwable;
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				this.handleAsThrowable(throwable);
			}

			return null;
		}

		/// <summary>
		/// Used for writing without the exception wrapping of getTextItems. An empty list gives a
		/// zero-length array.
		/// </summary>
		private String[] getTextItemsInternal()
		{
			String[] textItemsArray;
			int size = this.textItems.size();
			if (size >= 0)
			{
				textItemsArray = new String[size];
			}
			else
			{
				throw new java.lang.NegativeArraySizeException();
			}

			this.textItems.copyInto(textItemsArray);
			return textItemsArray;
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
			// The third argument is the default value. The attribute is left out when the value
			// equals it, which matches how the constructor and parseAttribute treat a missing
			// attribute.
			writer.writeAttributeString("position", this.positionType.getXmlString(), 
				DimASCIIAddTextActionImpl.DEFAULT_POSITION_TYPE_VALUE.getXmlString());
			writer.writeAttributeString("operation", this.operationType.getXmlString(), 
				DimASCIIAddTextActionImpl.DEFAULT_OPERATION_TYPE_VALUE.getXmlString());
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
			// The textItems wrapper is always written, even when there are no items, so an action
			// with no items writes an empty textItems element.
			writer.writeStartElement("textItems");
			String[] textItems = this.getTextItemsInternal();
			int i;
			for (i = 0; textItems != null && i < textItems.Length; i++)
			{
				writer.writeStartElement("textItem");
				writer.writeString(textItems[i]);
				writer.writeEndElement();
			}

			writer.writeEndElement();
		}
	}
}
