/*
 * Models a replaceText action: the text to look for (oldTextItem), how it is replaced (the
 * operation attribute, line or token, defaulting to line) and an ordered list of replacement
 * strings. Parsing fills these from attributes and child elements. validateParse then requires a
 * non-empty oldTextItem, and writeAttributes and writeInternal emit the same names back. The
 * public methods edit the replacement list by value or by index and expose it only as a copied
 * array.
 */
namespace com.minonex.dim.impl
{
	
	using ASCIIReplaceTextOperationType = com.minonex.dim.ASCIIReplaceTextOperationType;
	using IDimASCIIReplaceTextAction = com.minonex.dim.IDimASCIIReplaceTextAction;
	using DimParseException = com.minonex.dim.factory.DimParseException;
	using DimWriteException = com.minonex.dim.factory.DimWriteException;
	using IDimXmlAttribute = com.minonex.dim.factory.IDimXmlAttribute;
	using IDimXmlNode = com.minonex.dim.factory.IDimXmlNode;
	using IDimXmlTextWriter = com.minonex.dim.factory.IDimXmlTextWriter;
	using JavaFlags = com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaInterfaces = com.ms.vjsharp.cor.JavaInterfacesAttribute;
	using JavaThrownExceptions = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	using Throwable = java.lang.Throwable;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using ThrowableWrapper = com.ms.vjsharp.lang.ThrowableWrapper;
	using Vector = java.util.Vector;
	using Enumeration = java.util.Enumeration;

	
	[JavaFlags(0x20), JavaInterfaces("1;com/minonex/dim/IDimASCIIReplaceTextAction;"), System.Runtime.InteropServices.ComVisible(false)]
	public class DimASCIIReplaceTextActionImpl : AbstractDimASCIIFileUpdateAction, IDimASCIIReplaceTextAction
	{
		public const string ELEMENT_NAME = "replaceText";
		private static readonly ASCIIReplaceTextOperationType DEFAULT_OPERATION_TYPE_VALUE = ASCIIReplaceTextOperationType.REPLACE_LINE;
		private string oldTextItem;
		private ASCIIReplaceTextOperationType operationType;
		/// <summary>
		/// Ordered replacement strings; duplicates are allowed, and order follows the parse, add
		/// and insert calls.
		/// </summary>
		private Vector newTextItems;

		[JavaFlags(4)]
		public DimASCIIReplaceTextActionImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			this.operationType = DEFAULT_OPERATION_TYPE_VALUE;
			this.newTextItems = new Vector();
			// Starts empty, so an action built with this constructor fails validateParse until
			// oldTextItem is parsed or set.
			this.oldTextItem = "";
		}

		[JavaFlags(4)]
		public DimASCIIReplaceTextActionImpl(string oldTextItem, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			this.operationType = DEFAULT_OPERATION_TYPE_VALUE;
			this.newTextItems = new Vector();
			// Stored without the checks setOldTextItem applies; a null or empty value is caught
			// only later by validateParse.
			this.oldTextItem = oldTextItem;
		}

		[JavaFlags(4)]
		public override string getElementName()
		{
			return "replaceText";
		}

