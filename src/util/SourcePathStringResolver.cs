/*
 * Expands build-variable references in a path: "$(NAME)" becomes the variable's value, "$$"
 * becomes "$", and other text is copied as it is. parseString splits the input into text and
 * variable tokens, and mergeTokens joins their values. A variable's value comes from the overrides
 * first and then the manifest, and is itself expanded again. A per-thread table of names stops
 * circular references.
 */
using System;
using System.Runtime.InteropServices;
using java.io;
using java.util;
using com.minonex.dim.impl;

namespace com.minonex.dim.util
{
	[ComVisible(false)] public class SourcePathStringResolver
	{
		private IDeveloperInstallationManifest dim;
		private Hashtable buildVarOverrides;
		// Names of the build variables being resolved on the current thread.
		[ThreadStatic] private static Hashtable resolving;

		public SourcePathStringResolver(IDeveloperInstallationManifest dim,
			Hashtable buildVarOverrides)
		{
			this.dim = null;
			this.buildVarOverrides = null;
			this.dim = dim;
			this.buildVarOverrides = buildVarOverrides;
		}

		public virtual String resolveString(String path)
		{
			return (path == null) ? null : mergeTokens(parseString(path));
		}

		private String mergeTokens(Vector tokens)
		{
			java.lang.StringBuffer result = new java.lang.StringBuffer();
			for (int n = 0; n < tokens.size(); n++)
				result.append(((StringToken)tokens.elementAt(n)).getValue());
			return result.ToString();
		}

		private Vector parseString(String str)
		{
			Vector tokens = new Vector();
			StreamTokenizer st = new StreamTokenizer(new StringReader(str));
			st.resetSyntax();
			// Every character 0-255 except '$', '(' and ')' is a word character, so each run of
			// other text, whitespace included, arrives as one word token.
			st.wordChars(0, 255);
			st.ordinaryChar('$');
			st.ordinaryChar('(');
			st.ordinaryChar(')');
			try
			{
				for (int token; (token = st.nextToken()) != StreamTokenizer.TT_EOF;)
				{
					switch (token)
					{
						// After '$', a second '$' gives a literal "$". Anything else is pushed
						// back for BuildVariableToken, which checks for '('. For example, "$x"
						// yields a lone "$" followed by the text "x".
						case '$':
							char ch = (char)st.nextToken();
							if (ch == '$')
								tokens.addElement(new TextToken(this, "$"));
							else
							{
								st.pushBack();
								tokens.addElement(new BuildVariableToken(this, this, st));
							}
							break;
						case '(':
							tokens.addElement(new TextToken(this, "(")); break;
						case ')':
							tokens.addElement(new TextToken(this, ")")); break;
						default:
							tokens.addElement(new TextToken(this, st.sval)); break;
					}
				}
			}
			catch (IOException ex)
			{
				throw new StringResolverException(ex);
			}
			return tokens;
		}

		[ComVisible(false)] abstract class StringToken
		{
			protected SourcePathStringResolver outer;

			public StringToken(SourcePathStringResolver parent)
			{
				this.outer = parent;
			}

			public abstract String getValue();
		}

		[ComVisible(false)] class TextToken : StringToken
		{
			public String text;

			public TextToken(SourcePathStringResolver parent,
				String text) : base(parent)
			{
				this.text = text;
			}

			public override String getValue()
			{
				return text;
			}
		}

		[ComVisible(false)] class BuildVariableToken : StringToken
		{
			private SourcePathStringResolver resolver;
			private bool escaped;
			private String variableName;

			/// <summary>
			/// Reads a reference after its '$', including nested references, and builds the name
			/// during construction, so inner variables are expanded while parsing. For example,
			/// "$(A_$(B))" with B = "1" gives the name "A_1".
			/// </summary>
			public BuildVariableToken(
				SourcePathStringResolver parent,
				SourcePathStringResolver resolver,
				StreamTokenizer st
				): base(parent)
			{
				escaped = false;
				this.resolver = resolver;

				int token;
				Vector tokens;

				try
				{
					token = st.nextToken();
					// No '(' follows the '$', so the token is pushed back and this token stands
					// for a single "$".
					if (token != '(')
					{
						st.pushBack();
						escaped = true;
						return;
					}

					tokens = new Vector();
					for (token = st.nextToken(); token != ')'; token = st.nextToken())
					{
						switch (token)
						{
							case '(':
								tokens.addElement(new TextToken(parent, "("));
								break;
							case '$':
								char ch = (char)st.nextToken();
								if (ch == '$')
									tokens.addElement(new TextToken(parent, "$"));
								else
								{
									st.pushBack();
									tokens.addElement(new BuildVariableToken(parent, resolver, st));
								}
								break;
							case '\n':
							case StreamTokenizer.TT_EOF:
								throw new StringResolverException("Unexpected EOF in BuildVariableToken()");
							default:
								// Text inside the parentheses is trimmed, so "$( A )" names A.
								tokens.addElement(new TextToken(parent, st.sval.Trim()));
								break;
						}
					}
					variableName = parent.mergeTokens(tokens);
				}
				catch (Exception e)
				{
					// Any failure here is rewrapped in a new StringResolverException, including
					// the end-of-input StringResolverException thrown above.
					throw new StringResolverException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
				}
			}

			public override String getValue()
			{
				if (escaped)
					return "$";

				// Created lazily because a [ThreadStatic] field starts null on every thread.
				if (resolving == null)
					resolving = new Hashtable();
				if (resolving.containsKey(variableName))
					throw new StringResolverException("Circular build variable reference: " + variableName);

				String buildValue = this.resolveBuildVariable(variableName);

				// The name is held in the table only while its value is expanded and is removed in
				// finally. So "$(A)$(A)" works, but A = "$(A)" fails at the check above on the
				// second visit.
				resolving.put(variableName, variableName);
				try
				{
					return resolver.resolveString(buildValue);
				}
				finally
				{
					resolving.remove(variableName);
				}
			}

			/// <summary>
			/// Overrides win over the manifest. A name missing from the manifest throws a localized
			/// undefinedBuildVariable error. With no manifest, an unmatched name gives null, which
			/// resolveString returns as null.
			/// </summary>
			private String resolveBuildVariable(String varName)
			{
				String resolvedValue = null;

				if (varName != null && outer.buildVarOverrides != null)
					resolvedValue = (String)outer.buildVarOverrides.get(varName);

				if (resolvedValue == null && outer.dim != null)
				{
					IDimBuildVariable buildVar = outer.dim.getBuildVariable(varName);

					if (buildVar != null)
						resolvedValue = buildVar.getTestValue();
					else
						throw new StringResolverException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",  "undefinedBuildVariable", new String[]{ varName }));
				}

				return resolvedValue;
			}
		}
	}
}
