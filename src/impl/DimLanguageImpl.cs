namespace com.minonex.dim.impl
{
	using com.minonex.dim;
	using com.minonex.dim.factory;
	using com.ms.vjsharp;
	using java.util;

	/// <summary>
	/// Language entry of a manifest. The ID and name are required when parsed from XML; country,
	/// variant and comments fall back to the defaults below.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimLanguageImpl : AbstractDimObject, com.minonex.dim.IDimLanguage
	{
		private static readonly string DEFAULT_COUNTRY_VALUE = "";
		private static readonly string DEFAULT_VARIANT_VALUE = "";
		private static readonly string DEFAULT_COMMENTS_VALUE = System.String.Empty;

		private string id;
		private string name;
		private string country = DEFAULT_COUNTRY_VALUE;
		private string variant = DEFAULT_VARIANT_VALUE;
		private string comments = DEFAULT_COMMENTS_VALUE;

		public DimLanguageImpl(DeveloperInstallationManifestImpl dim) : this("", "", dim)
		{
		}

		public DimLanguageImpl(string id, string name, DeveloperInstallationManifestImpl dim) : this(id, name, DEFAULT_COUNTRY_VALUE, DEFAULT_VARIANT_VALUE, dim)
		{
		}

		public DimLanguageImpl(string id, string name, string country, DeveloperInstallationManifestImpl dim) : this(id, name, country, DEFAULT_VARIANT_VALUE, dim)
		{
		}

		public DimLanguageImpl(string id, string name, string country, string variant, DeveloperInstallationManifestImpl dim) : base(dim, null)
		{
			configureObject(id, name, country, variant);
		}

		private void  configureObject(string id, string name, string country, string variant)
		{
			this.id = id;
			this.name = name;
			this.country = country;
			this.variant = variant;
		}

		/// <summary>
		/// Attributes are collected into locals first and only copied onto the object after every
		/// check passes, so a failed parse leaves the existing values untouched.
		/// </summary>
		public override void  parse(IDimXmlNode node)
		{
			string tempId = null;
			string tempName = null;
			string tempCountry = DEFAULT_COUNTRY_VALUE;
			string tempVariant = DEFAULT_VARIANT_VALUE;
			string tempComments = DEFAULT_COMMENTS_VALUE;

			Enumeration attributes = node.attributes();
			while (attributes.hasMoreElements())
			{
                IDimXmlAttribute attribute = (IDimXmlAttribute)attributes.nextElement();

                string attName = attribute.getLocalName();
				// Attribute names are matched case-sensitively; any attribute not listed here is
				// silently ignored.
				if (attName.Equals("ID"))
					tempId = attribute.getValue();
				else if (attName.Equals("name"))
					tempName = attribute.getValue();
				else if (attName.Equals("country"))
					tempCountry = attribute.getValue();
				else if (attName.Equals("variant"))
					tempVariant = attribute.getValue();
			}

			Enumeration children = node.children();
			while (children.hasMoreElements())
			{
                IDimXmlNode child = (IDimXmlNode)children.nextElement();

                string childName = child.getLocalName();
				// If several comments children are present, the last one wins.
				if (childName != null && childName.Equals("comments"))
					tempComments = child.getInnerText();
			}

			// A whitespace-only ID counts as missing, so the error reports the attribute as absent
			// rather than as invalid.
			if (tempId == null || tempId.Trim().Length == 0)
			{
				string[] arr = new string[2];
				arr[0] = node.getLocalName();
				arr[1] = "ID";
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", arr));
			}

			// Validate the language Id
			if (!DimUtils.isValidIdExpression(tempId))
			{
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression", new string[]
				{"ID",tempId}));
			}

			// Name is checked after the ID, so a node missing both reports only the ID.
			if (tempName == null || tempName.Trim().Length == 0)
			{
				string[] arr = new string[2];
				arr[0] = node.getLocalName();
				arr[1] = "name";
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", arr));
			}

			configureObject(tempId, tempName, tempCountry, tempVariant);

			// Comments are set after configureObject because configureObject does not touch them.
			setComments(tempComments);
		}

		/// <summary>
		/// Retrieves the language ID.
		/// </summary>
		public virtual string getId()
		{
			return id;
		}

		/// <summary>
		/// Sets the language ID. This ID is used to uniquely identify a language in a <em>DIM</em>  repository and must be a valid JDK
		/// <em>{@link java.util.Locale}</em>  language code.
		/// </summary>
		/// <param name="id">the new language ID
		/// </param>
		/// <exception cref="com.minonex.dim.DimException"></exception>
		public virtual void  setId(string id)
		{
			// The cache is updated before the field, so if changeId rejects the new ID (invalid or
			// already in use) the language keeps its old ID.
			try
			{
				// This will throw a DimException if the new id is not valid.
				getLanguageCache().changeId(id, this.id, this);
				this.id = id;
			}
			catch (System.Exception e)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e); handleAsDimException(t);
			}
		}

		/// <summary>
		/// Retrieves the language name.
		/// </summary>
		public virtual string getName()
		{
			return name;
		}

		/// <summary>
		/// Sets the language name.
		/// </summary>
		/// <param name="name">the new language name
		/// </param>
		public virtual void  setName(string name)
		{
			try
			{
				// Only the name is validated here; setCountry and setVariant accept any value,
				// including null.
				if (name == null || name.Trim().Length == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
					{"name"}));
				}
				this.name = name;
			}
			catch (System.Exception e)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e); handleAsThrowable(t);
			}
		}

		/// <summary>
		/// Retrieves the country part of the language.
		/// </summary>
		public virtual string getCountry()
		{
			return country;
		}

		/// <summary>
		/// Sets the country part of the language target. This value must be a valid JDK {@link java.util.Locale} country code, or the
		/// empty string for no country code.
		/// </summary>
		/// <param name="country">the country ID
		/// </param>
		public virtual void  setCountry(string country)
		{
			this.country = country;
		}

		/// <summary>
		/// Retrieves the variant part of the language.
		/// </summary>
		public virtual string getVariant()
		{
			return variant;
		}

		/// <summary>
		/// Sets the variant part of the language target. This value must be a valid JDK {@link java.util.Locale} variant code, or the
		/// empty string for no variant code.
		/// </summary>
		/// <param name="variant">the variant code
		/// </param>
		public virtual void  setVariant(string variant)
		{
			this.variant = variant;
		}

		/// <summary>
		/// Returns comments for this language.
		/// </summary>
		public virtual string getComments()
		{
			return comments;
		}

		/// <summary>
		/// Sets comments for this language.
		/// </summary>
		/// <param name="comments">the comment string
		/// </param>
		public virtual void  setComments(string comments)
		{
			this.comments = comments;
		}

		public override void  write(IDimXmlTextWriter writer)
		{
			// the attributes
			writer.writeRequiredAttributeString("ID", id);
			writer.writeRequiredAttributeString("name", name);
			// The country and variant attributes are passed with their defaults, so the writer
			// gets what it needs to leave them out when they equal the empty default.
			writer.writeAttributeString("country", country, DEFAULT_COUNTRY_VALUE);
			writer.writeAttributeString("variant", variant, DEFAULT_VARIANT_VALUE);

			// now the comments element
			if (comments != null)
			{
				writer.writeStartElement("comments");
				writer.writeString(comments);
				writer.writeEndElement();
			}
		}
	} //DimLanguageImpl
}
