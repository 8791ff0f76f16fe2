/*
 * Holds one find-and-replace rule of a SQL script: an id, the text to find, the replacement text
 * and four boolean options. parse accepts findText and replaceText either as attributes or as
 * child elements. write always emits them as child elements and puts the id and options in
 * attributes. The owning DimSQLScriptImpl builds instances, stores them in its cache keyed by
 * getId, and wraps each write call in a replaceText element.
 */
using System.Runtime.InteropServices;
using com.minonex.dim;
using com.minonex.dim.factory;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.minonex.dim.impl
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimSQLScriptReplaceTextOperationImpl : AbstractDimObject, IDimSQLScriptReplaceTextOperation
	{
		
		private const bool DEFAULT_MATCH_CASE_VALUE = false;
		
		private const bool DEFAULT_MATCH_WHOLE_WORD_ONLY_VALUE = false;
		
		private const bool DEFAULT_PRESERVE_CASE_VALUE = false;
		
		private const bool DEFAULT_REPLACE_ONCE_ONLY_VALUE = false;
		
		private System.String id;
		
		private System.String findText;
		
		private System.String replaceText;

		private bool matchCase;
		
		private bool matchWholeWordOnly;
		
		private bool preserveCase;

		/// <summary>
		/// Starts with an empty id and empty texts for parse to replace.
		/// </summary>
		public DimSQLScriptReplaceTextOperationImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
			: this("", "", "", dim, parent)
		{
		}
		
		[JavaFlags(4)]
		public DimSQLScriptReplaceTextOperationImpl(System.String id, System.String findText, System.String replaceText, DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
			: base(dim, parent)
		{
			matchCase = false;
			matchWholeWordOnly = false;
			preserveCase = false;
			replaceOnceOnly = false;
			configureObject(id, findText, replaceText, false, false, false, false);
		}

        private bool replaceOnceOnly;		
		/// <summary>
		/// Assigns all fields together. parse calls it only after every check has passed, so a
		/// failed parse leaves the previous values in place.
		/// </summary>
		private void  configureObject(System.String id, System.String findText, System.String replaceText, bool matchCase, bool matchWholeWordOnly, bool preserveCase, bool replaceOnceOnly)
		{
			this.id = id;
			this.findText = findText;
			this.replaceText = replaceText;
			this.matchCase = matchCase;
			this.matchWholeWordOnly = matchWholeWordOnly;
			this.preserveCase = preserveCase;
			this.replaceOnceOnly = replaceOnceOnly;
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void  parse(IDimXmlNode node)
		{
			System.String id = null;
			System.String findText = null;
			System.String replaceText = null;
			bool matchCase = false;
			bool matchWholeWordOnly = false;
			bool preserveCase = false;
			bool replaceOnceOnly = false;
			// Attribute names are matched case-sensitively, so the id must be spelled ID. Unknown
			// attributes and attributes with a null name are ignored.
			java.util.Enumeration enumAttributes = node.attributes();
			while (enumAttributes.hasMoreElements())
			{
				IDimXmlAttribute tempAttribute = (IDimXmlAttribute) enumAttributes.nextElement();
				System.String attributeName = tempAttribute.getLocalName();
				if (attributeName != null)
				{
					if (attributeName.Equals("ID"))
						id = tempAttribute.getValue();
					else if (attributeName.Equals("findText"))
						findText = tempAttribute.getValue();
					else if (attributeName.Equals("replaceText"))
						replaceText = tempAttribute.getValue();
					else if (attributeName.Equals("matchCase"))
						matchCase = DimUtils.convertStringToBoolean(tempAttribute.getValue());
					else if (attributeName.Equals("matchWholeWordOnly"))
						matchWholeWordOnly = DimUtils.convertStringToBoolean(tempAttribute.getValue());
					else if (attributeName.Equals("preserveCase"))
						preserveCase = DimUtils.convertStringToBoolean(tempAttribute.getValue());
					else if (attributeName.Equals("replaceOnceOnly"))
						replaceOnceOnly = DimUtils.convertStringToBoolean(tempAttribute.getValue());
				}
			}
			// Children are read after attributes, so a child element overrides an attribute of the
			// same name. For example, with findText="a" and a findText element holding b, findText
			// ends as b.
			java.util.Enumeration enumNode = node.children();
			while (enumNode.hasMoreElements())
			{
				IDimXmlNode tempNode = (IDimXmlNode) enumNode.nextElement();
				System.String nodeName = tempNode.getLocalName();
				if (nodeName != null)
				{
					if (nodeName.Equals("findText"))
						findText = tempNode.getInnerText();
					else if (nodeName.Equals("replaceText"))
						replaceText = tempNode.getInnerText();
				}
			}
			// A missing or whitespace-only ID fails the parse.
			if (id == null || id.Trim().Length == 0)
			{
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new System.String[] { node.getLocalName(), "ID" }));
			}
			if (findText == null)
			{
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new System.String[] { node.getLocalName(), "findText" }));
			}
			// Only zero length is refused, so whitespace-only find text passes. replaceText below
			// may be empty and only has to be present.
			if (findText != null && findText.Length == 0)
			{
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.emptyAttribute", new System.String[] { node.getLocalName(), "findText" }));
			}
			if (replaceText == null)
			{
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new System.String[] { node.getLocalName(), "replaceText" }));
			}
			configureObject(id, findText, replaceText, matchCase, matchWholeWordOnly, preserveCase, replaceOnceOnly);
		}
		
		public virtual System.String getId()
		{
			return id;
		}
		
		/// <summary>
		/// Null and whitespace-only ids are refused, and setting the id it already has changes
		/// nothing.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void  setId(System.String id)
		{
            try
            {
                if (id == null || id.Trim().Length == 0)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { "id" }));
                }
                if (!id.Equals(this.id))
                {
                    // changeUniqueIdentifier runs before the field is assigned, so if it throws,
                    // the operation keeps its old id. Any exception goes to
                    // handleAsDuplicateKeyException.
                    changeUniqueIdentifier(id, this.id, "id");
                    this.id = id;
                }
            }
            catch (System.Exception e)
            {
                handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(e));
            }
		}
		
		public virtual System.String getFindText()
		{
			return findText;
		}
		
		public virtual void  setFindText(System.String findText)
		{
            try
            {
                // Matches the parse rule: null or zero length is refused, and whitespace-only text
                // is accepted.
                if (findText == null || findText.Length == 0)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { "findText" }));
                }
                this.findText = findText;
            }
            catch (System.Exception e)
            {
                handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
            }
		}
		
		public virtual System.String getReplaceText()
		{
			return replaceText;
		}
		
		public virtual void  setReplaceText(System.String replaceText)
		{
            try
            {
                // Empty replacement text is allowed; only null is refused.
                if (replaceText == null)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[] { "replaceText" }));
                }
                this.replaceText = replaceText;
            }
            catch (System.Exception e)
            {
                handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
            }
		}

        public virtual bool isMatchCase()
		{
			return matchCase;
		}
		
		public virtual void  setMatchCase(bool matchCase)
		{
			this.matchCase = matchCase;
		}
		
		public virtual bool isMatchWholeWordOnly()
		{
			return matchWholeWordOnly;
		}
		
		public virtual void  setMatchWholeWordOnly(bool matchWholeWordOnly)
		{
			this.matchWholeWordOnly = matchWholeWordOnly;
		}
		
		public virtual bool isPreserveCase()
		{
			return preserveCase;
		}
		
		public virtual void  setPreserveCase(bool preserveCase)
		{
			this.preserveCase = preserveCase;
		}
		
		public virtual bool isReplaceOnceOnly()
		{
			return replaceOnceOnly;
		}
		
		public virtual void  setReplaceOnceOnly(bool replaceOnceOnly)
		{
			this.replaceOnceOnly = replaceOnceOnly;
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void  write(IDimXmlTextWriter writer)
		{
			writer.writeRequiredAttributeString("ID", id);
			writer.writeAttributeBoolean("matchCase", matchCase, false);
			writer.writeAttributeBoolean("matchWholeWordOnly", matchWholeWordOnly, false);
			writer.writeAttributeBoolean("preserveCase", preserveCase, false);
			writer.writeAttributeBoolean("replaceOnceOnly", replaceOnceOnly, false);
			writer.writeStartElement("findText");
			writer.writeString(findText);
			writer.writeEndElement();
			writer.writeStartElement("replaceText");
			writer.writeString(replaceText);
			writer.writeEndElement();
		}
	}
}
