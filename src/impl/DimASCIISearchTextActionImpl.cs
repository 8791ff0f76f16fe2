/*
 * Holds the settings of one text-search action in a manifest and moves them between the object
 * model and XML. The constructor sets every option to its default and makes an empty token table.
 * parseAttribute and parseChildNode fill the object from an element's attributes and its tokens
 * child, and writeAttributes and writeInternal write it back out. Tokens are kept as keys of a
 * Hashtable whose values are all empty strings, so a repeated token is stored once and comes back
 * in the table's enumeration order rather than insertion order. The public setters and token
 * methods catch any exception, wrap it and pass it to handleAsThrowable.
 */
using System;
using com.minonex.dim;
using com.minonex.dim.factory;
using java.util;
namespace com.minonex.dim.impl
{
	public class DimASCIISearchTextActionImpl : AbstractDimASCIIFileUpdateAction, IDimASCIISearchTextAction
	{
		private bool caseSensitive;
		private ASCIISearchOccurrenceFrequencyType occurrenceFrequencyType;
		private ASCIISearchReturnPositionType returnPositionType;
		private ASCIISearchFailureReturnType failureReturnType;
		private bool ignoreCommentLines;
		/// <summary>
		/// Used as a set: each token is a key and every value is "". Both parseTokens and addToken
		/// skip a key that is already present.
		/// </summary>
		private java.util.Hashtable tokens;
		public const string ELEMENT_NAME = "searchText";
		/// <summary>
		/// The two boolean defaults are also handed to writeAttributeBoolean, paired with the
		/// current value.
		/// </summary>
		private static readonly bool DEFAULT_CASE_SENSITIVE_VALUE = true;
		/// <summary>
		/// These three must not be null: the constructor and writeAttributes both read them, and
		/// an absent attribute keeps them.
		/// </summary>
		private static readonly ASCIISearchOccurrenceFrequencyType DEFAULT_OCCURRENCE_FREQUENCY_TYPE_VALUE = ASCIISearchOccurrenceFrequencyType.FIRST;
		private static readonly ASCIISearchReturnPositionType DEFAULT_RETURN_POSITION_VALUE = ASCIISearchReturnPositionType.START_OF_LINE;
		private static readonly ASCIISearchFailureReturnType DEFAULT_FAILURE_RETURN_TYPE_VALUE = ASCIISearchFailureReturnType.NO_ACTION;
		private static readonly bool DEFAULT_IGNORE_COMMENT_LINES_VALUE = false;
		public DimASCIISearchTextActionImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			caseSensitive = DEFAULT_CASE_SENSITIVE_VALUE;
			occurrenceFrequencyType = DEFAULT_OCCURRENCE_FREQUENCY_TYPE_VALUE;
			returnPositionType = DEFAULT_RETURN_POSITION_VALUE;
			failureReturnType = DEFAULT_FAILURE_RETURN_TYPE_VALUE;
			ignoreCommentLines = DEFAULT_IGNORE_COMMENT_LINES_VALUE;
			tokens = new java.util.Hashtable();
		}
		public override string getElementName()
		{
			return ELEMENT_NAME;
		}
		/// <summary>
		/// The base class handles its own attributes first. A null local name, or a name not
		/// matched here, changes nothing in this class. Each enumerated attribute is matched by
		/// exact, case-sensitive string equality against each constant's getXmlString. A value that
		/// matches none throws DimParseException.
		/// </summary>
		public override void parseAttribute(IDimXmlAttribute attrib)
		{
			base.parseAttribute(attrib);
			string text = attrib.getLocalName();
			if (text != null)
			{
				if (text.Equals("caseSensitive"))
				{
					caseSensitive = DimUtils.convertStringToBoolean(attrib.getValue());
				}
				else if (text.Equals("occurrenceFrequency"))
				{
					string text2 = attrib.getValue();
					if (ASCIISearchOccurrenceFrequencyType.FIRST.getXmlString().Equals(text2))
					{
						occurrenceFrequencyType = ASCIISearchOccurrenceFrequencyType.FIRST;
					}
					else if (ASCIISearchOccurrenceFrequencyType.LAST.getXmlString().Equals(text2))
					{
						occurrenceFrequencyType = ASCIISearchOccurrenceFrequencyType.LAST;
					}
					else if (ASCIISearchOccurrenceFrequencyType.EVERY.getXmlString().Equals(text2))
					{
						occurrenceFrequencyType = ASCIISearchOccurrenceFrequencyType.EVERY;
					}
					else
					{
						// The message arguments are the attribute name followed by the rejected
						// value. The same pattern is repeated for returnPosition and
						// returnIfNotFound.
						throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", new string[]
						{
							text,
							text2
						}));
					}
				}
				else if (text.Equals("returnPosition"))
				{
					string text3 = attrib.getValue();
					if (ASCIISearchReturnPositionType.START_OF_LINE.getXmlString().Equals(text3))
					{
						returnPositionType = ASCIISearchReturnPositionType.START_OF_LINE;
					}
					else if (ASCIISearchReturnPositionType.END_OF_LINE.getXmlString().Equals(text3))
					{
						returnPositionType = ASCIISearchReturnPositionType.END_OF_LINE;
					}
					else if (ASCIISearchReturnPositionType.START_OF_FIRST_TOKEN.getXmlString().Equals(text3))
					{
						returnPositionType = ASCIISearchReturnPositionType.START_OF_FIRST_TOKEN;
					}
					else if (ASCIISearchReturnPositionType.START_OF_LAST_TOKEN.getXmlString().Equals(text3))
					{
						returnPositionType = ASCIISearchReturnPositionType.START_OF_LAST_TOKEN;
					}
					else if (ASCIISearchReturnPositionType.END_OF_LAST_TOKEN.getXmlString().Equals(text3))
					{
						returnPositionType = ASCIISearchReturnPositionType.END_OF_LAST_TOKEN;
					}
					else
					{
						throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", new string[]
						{
							text,
							text3
						}));
					}
				}
				else if (text.Equals("returnIfNotFound"))
				{
					string text4 = attrib.getValue();
					if (ASCIISearchFailureReturnType.START_OF_FILE.getXmlString().Equals(text4))
					{
						failureReturnType = ASCIISearchFailureReturnType.START_OF_FILE;
					}
					else if (ASCIISearchFailureReturnType.END_OF_FILE.getXmlString().Equals(text4))
					{
						failureReturnType = ASCIISearchFailureReturnType.END_OF_FILE;
					}
					else if (ASCIISearchFailureReturnType.NO_ACTION.getXmlString().Equals(text4))
					{
						failureReturnType = ASCIISearchFailureReturnType.NO_ACTION;
					}
					else
					{
						throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", new string[]
						{
							text,
							text4
						}));
					}
				}
				else if (text.Equals("ignoreCommentLines"))
				{
					ignoreCommentLines = DimUtils.convertStringToBoolean(attrib.getValue());
				}
			}
		}
		/// <summary>
		/// The base class sees every child first. Only a child whose local name is exactly "tokens"
		/// is read here.
		/// </summary>
		public override void parseChildNode(IDimXmlNode child)
		{
			DimASCIISearchTextActionImpl instance = this;
			base.parseChildNode(child);
			string text = child.getLocalName();
			if (text != null && text.Equals("tokens"))
			{
				instance.parseTokens(child);
			}
		}
		/// <summary>
		/// Children of the tokens node that are not named "token" are skipped. A token whose text
		/// is null or only whitespace throws DimParseException and ends the parse. Tokens found
		/// before it stay stored. Text is stored untrimmed, so " a " and "a" become two separate
		/// keys.
		/// </summary>
		private void parseTokens(IDimXmlNode node)
		{
			java.util.Enumeration enumeration = node.children();
			while (enumeration.hasMoreElements())
			{
				IDimXmlNode dimXmlNode = (IDimXmlNode)enumeration.nextElement();
				string text = dimXmlNode.getLocalName();
				if (text != null && text.Equals("token"))
				{
					string text2 = dimXmlNode.getInnerText();
					if (text2 == null || text2.Trim().Length == 0)
					{
						throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.emptyElement", new string[]
						{
							text,
							"token"
						}));
					}
					// Keeps a duplicate token from adding a second entry. For example, two token
					// elements with text "x" leave size() at 1.
					if (!tokens.containsKey(text2))
					{
						tokens.put(text2, "");
					}
				}
			}
		}
		public virtual bool isCaseSensitive()
		{
			return caseSensitive;
		}
		public virtual void setCaseSensitive(bool isCaseSensitive)
		{
			caseSensitive = isCaseSensitive;
		}
		public virtual ASCIISearchOccurrenceFrequencyType getOccurrenceFrequencyType()
		{
			return occurrenceFrequencyType;
		}
		/// <summary>
		/// Null is rejected inside the try, so the IllegalArgumentException goes to
		/// handleAsThrowable like any other failure. In that case the field keeps its previous
		/// value. setReturnPositionType and setFailureReturnType follow the same pattern.
		/// </summary>
		public virtual void setOccurrenceFrequencyType(ASCIISearchOccurrenceFrequencyType type)
		{
			try
			{
				if (type == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
					{
						"type"
					}));
				}
				occurrenceFrequencyType = type;
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(throwable);
			}
		}
		public virtual ASCIISearchReturnPositionType getReturnPositionType()
		{
			return returnPositionType;
		}
		public virtual void setReturnPositionType(ASCIISearchReturnPositionType type)
		{
			try
			{
				if (type == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
					{
						"type"
					}));
				}
				returnPositionType = type;
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(throwable);
			}
		}
		public virtual ASCIISearchFailureReturnType getFailureReturnType()
		{
			return failureReturnType;
		}
		public virtual void setFailureReturnType(ASCIISearchFailureReturnType type)
		{
			try
			{
				if (type == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
					{
						"type"
					}));
				}
				failureReturnType = type;
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(throwable);
			}
		}
		public virtual bool isIgnoreCommentLines()
		{
			return ignoreCommentLines;
		}
		public virtual void setIgnoreCommentLines(bool ignoreCommentLines)
		{
			this.ignoreCommentLines = ignoreCommentLines;
		}
		/// <summary>
		/// Follows the same rules as parseTokens: blank input is rejected, the token is stored
		/// untrimmed, and a duplicate is ignored.
		/// </summary>
		public virtual void addToken(string token)
		{
			try
			{
				if (token == null || token.Trim().Length == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
					{
						"token"
					}));
				}
				if (!tokens.containsKey(token))
				{
					tokens.put(token, "");
				}
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(throwable);
			}
		}
		/// <summary>
		/// A null token, or one that is not present, leaves the table unchanged.
		/// </summary>
		public virtual void removeToken(string token)
		{
			try
			{
				if (token != null && tokens.containsKey(token))
				{
					tokens.remove(token);
				}
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(throwable);
			}
		}
		/// <summary>
		/// Returns null only if getTokensInternal throws and handleAsThrowable then returns
		/// normally.
		/// </summary>
		public virtual string[] getTokens()
		{
			DimASCIISearchTextActionImpl instance = this;
			try
			{
				return instance.getTokensInternal();
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(throwable);
			}
			return null;
		}
		/// <summary>
		/// The array is sized from size() and filled in the order the keys are enumerated. With no
		/// tokens it returns an empty array, not null.
		/// </summary>
		private string[] getTokensInternal()
		{
			string[] result = new string[tokens.size()];
			int num = 0;
			java.util.Enumeration enumeration = tokens.keys();
			while (enumeration.hasMoreElements())
			{
				result[num] = (string)enumeration.nextElement();
				num++;
			}
			return result;
		}
		/// <summary>
		/// The base class writes its attributes first. Each value is passed together with its
		/// default, which is why the default constants must not be null.
		/// </summary>
		public override void writeAttributes(IDimXmlTextWriter writer)
		{
			base.writeAttributes(writer);
			writer.writeAttributeBoolean("caseSensitive", caseSensitive, DEFAULT_CASE_SENSITIVE_VALUE);
			writer.writeAttributeString("occurrenceFrequency", occurrenceFrequencyType.getXmlString(), DEFAULT_OCCURRENCE_FREQUENCY_TYPE_VALUE.getXmlString());
			writer.writeAttributeString("returnPosition", returnPositionType.getXmlString(), DEFAULT_RETURN_POSITION_VALUE.getXmlString());
			writer.writeAttributeString("returnIfNotFound", failureReturnType.getXmlString(), DEFAULT_FAILURE_RETURN_TYPE_VALUE.getXmlString());
			writer.writeAttributeBoolean("ignoreCommentLines", ignoreCommentLines, DEFAULT_IGNORE_COMMENT_LINES_VALUE);
		}
		/// <summary>
		/// The tokens element is always written, even when there are no tokens. In that case it is
		/// empty, and parsing it back yields zero tokens.
		/// </summary>
		public override void writeInternal(IDimXmlTextWriter writer)
		{
			DimASCIISearchTextActionImpl instance = this;
			base.writeInternal(writer);
			writer.writeStartElement("tokens");
			string[] tokenArray = instance.getTokensInternal();
			for (int i = 0; tokenArray != null && i < tokenArray.Length; i++)
			{
				writer.writeStartElement("token");
				writer.writeString(tokenArray[i]);
				writer.writeEndElement();
			}
			writer.writeEndElement();
		}
	}
}