		[JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseAttribute(IDimXmlAttribute attrib)
		{
			base.parseAttribute(attrib);
			string localName = attrib.getLocalName();
			// Only the operation attribute is handled here; all others are left to the base class.
			if (localName != null && localName.Equals("operation"))
			{
				string value = attrib.getValue();
				if (ASCIIReplaceTextOperationType.REPLACE_LINE.getXmlString().Equals(value))
				{
					this.operationType = ASCIIReplaceTextOperationType.REPLACE_LINE;
				}
				else
				{
					// Any value other than the two operation XML strings, including null, is a
					// parse error naming the attribute and the value.
					if (!ASCIIReplaceTextOperationType.REPLACE_TOKEN.getXmlString().Equals(value))
					{
						throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", new string[]
							{
								localName,
								value
							}));
					}
					this.operationType = ASCIIReplaceTextOperationType.REPLACE_TOKEN;
				}
			}
		}

		[JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseChildNode(IDimXmlNode child)
		{
			base.parseChildNode(child);
			string localName = child.getLocalName();
			if (localName != null)
			{
				if (localName.Equals("oldTextItem"))
				{
					// A repeated oldTextItem element overwrites the previous text, and the text is
					// not trimmed.
					this.oldTextItem = child.getInnerText();
					return;
				}
				if (localName.Equals("newTextItems"))
				{
					// Items are appended without clearing the list first, so two newTextItems
					// elements yield one combined list.
					this.parseTextItems(child);
				}
			}
		}

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void parseTextItems(IDimXmlNode node)
		{
			Enumeration enumeration = node.children();
			while (enumeration.hasMoreElements())
			{
				IDimXmlNode dimXmlNode = (IDimXmlNode)enumeration.nextElement();
				string localName = dimXmlNode.getLocalName();
				// Children other than textItem are skipped.
				if (localName != null && localName.Equals("textItem"))
				{
					string innerText = dimXmlNode.getInnerText();
					// Only zero-length text is rejected; whitespace such as " " is kept, unlike
					// the trimmed associatedFile check in the file update set.
					if (innerText == null || innerText.Length == 0)
					{
						throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.emptyElement", new string[]
							{
								localName,
								"textItem"
							}));
					}
					this.newTextItems.addElement(innerText);
				}
			}
		}

		[JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void validateParse(IDimXmlNode baseNode)
		{
			// Only oldTextItem is required here; an empty replacement list passes.
			if (this.oldTextItem == null || this.oldTextItem.Length == 0)
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.emptyElement", new string[]
					{
						baseNode.getLocalName(),
						"oldTextItem"
					}));
			}
		}

		public virtual string getOldTextItem()
		{
			return this.oldTextItem;
		}

		public virtual void setOldTextItem(string oldTextItem)
		{
			try
			{
				// Empty text is rejected as well as null, matching the parse rule.
				if (oldTextItem == null || oldTextItem.Length == 0)
				{
					throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
						{
							"oldTextItem"
						}));
				}
				this.oldTextItem = oldTextItem;
			}
			catch (System.Exception ex)
			{
				Throwable tw = ThrowableWrapper.wrapThrowable(ex);
				this.handleAsThrowable(tw);
			}
		}

		public virtual ASCIIReplaceTextOperationType getOperationType()
		{
			return this.operationType;
		}

		public virtual void setOperationType(ASCIIReplaceTextOperationType type)
		{
			try
			{
				if (type == null)
				{
					throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
						{
							"type"
						}));
				}
				this.operationType = type;
			}
			catch (System.Exception ex)
			{
				Throwable tw = ThrowableWrapper.wrapThrowable(ex);
				this.handleAsThrowable(tw);
			}
		}

		public virtual void addNewTextItem(string textItem)
		{
			try
			{
				// Same non-empty rule as parsing and insertion, so the list never holds null or
				// empty strings.
				if (textItem == null || textItem.Length == 0)
				{
					throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
						{
							"textItem"
						}));
				}
				this.newTextItems.addElement(textItem);
			}
			catch (System.Exception ex)
			{
				Throwable tw = ThrowableWrapper.wrapThrowable(ex);
				this.handleAsThrowable(tw);
			}
		}

		public virtual void insertNewTextItemAt(string textItem, int index)
		{
			try
			{
				if (textItem == null || textItem.Length == 0)
				{
					throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
						{
							"textItem"
						}));
				}
				// Vector.insertElementAt accepts indexes 0 through size; with two items, index 2
				// appends and index 3 throws, and the catch passes that to handleAsThrowable.
				this.newTextItems.insertElementAt(textItem, index);
			}
			catch (System.Exception ex)
			{
				Throwable tw = ThrowableWrapper.wrapThrowable(ex);
				this.handleAsThrowable(tw);
			}
		}

		public virtual void removeNewTextItem(string textItem)
		{
			try
			{
				// Vector.removeElement removes only the first equal string, so with items a, b, a,
				// removing a leaves b, a; null or absent text does nothing.
				if (textItem != null && this.newTextItems.contains(textItem))
				{
					this.newTextItems.removeElement(textItem);
				}
			}
			catch (System.Exception ex)
			{
				Throwable tw = ThrowableWrapper.wrapThrowable(ex);
				this.handleAsThrowable(tw);
			}
		}

		public virtual void removeNewTextItemAt(int index)
		{
			try
			{
				// Later items shift down one index; an out-of-range index throws and is passed to
				// handleAsThrowable.
				this.newTextItems.removeElementAt(index);
			}
			catch (System.Exception ex)
			{
				Throwable tw = ThrowableWrapper.wrapThrowable(ex);
				this.handleAsThrowable(tw);
			}
		}

		public virtual void removeAllNewTextItems()
		{
			try
			{
				this.newTextItems.removeAllElements();
			}
			catch (System.Exception ex)
			{
				Throwable tw = ThrowableWrapper.wrapThrowable(ex);
				this.handleAsThrowable(tw);
			}
		}

		public virtual string[] getNewTextItems()
		{
			try
			{
				return this.getNewTextItemsInternal();
			}
			catch (System.Exception ex)
			{
				Throwable tw = ThrowableWrapper.wrapThrowable(ex);
				this.handleAsThrowable(tw);
			}
			return null;
		}

		private string[] getNewTextItemsInternal()
		{
			// The list is copied into a new array, so callers of getNewTextItems cannot change the
			// stored list through it; an empty list gives a zero-length array.
			int size = this.newTextItems.size();
			string[] array = new string[size];
			this.newTextItems.copyInto(array);
			return array;
		}

		[JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void writeAttributes(IDimXmlTextWriter writer)
		{
			base.writeAttributes(writer);
			// Written with the REPLACE_LINE default as the third argument, in the same way as the
			// file update set's attributes.
			writer.writeAttributeString("operation", this.operationType.getXmlString(), DEFAULT_OPERATION_TYPE_VALUE.getXmlString());
		}

		[JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void writeInternal(IDimXmlTextWriter writer)
		{
			base.writeInternal(writer);
			// oldTextItem is written first, then the newTextItems wrapper, even when the list is
			// empty; for example, items x and y produce two textItem children in that order.
			writer.writeStartElement("oldTextItem");
			writer.writeString(this.oldTextItem);
			writer.writeEndElement();
			writer.writeStartElement("newTextItems");
			string[] array = this.getNewTextItemsInternal();
			for (int i = 0; array != null && i < array.Length; i++)
			{
				writer.writeStartElement("textItem");
				writer.writeString(array[i]);
				writer.writeEndElement();
			}
			writer.writeEndElement();
		}
	}
}
