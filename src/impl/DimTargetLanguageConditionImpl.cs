/*
 * Models a condition tied to one target language. The language is held not in a field but as a
 * reference registered in the inherited language cache. Parsing passes the language id to
 * queueLanguageReference and sets languageParsed, which validateParse then requires. getLanguage,
 * setLanguage, delete and writeAttributes all find the current language through
 * getLanguageInternal, which reads the references the cache lists for this condition.
 */
using System;

namespace com.minonex.dim.impl
{
	[System.Runtime.InteropServices.ComVisible(false)]
	[com.ms.vjsharp.cor.JavaFlags(0x20)]
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimTargetLanguageCondition;")]
	public class DimTargetLanguageConditionImpl : AbstractDimCondition, IDimTargetLanguageCondition
	{
		public const System.String ELEMENT_NAME = "targetLanguage";

		/// <summary>
		/// Set only when a non-blank language attribute is parsed. It records that the attribute
		/// was seen, because parsing only queues the id and keeps no language object here.
		/// </summary>
		private bool languageParsed;

		[com.ms.vjsharp.cor.JavaFlags(0x4)]
		public DimTargetLanguageConditionImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			this.languageParsed = false;
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4)]
		public DimTargetLanguageConditionImpl(System.String id, IDimLanguage language, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(id, dim, parent)
		{
			this.languageParsed = false;

			// The given language is registered straight away and becomes what getLanguageInternal
			// returns.
			getLanguageCache().addReference(language, this);
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override System.String getElementName()
		{
			return ELEMENT_NAME;
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseAttribute(com.minonex.dim.factory.IDimXmlAttribute attrib)
		{
			base.parseAttribute(attrib);
			System.String localName = attrib.getLocalName();
			if (localName != null && localName.Equals("language"))
			{
				System.String value = attrib.getValue();
				// A blank value such as "" is a parse error, reported with the arguments
				// "targetLanguage" and "language".
				if (value == null || value.Trim().Length == 0)
				{

					System.String[] args = new System.String[2];
					args[0] = "targetLanguage";
					args[1] = "language";
					throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", args));
				}
				getLanguageCache().queueLanguageReference(value, this);
				this.languageParsed = true;
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void validateParse(com.minonex.dim.factory.IDimXmlNode baseNode)
		{
			base.validateParse(baseNode);
			// Fails when no language attribute was seen, so a condition cannot parse without one.
			if (!this.languageParsed)
			{

				System.String[] args = new System.String[2];
				args[0] = baseNode.getLocalName();
				args[1] = "language";
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", args));
			}
		}

		public virtual IDimLanguage getLanguage()
		{
			try
			{
				return getLanguageInternal();
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(t);
			}
			return null;
		}

		private IDimLanguage getLanguageInternal()
		{
			IDimLanguage language = null;
			IDimLanguage[] languages = getLanguageCache().getReferencedLanguages(this);
			// Takes the first referenced language; with no references, or a null array, it returns
			// null.
			if (languages != null && languages.Length > 0)
			{
				language = languages[0];
			}
			return language;
		}

		public virtual void  setLanguage(IDimLanguage language)
		{
			try
			{
				if (language == null)
				{

					System.String[] args = new System.String[1];
					args[0] = "language";
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", args));
				}

				DimLanguageCache cache = getLanguageCache();
				IDimLanguage current = getLanguageInternal();
				// The old reference is removed before the new one is added, so the cache no longer
				// lists the previous language for this condition.
				if (current != null)
				{
					cache.removeReference(current, this);
				}
				cache.addReference(language, this);
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(t);
			}
		}

		/// <summary>
		/// Releases the reference to the language, so that it may be deleted once nothing else uses it.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0x4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public override void delete()
		{
			base.delete();
			// Runs after base.delete; if no language is referenced, nothing is removed.
			IDimLanguage current = getLanguageInternal();
			if (current != null)
			{
				getLanguageCache().removeReference(current, this);
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void writeAttributes(com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
			base.writeAttributes(writer);

			IDimLanguage language = getLanguageInternal();
			// Requires a referenced language: with none, language is null and the getId call
			// throws NullReferenceException.
			writer.writeRequiredAttributeString("language", language.getId());
		}
	}
}
