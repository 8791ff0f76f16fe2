using System;
using System.Runtime.InteropServices;
using com.minonex.dim.factory;

namespace com.minonex.dim.impl
{
	/**
	 * The <code>DimASCIIFileUpdateSequenceImpl</code> class is a simple manager
	 * for ASCII file update actions.
	 */
	[ComVisible(false)]
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimASCIIFileUpdateSequence;")]
	[com.ms.vjsharp.cor.JavaFlags(0x20)]
	public class DimASCIIFileUpdateSequenceImpl : AbstractDimObject, IDimASCIIFileUpdateSequence
	{
		/// <summary>
		/// Holds the actions in run order. Each action appears once because it is created inside
		/// this class, and the move methods only reorder it.
		/// </summary>
		private java.util.Vector actionList;

		/**
		 * Parses a file update action.
		 *
		 * @param	node	the node
		 * @param dim	the DIM associated with this object
		 * @param parent The parent object
		 *
		 * @return Returns the parsed file update action
		 *
		 * @exception	DimParseException	if the action is not well-formed
		 */
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private static AbstractDimASCIIFileUpdateAction parseASCIIFileUpdateAction(IDimXmlNode node, DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
		{
			AbstractDimASCIIFileUpdateAction action = null;
			String elementName = node.getLocalName();
			// Picks the action class from the element name. Any name not listed here is a parse
			// error, so adding a new action type needs a branch here.
			if (com.ms.vjsharp.lang.StringImpl.equals(elementName, "searchText"))
			{
				action = new DimASCIISearchTextActionImpl(dim, parent);
			}
			else if (com.ms.vjsharp.lang.StringImpl.equals(elementName, "addText"))
			{
				action = new DimASCIIAddTextActionImpl(dim, parent);
			}
			else if (com.ms.vjsharp.lang.StringImpl.equals(elementName, "deleteText"))
			{
				action = new DimASCIIDeleteTextActionImpl(dim, parent);
			}
			else if (com.ms.vjsharp.lang.StringImpl.equals(elementName, "replaceText"))
			{
				action = new DimASCIIReplaceTextActionImpl(dim, parent);
			}

			if (action == null)
			{
				String	strBundleName;
				String	strKey;
				int		nArgs;

				strBundleName = "com.minonex.dim.i18n.DimResources";
				strKey = "parseError.unknownElementNode";
				nArgs = 1;
				System.String[] strArray = null;
				if (nArgs >= 0)
				{
					strArray = new System.String[nArgs];
				}
				else
				{
					throw new java.lang.NegativeArraySizeException();
				}

				strArray[0] = elementName;
				throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve(strBundleName, strKey, strArray));
			}

			// Parsing happens after construction, so the action already knows its manifest and
			// parent while it reads its attributes and children.
			action.parse(node);
			return action;
		}

		/**
		 * Constructs an instance of the <code>DimASCIIFileUpdateSequenceImpl</code> class.
		 *
		 * @param dim	the DIM associated with this action sequence
		 * @param parent The parent of this object.
		 */
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public DimASCIIFileUpdateSequenceImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			this.actionList = new java.util.Vector();
		}

		/**
		 * Performs the parsing of the DIM XML .
		 *
		 * @param	node	The XML node being parsed.
		 *
		 * @exception	DimParseException	if there is a problem during parsing
		 */
		[com.ms.vjsharp.cor.JavaFlags(4)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parse(IDimXmlNode node)
		{
			// Children are added in document order, which becomes the run order of the actions.
			// Any child with a local name must be a known action element or the whole parse fails.
			java.util.Enumeration elements = node.children();
			while (elements.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode)elements.nextElement();
				String childName = child.getLocalName();
				// Children with no local name are skipped.
				if (childName != null)
				{
					AbstractDimASCIIFileUpdateAction fileAction = DimASCIIFileUpdateSequenceImpl.parseASCIIFileUpdateAction(child, this.getDimImpl(), this);
					if (fileAction != null)
					{
						this.actionList.addElement(fileAction);
					}
				}
			}
		}

		/**
		 * Creates a new search text action and adds it to the list of actions.
		 *
		 * @return	the created action
		 */
		
		public virtual IDimASCIISearchTextAction createSearchTextAction()
		{
			java.lang.Throwable throwable;

			try
			{
				DimASCIISearchTextActionImpl searchText = new DimASCIISearchTextActionImpl(this.getDimImpl(), this);
				this.actionList.addElement(searchText);
				return searchText;
			}
			catch (System.Exception e)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				this.handleAsThrowable(throwable);
			}

			return null;
		}

		/**
		 * Creates a new addText action and adds it to the list of actions.
		 *
		 * @return	the created action
		 */
		
		public virtual IDimASCIIAddTextAction createAddTextAction()
		{
			java.lang.Throwable throwable;

			try
			{
				DimASCIIAddTextActionImpl addText = new DimASCIIAddTextActionImpl(this.getDimImpl(), this);
				this.actionList.addElement(addText);
				return addText;
			}
			catch (System.Exception e)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				this.handleAsThrowable(throwable);
			}

			return null;
		}

		/**
		 * Creates a new deleteText action and adds it to the list of actions.
		 *
		 * @param	textItem	the text to delete
		 *
		 * @return	the created action
		 */
		
		public virtual IDimASCIIDeleteTextAction createDeleteTextAction(String textItem)
		{
			DimASCIIDeleteTextActionImpl deleteText;
			java.lang.Throwable throwable;

			try
			{
				// The text is checked here, at creation, because the constructor that takes it
				// does not check it. An action created this way always has text.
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
					deleteText = new DimASCIIDeleteTextActionImpl(textItem, this.getDimImpl(), (AbstractDimObject)this);
					this.actionList.addElement(deleteText);
					return deleteText;
				}
			}
			catch (System.Exception e)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				this.handleAsThrowable(throwable);
			}

			return null;
		}

		/**
		 * Creates a new replaceText action and adds it to the list of actions.
		 *
		 * @param	oldTextItem	the text to replace
		 *
		 * @return	the created action
		 */
		public virtual IDimASCIIReplaceTextAction createReplaceTextAction(String oldTextItem)
		{
			DimASCIIReplaceTextActionImpl replaceText;
			java.lang.Throwable throwable;

			try
			{
				// Same check as for delete. A replace action is never created without its old
				// text.
				if (oldTextItem == null || com.ms.vjsharp.lang.StringImpl.length(oldTextItem) == 0)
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
					replaceText = new DimASCIIReplaceTextActionImpl(oldTextItem, this.getDimImpl(), (AbstractDimObject)this);
					this.actionList.addElement(replaceText);
					return replaceText;
				}
			}
			catch (System.Exception e)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				this.handleAsThrowable(throwable);
			}

			return null;
		}

		/**
		 * Moves the action before another action in the sequence.
		 *
		 * @param	actionToMove	the action that is being moved
		 * @param	beforeAction	the action the actionToMove will move before
		 */
		public virtual void moveBefore(IDimASCIIFileUpdateAction actionToMove, IDimASCIIFileUpdateAction beforeAction)
		{
			// Unlike most methods here, this one throws IllegalArgumentException directly; it does
			// not pass it to handleAsThrowable.
			if (actionToMove == null)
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

				strArray[0] = "actionToMove";
				throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve(strBundleName, strKey, strArray));
			}
			else if (beforeAction == null)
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

				strArray[0] = "beforeAction";
				throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve(strBundleName, strKey, strArray));
			}
			else if (!this.actionList.contains(actionToMove))
			{
				String strBundleName = "com.minonex.dim.i18n.DimResources";
				String strKey = "DimASCIIFileUpdateSequenceImpl.moveFailure.actionNotInList";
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

				strArray[0] = "actionToMove";
				throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve(strBundleName, strKey, strArray));
			}
			else if (!this.actionList.contains(beforeAction))
			{
				String strBundleName = "com.minonex.dim.i18n.DimResources";
				String strKey = "DimASCIIFileUpdateSequenceImpl.moveFailure.actionNotInList";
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

				strArray[0] = "beforeAction";
				throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve(strBundleName, strKey, strArray));
			}
			else if (actionToMove != beforeAction)
			{
				int index;
				// Removes the action first, then finds the target's index. Because the list is now
				// shorter, the action ends up directly before the target whether it started
				// earlier or later in the list.
				this.actionList.removeElement(actionToMove);
				index = this.actionList.indexOf(beforeAction);
				this.actionList.insertElementAt(actionToMove, index);
			}
		}

		/**
		 * Moves the action last in the sequence.
		 *
		 * @param	actionToMove	the action that is being moved
		 */
		public virtual void moveLast(IDimASCIIFileUpdateAction actionToMove)
		{
			if (actionToMove == null)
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

				strArray[0] = "actionToMove";
				throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve(strBundleName, strKey, strArray));
			}
			else if (!this.actionList.contains(actionToMove))
			{
				String strBundleName = "com.minonex.dim.i18n.DimResources";
				String strKey = "DimASCIIFileUpdateSequenceImpl.moveFailure.actionNotInList";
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

				strArray[0] = "actionToMove";
				throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve(strBundleName, strKey, strArray));
			}
			else if (this.actionList.lastElement() != actionToMove)
			{
				this.actionList.removeElement(actionToMove);
				this.actionList.addElement(actionToMove);
			}
		}

		/**
		 * Removes the specified action from the list.
		 *
		 * @param	action	the action to remove
		 *
		 * @exception	DimException if there is a problem removing the action
		 */
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void deleteAction(IDimASCIIFileUpdateAction action)
		{
			java.lang.Throwable throwable;

			try
			{
				if (action != null && this.actionList.contains(action))
				{
					((AbstractDimASCIIFileUpdateAction)action).validateDeletion();
					this.actionList.removeElement(action);
					((AbstractDimASCIIFileUpdateAction)action).delete();
				}
			}
			catch (System.Exception e)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				// Failures are reported through handleAsDimException, which matches the
				// DimException that this method declares.
				this.handleAsDimException(throwable);
			}
		}

		/**
		 * Gets a list of the actions.
		 *
		 * @return Returns a list of actions in sequential order.
		 */
		public virtual IDimASCIIFileUpdateAction[] getActions()
		{
			IDimASCIIFileUpdateAction[] actions;
			java.lang.Throwable throwable;

			try
			{
				int size = this.actionList.size();
				if (size >= 0)
				{
					actions = new IDimASCIIFileUpdateAction[size];
				}
				else
				{
					throw new java.lang.NegativeArraySizeException();
				}

				// Copies into a new array in list order, so reordering the array does not change
				// the sequence.
				this.actionList.copyInto(actions);
				return actions;
			}
			catch (System.Exception e)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				this.handleAsThrowable(throwable);
			}

			return null;
		}

		/**
		 * Determines whether or not this object should be written.
		 *
		 * @return Returns true if this object should be written.
		 */
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override bool shouldWrite()
		{
			bool bReturn = true;
			// XOR with true negates the result. A sequence with no actions is not written.
			return this.actionList.isEmpty() ^ bReturn;
		}

		/**
		 * Writes the contents of the object to XML.
		 *
		 * @param	writer	the writer
		 *
		 * @exception	DimWriteException	if there is a problem writing
		 */
		[com.ms.vjsharp.cor.JavaFlags(4)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void write(IDimXmlTextWriter writer)
		{
			java.util.Enumeration elements = this.actionList.elements();
			// writeEndElement runs after each action, closing the element that writeStartElement
			// opened with that action's own name.
			for (; elements.hasMoreElements(); writer.writeEndElement())
			{
				AbstractDimASCIIFileUpdateAction fileAction = (AbstractDimASCIIFileUpdateAction)elements.nextElement();
				writer.writeStartElement(fileAction.getElementName());
				fileAction.write(writer);
			}
		}
	}
}
